/*
 * Holds a two-field message, an unsigned 64-bit Round and a signed 32-bit Result, and converts it
 * to and from the protobuf binary format. WriteTo and MergeFrom(CodedInputStream) hand off to the
 * library, which calls back into the explicit InternalWriteTo and InternalMergeFrom members.
 * CalculateSize must agree byte for byte with what InternalWriteTo emits. Fields equal to zero
 * count as unset throughout: they are not written, not counted in size or hash, and not copied by
 * MergeFrom. Tags the parser does not recognise are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class PFortunaStateResponse : pb::IMessage<PFortunaStateResponse>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory hands each parse a fresh empty instance to fill.
  /// </summary>
  private static readonly pb::MessageParser<PFortunaStateResponse> _parser = new pb::MessageParser<PFortunaStateResponse>(() => new PFortunaStateResponse());
  /// <summary>
  /// Null means no unrecognised data has been read or merged in; the write, size and hash paths
  /// skip it while it is null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<PFortunaStateResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 picks this message's entry from the descriptor list held by
    // GalleNoVsportFortunaReflection; reflection-based tools such as JsonFormatter in ToString
    // rely on that entry describing this type.
    get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportFortunaReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PFortunaStateResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PFortunaStateResponse(PFortunaStateResponse other) : this() {
    // Both fields are value types, so assignment copies them; the unknown-field set is cloned so
    // the copy gets its own set rather than sharing the original's.
    round_ = other.round_;
    result_ = other.result_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PFortunaStateResponse Clone() {
    return new PFortunaStateResponse(this);
  }

  /// <summary>Field number for the "round" field.</summary>
  public const int RoundFieldNumber = 1;
  private ulong round_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong Round {
    get { return round_; }
    set {
      round_ = value;
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 2;
  private int result_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PFortunaStateResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(PFortunaStateResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared by value, and the unknown-field sets must match too, so a message
    // carrying an unrecognised tag is unequal to one without it.
    if (Round != other.Round) return false;
    if (Result != other.Result) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Hash starts at 1 and XORs in each non-zero field, so a default instance hashes to 1;
    // skipping zeros keeps the hash consistent with Equals, where zero and unset are the same
    // value.
    int hash = 1;
    if (Round != 0UL) hash ^= Round.GetHashCode();
    if (Result != 0) hash ^= Result.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 8 is field 1 with varint wire type ((1 << 3) | 0), and tag 16 below is field 2, also
    // varint; because zero values write nothing, a default message serialises to zero bytes.
    if (Round != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(Round);
    }
    if (Result != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Result);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Round != 0UL) {
      // One tag byte plus the varint length, so Round = 300 needs two varint bytes and adds 3. A
      // negative Result is sign-extended to 64 bits and costs 10 varint bytes, so Result = -1 adds
      // 11.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Round);
    }
    if (Result != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(PFortunaStateResponse other) {
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so merging a message with Round 0 into one with Round 5
    // leaves 5; merging can never reset a field to zero.
    if (other.Round != 0UL) {
      Round = other.Round;
    }
    if (other.Result != 0) {
      Result = other.Result;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input or at the limit of the enclosing nested message, which
    // ends the loop; a repeated tag overwrites the earlier value, so the last occurrence wins.
    while ((tag = input.ReadTag()) != 0)
    switch(tag) {
      default:
        // Unrecognised tags, including a known field number sent with a different wire type, are
        // stored rather than dropped, so they survive a parse-then-write round trip.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 8: {
        Round = input.ReadUInt64();
        break;
      }
      case 16: {
        Result = input.ReadInt32();
        break;
      }
    }
  }
}
#endregion

}

#endregion
