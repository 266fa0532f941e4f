/*
 * Wraps one repeated field of signed 64-bit values, Bonuses, as a protobuf message with binary
 * encoding, cloning, merging and equality. The static codec made by FieldCodec.ForInt64 with tag
 * 10 writes the list in packed form: one tag, one total length, then every value as a varint with
 * nothing between them. The reader accepts that packed form and also the one-value-per-tag form
 * under tag 8, so data written either way ends up in the same list. The descriptor comes from
 * GalleNoModuleReflection.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PModuleFinalBonuses : pb::IMessage<PModuleFinalBonuses>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser; each parse fills a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<PModuleFinalBonuses> _parser = new pb::MessageParser<PModuleFinalBonuses>(() => new PModuleFinalBonuses());
    /// <summary>
    /// Null until an unrecognised tag is read or a clone or merge brings data in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PModuleFinalBonuses> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Fourth message type in GalleNoModuleReflection's list (index 3); the index must follow
      // that file's message order.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoModuleReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PModuleFinalBonuses() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PModuleFinalBonuses(PModuleFinalBonuses other) : this() {
      // The elements are longs, so cloning copies the values, and the new list shares nothing with
      // the source list.
      bonuses_ = other.bonuses_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PModuleFinalBonuses Clone() {
      return new PModuleFinalBonuses(this);
    }

    /// <summary>Field number for the "bonuses" field.</summary>
    public const int BonusesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, which selects packed writing; for example, Bonuses = [1,
    /// 300] is written as tag 10, length 3, then the byte 0x01 and the two bytes 0xAC 0x02.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_bonuses_codec
        = pb::FieldCodec.ForInt64(10);
    /// <summary>
    /// Readonly and created with the message, so the list is never null; callers change it through
    /// Bonuses.
    /// </summary>
    private readonly pbc::RepeatedField<long> bonuses_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<long> Bonuses {
      get { return bonuses_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PModuleFinalBonuses);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PModuleFinalBonuses other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must match in count and in the order of their values; [1, 2] and [2, 1] are
      // unequal.
      if(!bonuses_.Equals(other.bonuses_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The list is XORed in without a check; an empty list still adds a fixed hash.
      hash ^= bonuses_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty list writes nothing, not even the tag; a non-empty list writes one packed block.
      bonuses_.WriteTo(ref output, _repeated_bonuses_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Counts the tag, the length varint and the varint of every value; for [1, 300] that is 1 +
      // 1 + 3 = 5 bytes, and each negative value takes ten bytes.
      size += bonuses_.CalculateSize(_repeated_bonuses_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PModuleFinalBonuses other) {
      if (other == null) {
        return;
      }
      // The source's values are appended after the existing ones, and duplicates are kept.
      bonuses_.Add(other.bonuses_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads through InternalMergeFrom; values from the input are appended to the values already
      // present.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group; returning gives control back to the caller that opened it.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags with no case, such as other field numbers, are kept as unknown data.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 is a packed block and tag 8 is a single unpacked value; AddEntriesFrom reads
          // whichever form the tag shows, and several blocks or single values all append in
          // arrival order.
          case 10:
          case 8: {
            bonuses_.AddEntriesFrom(ref input, _repeated_bonuses_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
