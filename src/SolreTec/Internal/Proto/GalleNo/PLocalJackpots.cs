/*
 * Bundles two lists into one protobuf message: Jackpots, made of PLocalJackpot messages under
 * field 1, and Drops, made of PLocalJackpotDrop messages under field 2. Each list has a static
 * codec that holds its tag and the parser for its elements. InternalWriteTo, CalculateSize and
 * InternalMergeFrom all pass the same codec to the list, which keeps writing, sizing and reading
 * in agreement. The lists are readonly and exposed only through getters, so callers edit them in
 * place. Copying clones both lists, merging appends to them, and unrecognised tags are kept in
 * _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PLocalJackpots : pb::IMessage<PLocalJackpots>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser; each parse starts from a new empty instance made by the lambda.
    /// </summary>
    private static readonly pb::MessageParser<PLocalJackpots> _parser = new pb::MessageParser<PLocalJackpots>(() => new PLocalJackpots());
    /// <summary>
    /// Null unless unrecognised tags were read or were brought in by a clone or merge; each use
    /// checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PLocalJackpots> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in GalleNoMainReflection's message-type list; it has to follow
      // that list's order for reflection and ToString to see the right fields.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PLocalJackpots() {
      // Runs the optional partial hook; the copy constructor reaches it too through this().
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PLocalJackpots(PLocalJackpots other) : this() {
      // RepeatedField.Clone also clones each message element, so changing a jackpot or drop in the
      // copy does not affect the source.
      jackpots_ = other.jackpots_.Clone();
      drops_ = other.drops_.Clone();
      // The unknown-field set is cloned as well, so neither message sees later changes made to the
      // other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PLocalJackpots Clone() {
      return new PLocalJackpots(this);
    }

    /// <summary>Field number for the "jackpots" field.</summary>
    public const int JackpotsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), so each jackpot is written as its own
    /// tag, length and bytes, and each entry is parsed into a separate PLocalJackpot.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PLocalJackpot> _repeated_jackpots_codec
        = pb::FieldCodec.ForMessage(10, global::SolreTec.Internal.Proto.GalleNo.PLocalJackpot.Parser);
    /// <summary>
    /// Created with the message and never reassigned, so it is never null and the methods below use
    /// it without checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PLocalJackpot> jackpots_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PLocalJackpot>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PLocalJackpot> Jackpots {
      // There is no setter; callers add, remove or clear entries on the list this returns.
      get { return jackpots_; }
    }

    /// <summary>Field number for the "drops" field.</summary>
    public const int DropsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2; each drop is its own length-delimited entry, parsed with
    /// PLocalJackpotDrop.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PLocalJackpotDrop> _repeated_drops_codec
        = pb::FieldCodec.ForMessage(18, global::SolreTec.Internal.Proto.GalleNo.PLocalJackpotDrop.Parser);
    /// <summary>
    /// Same rules as jackpots_: it is never null and never replaced, and it changes only through
    /// its own methods.
    /// </summary>
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PLocalJackpotDrop> drops_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PLocalJackpotDrop>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PLocalJackpotDrop> Drops {
      // Callers change the drops through this list; the message holds no other copy.
      get { return drops_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PLocalJackpots);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PLocalJackpots other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality checks the count and then each element in order, so the same drops in a
      // different order make the messages unequal.
      if(!jackpots_.Equals(other.jackpots_)) return false;
      if(!drops_.Equals(other.drops_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Both lists are XORed in without a check, because they always exist; an empty list still
      // has a fixed hash, so two empty messages hash alike.
      hash ^= jackpots_.GetHashCode();
      hash ^= drops_.GetHashCode();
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
      // Jackpots are written before drops, in field-number order; an empty list writes nothing,
      // not even its tag.
      jackpots_.WriteTo(ref output, _repeated_jackpots_codec);
      drops_.WriteTo(ref output, _repeated_drops_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Each list adds, per entry, one tag byte, the length varint and the entry's own size; for
      // example, two drops of 4 bytes each add 2 × (1 + 1 + 4) = 12 bytes.
      size += jackpots_.CalculateSize(_repeated_jackpots_codec);
      size += drops_.CalculateSize(_repeated_drops_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PLocalJackpots other) {
      if (other == null) {
        return;
      }
      // The source's entries are appended after this message's own, with no deduplication, so
      // merging the same message twice doubles both lists.
      jackpots_.Add(other.jackpots_);
      drops_.Add(other.drops_);
      // Unknown data from the source is added to this message's own unknown data.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads through InternalMergeFrom; entries found in the input are appended to the entries
      // already present.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 means the input has ended.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group; returning lets the caller that opened the group continue.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags with no case are stored as unknown data instead of being rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 adds one jackpot; if jackpots and drops are interleaved in
            // the input, each still goes to its own list in arrival order.
            jackpots_.AddEntriesFrom(ref input, _repeated_jackpots_codec);
            break;
          }
          case 18: {
            // Each occurrence of tag 18 adds one drop, parsed into a new PLocalJackpotDrop.
            drops_.AddEntriesFrom(ref input, _repeated_drops_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
