/*
 * Holds a round number and a list of unsigned 64-bit stake values as a protobuf message, with
 * copying, value equality, hashing, and binary encoding and decoding. Reading goes from
 * MergeFrom(CodedInputStream) through the library's ReadRawMessage into InternalMergeFrom. Writing
 * goes from WriteTo through WriteRawMessage into InternalWriteTo, and CalculateSize follows the
 * same rules to predict the byte count. Round is sent only when it is non-zero, and stakes are
 * sent as one packed block. Fields the parser does not recognise are kept in _unknownFields, so
 * they survive a decode followed by a re-encode.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PKenoGeneratorStakes : pb::IMessage<PKenoGeneratorStakes>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; it builds each message with the parameterless
    /// constructor and then fills it through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PKenoGeneratorStakes> _parser = new pb::MessageParser<PKenoGeneratorStakes>(() => new PKenoGeneratorStakes());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in, which is why every method that
    /// touches it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PKenoGeneratorStakes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position in the reflection class's MessageTypes list, so
      // the index depends on the order of messages in the schema.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportKenoReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PKenoGeneratorStakes() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PKenoGeneratorStakes(PKenoGeneratorStakes other) : this() {
      round_ = other.round_;
      // The list is cloned so that the copy and the source can gain or lose stakes independently;
      // Round is a value type and is copied as is.
      stakes_ = other.stakes_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PKenoGeneratorStakes Clone() {
      return new PKenoGeneratorStakes(this);
    }

    /// <summary>Field number for the "round" field.</summary>
    public const int RoundFieldNumber = 1;
    private ulong round_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    /// <summary>Field number for the "stakes" field.</summary>
    public const int StakesFieldNumber = 2;
    /// <summary>
    /// 18 is field 2 with the length-delimited wire type (2 &lt;&lt; 3 | 2), so this codec writes
    /// all stakes packed together under a single tag and length.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_stakes_codec
        = pb::FieldCodec.ForUInt64(18);
    /// <summary>
    /// There is no setter, so callers change stakes through this list with Add, Clear or the
    /// indexer, and never by replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> stakes_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<ulong> Stakes {
      get { return stakes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PKenoGeneratorStakes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PKenoGeneratorStakes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Round != other.Round) return false;
      // RepeatedField equality compares elements in order, so stakes [1, 2] and [2, 1] make two
      // messages unequal.
      if(!stakes_.Equals(other.stakes_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Round adds nothing to the hash, just as it adds nothing to the encoding.
      if (Round != 0UL) hash ^= Round.GetHashCode();
      hash ^= stakes_.GetHashCode();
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
      // Tag 8 is field 1 as a varint (1 << 3 | 0). A zero Round is left out entirely, so a reader
      // sees 0 whether or not it was sent.
      if (Round != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Round);
      }
      // Emits nothing for an empty list; otherwise it writes one tag, the byte length, and then
      // each stake as a varint.
      stakes_.WriteTo(ref output, _repeated_stakes_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Round != 0UL) {
        // The tag takes one byte, plus the varint length of the value. For example, Round = 300
        // needs 2 varint bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Round);
      }
      size += stakes_.CalculateSize(_repeated_stakes_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PKenoGeneratorStakes other) {
      if (other == null) {
        return;
      }
      // Only a non-zero Round overwrites this one, so merging can never reset Round to 0.
      if (other.Round != 0UL) {
        Round = other.Round;
      }
      // Appends instead of replacing: merging stakes [7, 9] into [5] gives [5, 7, 9].
      stakes_.Add(other.stakes_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group; returning here stops this message when it is read
      // nested inside a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are copied into _unknownFields instead of being dropped, so
            // InternalWriteTo writes them back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If tag 8 appears more than once, each read overwrites the last, so the final Round
            // in the input wins.
            Round = input.ReadUInt64();
            break;
          }
          case 18:
          // Accepts both the packed form (18) and single unpacked varints (16, field 2 with wire
          // type 0); either can appear in valid input, and both append to the list.
          case 16: {
            stakes_.AddEntriesFrom(ref input, _repeated_stakes_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
