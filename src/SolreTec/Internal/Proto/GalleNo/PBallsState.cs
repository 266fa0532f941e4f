/*
 * Represents one record as a protobuf message: an id, a name, a round, a phase of type
 * PBallsGeneratorPhase, a list of int results, and three long values for the next state, creation
 * and update. Serialization runs from WriteTo into InternalWriteTo. Parsing runs from Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom. CalculateSize is kept in step with the
 * writer so that length prefixes match. Fields at their default (0, the empty string, Bet or an
 * empty list) are skipped when writing, hashing and merging, so after a round trip an unset field
 * cannot be told apart from one set to its default. Unknown tags are kept in _unknownFields and
 * written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PBallsState : pb::IMessage<PBallsState>
      , pb::IBufferMessage
  {
    /// <summary>
    /// A single parser is shared by all callers. Its factory gives each parse a new, empty
    /// PBallsState to fill.
    /// </summary>
    private static readonly pb::MessageParser<PBallsState> _parser = new pb::MessageParser<PBallsState>(() => new PBallsState());
    /// <summary>
    /// Stays null until a field with an unrecognised tag is parsed or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PBallsState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message by its position, 0, in the reflection class's list of message
      // descriptors.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportBallsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PBallsState() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PBallsState(PBallsState other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      round_ = other.round_;
      state_ = other.state_;
      // Only the result list needs a real clone. The other fields are value types or immutable
      // strings, so assigning them already gives an independent copy.
      result_ = other.result_.Clone();
      nextStateAt_ = other.nextStateAt_;
      createdAt_ = other.createdAt_;
      updatedAt_ = other.updatedAt_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PBallsState Clone() {
      return new PBallsState(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private ulong id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null, so the Name.Length checks in writing, hashing
    /// and merging need no null test.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule that
        // those Length checks rely on.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "round" field.</summary>
    public const int RoundFieldNumber = 3;
    private ulong round_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 4;
    /// <summary>
    /// Bet is the starting value and the one treated as unset: it is never written, never hashed,
    /// and never overwrites in a merge.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorPhase state_ = global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorPhase.Bet;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorPhase State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2, so results are written packed into one length-delimited
    /// block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_result_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> result_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Result {
      get { return result_; }
    }

    /// <summary>Field number for the "next_state_at" field.</summary>
    public const int NextStateAtFieldNumber = 6;
    /// <summary>
    /// Signed 64-bit. A negative value is still written, but it takes ten varint bytes because
    /// int64 varints are not zig-zag encoded.
    /// </summary>
    private long nextStateAt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long NextStateAt {
      get { return nextStateAt_; }
      set {
        nextStateAt_ = value;
      }
    }

    /// <summary>Field number for the "created_at" field.</summary>
    public const int CreatedAtFieldNumber = 7;
    private long createdAt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long CreatedAt {
      get { return createdAt_; }
      set {
        createdAt_ = value;
      }
    }

    /// <summary>Field number for the "updated_at" field.</summary>
    public const int UpdatedAtFieldNumber = 8;
    private long updatedAt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long UpdatedAt {
      get { return updatedAt_; }
      set {
        updatedAt_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PBallsState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PBallsState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // String == compares by content with ordinal rules, not by reference.
      if (Name != other.Name) return false;
      if (Round != other.Round) return false;
      if (State != other.State) return false;
      // Results must match element by element and in the same order.
      if(!result_.Equals(other.result_)) return false;
      if (NextStateAt != other.NextStateAt) return false;
      if (CreatedAt != other.CreatedAt) return false;
      if (UpdatedAt != other.UpdatedAt) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0UL) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Round != 0UL) hash ^= Round.GetHashCode();
      // Bet is skipped like every other default, so a state of Bet hashes the same as a state that
      // was never set.
      if (State != global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorPhase.Bet) hash ^= State.GetHashCode();
      hash ^= result_.GetHashCode();
      if (NextStateAt != 0L) hash ^= NextStateAt.GetHashCode();
      if (CreatedAt != 0L) hash ^= CreatedAt.GetHashCode();
      if (UpdatedAt != 0L) hash ^= UpdatedAt.GetHashCode();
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
      // Tag 8 is field 1 as a varint. A zero id writes nothing.
      if (Id != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      // Tag 18 is field 2, length-delimited: a byte count followed by the UTF-8 bytes.
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Round != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(Round);
      }
      // Tag 32 is field 4 as a varint. The enum is written as its int value.
      if (State != global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorPhase.Bet) {
        output.WriteRawTag(32);
        output.WriteEnum((int) State);
      }
      // Placed between fields 4 and 6 so the output stays in field-number order. Writes nothing
      // when the list is empty.
      result_.WriteTo(ref output, _repeated_result_codec);
      if (NextStateAt != 0L) {
        // Tags 48, 56 and 64 are fields 6, 7 and 8, each written as a varint and only when
        // non-zero.
        output.WriteRawTag(48);
        output.WriteInt64(NextStateAt);
      }
      if (CreatedAt != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(CreatedAt);
      }
      if (UpdatedAt != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(UpdatedAt);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (Name.Length != 0) {
        // For example, Name "abc" costs 1 tag byte + 1 length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Round != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Round);
      }
      if (State != global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorPhase.Bet) {
        // An enum number from 0 to 127 fits in one varint byte, so such a State adds 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      // For example, results [5, -1] take 1 tag byte + 1 length byte + 1 byte for 5 + 10 bytes for
      // -1 = 13, because negative int32 values are sign-extended to 64 bits.
      size += result_.CalculateSize(_repeated_result_codec);
      if (NextStateAt != 0L) {
        // For example, NextStateAt = 1000 needs two varint bytes, so it adds 3 with its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextStateAt);
      }
      if (CreatedAt != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreatedAt);
      }
      if (UpdatedAt != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UpdatedAt);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PBallsState other) {
      if (other == null) {
        return;
      }
      // Each scalar from other overwrites only when it is non-default. A merge therefore never
      // clears an id, a name or a timestamp already held here.
      if (other.Id != 0UL) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Round != 0UL) {
        Round = other.Round;
      }
      // A merge can never reset State to Bet, because Bet in other counts as unset.
      if (other.State != global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorPhase.Bet) {
        State = other.State;
      }
      // Results are appended after the existing ones, not replaced.
      result_.Add(other.result_);
      if (other.NextStateAt != 0L) {
        NextStateAt = other.NextStateAt;
      }
      if (other.CreatedAt != 0L) {
        CreatedAt = other.CreatedAt;
      }
      if (other.UpdatedAt != 0L) {
        UpdatedAt = other.UpdatedAt;
      }
      // Unknown fields from both messages are combined. If both are null, the result stays null.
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
      // Wire type 4 marks the end of a group, so parsing of this message stops at that tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags not handled below are kept so that they can be written back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Id = input.ReadUInt64();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Round = input.ReadUInt64();
            break;
          }
          case 32: {
            // The int is cast without a range check, so a number unknown to PBallsGeneratorPhase
            // is kept as that raw value and written back as it was.
            State = (global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorPhase) input.ReadEnum();
            break;
          }
          // Field 5 is accepted both packed (tag 42) and as a single unpacked varint (tag 40).
          // Both add to the same list.
          case 42:
          case 40: {
            result_.AddEntriesFrom(ref input, _repeated_result_codec);
            break;
          }
          // If a scalar tag appears more than once, each read overwrites the last, so the final
          // occurrence on the wire wins.
          case 48: {
            NextStateAt = input.ReadInt64();
            break;
          }
          case 56: {
            CreatedAt = input.ReadInt64();
            break;
          }
          case 64: {
            UpdatedAt = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
