/*
 * Holds the penalty module state as a protobuf message: a repeated list of PPenaltyBet messages
 * and an IsDirty flag. It works like the other message types in this namespace. WriteTo and
 * MergeFrom(CodedInputStream) pass through the stream into InternalWriteTo and InternalMergeFrom.
 * A false flag and an empty list produce no bytes, and unrecognised tags are kept in
 * _unknownFields for the next write. Its descriptor is entry 0 of
 * GalleNoVsportModulePenaltyReflection, and each bet is parsed with PPenaltyBet.Parser.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

#region Messages
/// <summary>
/// A sealed message class with value equality, cloning and protobuf binary serialization.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class PModulePenaltyState : pb::IMessage<PModulePenaltyState>
    , pb::IBufferMessage
    {
  /// <summary>
  /// The parser's factory gives each parse a fresh empty instance.
  /// </summary>
  private static readonly pb::MessageParser<PModulePenaltyState> _parser = new pb::MessageParser<PModulePenaltyState>(() => new PModulePenaltyState());
  private global::Google.Protobuf.UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PModulePenaltyState> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 matches the first message registered by the reflection class's static constructor.
    get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModulePenaltyReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PModulePenaltyState() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PModulePenaltyState(PModulePenaltyState other) : this() {
    // The list is cloned rather than shared, so adding or removing bets on the copy leaves the
    // original's list unchanged.
    bets_ = other.bets_.Clone();
    isDirty_ = other.isDirty_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PModulePenaltyState Clone() {
    return new PModulePenaltyState(this);
  }

  /// <summary>Field number for the "bets" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int BetsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2). Each bet is written as its own
  /// length-prefixed submessage and read with PPenaltyBet.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PPenaltyBet> _repeated_bets_codec
      = pb::FieldCodec.ForMessage(10, global::SolreTec.Internal.Proto.GalleNo.PPenaltyBet.Parser);
  /// <summary>
  /// Readonly and reached only through Bets, so callers edit its contents but cannot replace it or
  /// set it to null.
  /// </summary>
  private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PPenaltyBet> bets_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PPenaltyBet>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PPenaltyBet> Bets {
    get { return bets_; }
  }

  /// <summary>Field number for the "is_dirty" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int IsDirtyFieldNumber = 2;
  /// <summary>
  /// Defaults to false, and false is never written, so a missing field and an explicit false read
  /// the same.
  /// </summary>
  private bool isDirty_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool IsDirty {
    get { return isDirty_; }
    set {
      isDirty_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PModulePenaltyState);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PModulePenaltyState other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Bets are compared in order, element by element, using each PPenaltyBet's own Equals.
    if(!bets_.Equals(other.bets_)) return false;
    if (IsDirty != other.IsDirty) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always mixed in, while IsDirty counts only when true, matching how it is
    // serialized.
    hash ^= bets_.GetHashCode();
    if (IsDirty != false) hash ^= IsDirty.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each bet is written as tag 10, its length, then its bytes; an empty list writes nothing.
    bets_.WriteTo(ref output, _repeated_bets_codec);
    if (IsDirty != false) {
      output.WriteRawTag(16);
      output.WriteBool(IsDirty);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    size += bets_.CalculateSize(_repeated_bets_codec);
    if (IsDirty != false) {
      // One byte for tag 16 plus one byte for the bool, since true is the varint 1.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PModulePenaltyState other) {
    if (other == null) {
      return;
    }
    // Bets from the other message are appended after the existing ones, not merged by position or
    // id.
    bets_.Add(other.bets_);
    // Only true is copied, so a merge can set IsDirty but never clear it. With this true and other
    // false, IsDirty stays true.
    if (other.IsDirty != false) {
      IsDirty = other.IsDirty;
    }
    // Combines both sides' unknown fields; the result stays null only when both are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Only a bridge: the stream calls back into InternalMergeFrom, which adds to the current state
    // instead of replacing it.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Reads tags until ReadTag returns 0 at the end of the input; unknown tags go to
    // _unknownFields.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // Each occurrence of tag 10 parses one more bet and appends it, so bets keep the order
        // they had on the wire.
        case 10: {
          bets_.AddEntriesFrom(ref input, _repeated_bets_codec);
          break;
        }
        // Tag 16 is field 2 as a varint. When it appears more than once, the last value read wins.
        case 16: {
          IsDirty = input.ReadBool();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
