/*
 * Represents a protobuf message with one signed 64-bit field, float_balance, numbered 10, and
 * implements copy, equality, hashing, serialization, sizing and merging for it. Writing runs
 * WriteTo, then WriteRawMessage, then InternalWriteTo. Reading runs MergeFrom(CodedInputStream),
 * then ReadRawMessage, then InternalMergeFrom. CalculateSize must agree byte for byte with what
 * InternalWriteTo emits. Tags the parser does not handle are kept in _unknownFields and written
 * back, so the message round-trips.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

#region Messages
public sealed class PCashdeskInfo : pb::IMessage<PCashdeskInfo>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser is shared by all callers; its factory creates a fresh empty instance for every
  /// parse.
  /// </summary>
  private static readonly pb::MessageParser<PCashdeskInfo> _parser = new pb::MessageParser<PCashdeskInfo>(() => new PCashdeskInfo());
  /// <summary>
  /// Stays null until an unhandled tag is read or merged in, so a plain message hashes, sizes and
  /// writes without touching it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<PCashdeskInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 is this message's position in the cashdesk file descriptor's message list and has to
    // change if that list is reordered.
    get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoCashdeskReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PCashdeskInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PCashdeskInfo(PCashdeskInfo other) : this() {
    floatBalance_ = other.floatBalance_;
    // The unknown fields are cloned rather than shared, so later merges into the copy leave the
    // source untouched.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PCashdeskInfo Clone() {
    return new PCashdeskInfo(this);
  }

  /// <summary>Field number for the "float_balance" field.</summary>
  public const int FloatBalanceFieldNumber = 10;
  /// <summary>
  /// Zero is the proto3 default: it is never written to the wire, and MergeFrom treats a zero in
  /// its source as absent.
  /// </summary>
  private long floatBalance_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long FloatBalance {
    get { return floatBalance_; }
    set {
      floatBalance_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PCashdeskInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(PCashdeskInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (FloatBalance != other.FloatBalance) return false;
    // Two messages with equal balances still differ if one carries unknown fields that the other
    // lacks.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Zero is skipped just as on the wire, so a fresh instance hashes to 1.
    if (FloatBalance != 0L) hash ^= FloatBalance.GetHashCode();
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
    if (FloatBalance != 0L) {
      // Tag 80 is (10 << 3) | 0: field 10 with the varint wire type.
      output.WriteRawTag(80);
      output.WriteInt64(FloatBalance);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (FloatBalance != 0L) {
      // The tag 80 fits in one varint byte. For example, a balance of 300 needs two varint bytes,
      // giving a size of 3, while any negative balance takes ten.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(FloatBalance);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(PCashdeskInfo other) {
    if (other == null) {
      return;
    }
    // A zero in the source cannot clear a non-zero balance here, since zero means unset.
    if (other.FloatBalance != 0L) {
      FloatBalance = other.FloatBalance;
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
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any other tag is kept verbatim in the unknown fields, including field 10 arriving with
          // a non-varint wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 80: {
          // If the field occurs more than once, the last value read wins.
          FloatBalance = input.ReadInt64();
          break;
        }
      }
    }
  }
}

#endregion
}

#endregion Designer generated code
