/*
 * Protocol Buffers message with nine fields: round as uint64, phase as the PRocketGeneratorPhase
 * enum, five int64 values (tick, multi, tick_interval, start_phase_at, end_phase_at), a repeated
 * int64 history and an error string. Parsing goes through Parser or MergeFrom(CodedInputStream)
 * into the tag switch of InternalMergeFrom. Writing goes through WriteTo into InternalWriteTo,
 * whose byte count CalculateSize must reproduce exactly. Each scalar at its default (zero,
 * PRocketPhaseUndefined or the empty string) is skipped when writing, hashing and merging, so a
 * default and an unset value cannot be told apart. History is written packed as one
 * length-delimited block, though the reader also accepts values sent one per tag; unhandled tags
 * land in _unknownFields and are written back unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PRocketGeneratorState : pb::IMessage<PRocketGeneratorState>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Each parse begins from a fresh instance made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<PRocketGeneratorState> _parser = new pb::MessageParser<PRocketGeneratorState>(() => new PRocketGeneratorState());
    /// <summary>
    /// Null until an unhandled tag arrives; every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PRocketGeneratorState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 takes the first message in the GalleNoRocketReflection file descriptor, a
      // different reflection class from the one the races messages use.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoRocketReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PRocketGeneratorState() {
      // OnConstruction is a partial hook; if no other part of the class implements it, the
      // compiler drops the call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PRocketGeneratorState(PRocketGeneratorState other) : this() {
      // Scalars and the string are copied by value; strings are immutable, so the shared error_
      // cannot change under either copy.
      round_ = other.round_;
      phase_ = other.phase_;
      tick_ = other.tick_;
      multi_ = other.multi_;
      tickInterval_ = other.tickInterval_;
      startPhaseAt_ = other.startPhaseAt_;
      endPhaseAt_ = other.endPhaseAt_;
      // Besides the unknown fields, history is the only member that needs a new object, so the
      // clone gets its own list of longs.
      history_ = other.history_.Clone();
      error_ = other.error_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PRocketGeneratorState Clone() {
      return new PRocketGeneratorState(this);
    }

    /// <summary>Field number for the "round" field.</summary>
    public const int RoundFieldNumber = 1;
    /// <summary>
    /// Unsigned and written with WriteUInt64; any value at or above 2^63 takes the full ten varint
    /// bytes.
    /// </summary>
    private ulong round_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    /// <summary>Field number for the "phase" field.</summary>
    public const int PhaseFieldNumber = 2;
    /// <summary>
    /// Starts at PRocketPhaseUndefined, the value treated as unset when writing, hashing and
    /// merging.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorPhase phase_ = global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorPhase.PRocketPhaseUndefined;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorPhase Phase {
      get { return phase_; }
      set {
        phase_ = value;
      }
    }

    /// <summary>Field number for the "tick" field.</summary>
    public const int TickFieldNumber = 3;
    private long tick_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Tick {
      get { return tick_; }
      set {
        tick_ = value;
      }
    }

    /// <summary>Field number for the "multi" field.</summary>
    public const int MultiFieldNumber = 4;
    private long multi_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Multi {
      get { return multi_; }
      set {
        multi_ = value;
      }
    }

    /// <summary>Field number for the "tick_interval" field.</summary>
    public const int TickIntervalFieldNumber = 5;
    private long tickInterval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long TickInterval {
      get { return tickInterval_; }
      set {
        tickInterval_ = value;
      }
    }

    /// <summary>Field number for the "start_phase_at" field.</summary>
    public const int StartPhaseAtFieldNumber = 6;
    private long startPhaseAt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long StartPhaseAt {
      get { return startPhaseAt_; }
      set {
        startPhaseAt_ = value;
      }
    }

    /// <summary>Field number for the "end_phase_at" field.</summary>
    public const int EndPhaseAtFieldNumber = 7;
    private long endPhaseAt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long EndPhaseAt {
      get { return endPhaseAt_; }
      set {
        endPhaseAt_ = value;
      }
    }

    /// <summary>Field number for the "history" field.</summary>
    public const int HistoryFieldNumber = 8;
    /// <summary>
    /// Tag 66 is (8 &lt;&lt; 3) | 2: field 8 as one length-delimited packed block holding all
    /// values back to back.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_history_codec
        = pb::FieldCodec.ForInt64(66);
    /// <summary>
    /// Never null; entries are changed in place through History.
    /// </summary>
    private readonly pbc::RepeatedField<long> history_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<long> History {
      get { return history_; }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 9;
    /// <summary>
    /// Starts empty and never becomes null, because the setter below rejects null.
    /// </summary>
    private string error_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Error {
      get { return error_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so "no error" can only be expressed
        // as the empty string.
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any other type becomes null through as, and the typed overload returns false for null.
      return Equals(other as PRocketGeneratorState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PRocketGeneratorState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, stopping at the first difference.
      if (Round != other.Round) return false;
      if (Phase != other.Phase) return false;
      if (Tick != other.Tick) return false;
      if (Multi != other.Multi) return false;
      if (TickInterval != other.TickInterval) return false;
      if (StartPhaseAt != other.StartPhaseAt) return false;
      if (EndPhaseAt != other.EndPhaseAt) return false;
      // History is compared element by element and in order.
      if(!history_.Equals(other.history_)) return false;
      // String == compares characters ordinally, with no culture rules or case folding.
      if (Error != other.Error) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field not at its default, plus the history list; fields at
      // their default contribute nothing, which keeps the hash in step with Equals.
      int hash = 1;
      if (Round != 0UL) hash ^= Round.GetHashCode();
      if (Phase != global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorPhase.PRocketPhaseUndefined) hash ^= Phase.GetHashCode();
      if (Tick != 0L) hash ^= Tick.GetHashCode();
      if (Multi != 0L) hash ^= Multi.GetHashCode();
      if (TickInterval != 0L) hash ^= TickInterval.GetHashCode();
      if (StartPhaseAt != 0L) hash ^= StartPhaseAt.GetHashCode();
      if (EndPhaseAt != 0L) hash ^= EndPhaseAt.GetHashCode();
      hash ^= history_.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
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
      if (Round != 0UL) {
        // Tag 8 is (1 << 3) | 0, a varint.
        output.WriteRawTag(8);
        output.WriteUInt64(Round);
      }
      if (Phase != global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorPhase.PRocketPhaseUndefined) {
        output.WriteRawTag(16);
        // The enum goes out as its int value; any int is written, including values with no named
        // member.
        output.WriteEnum((int) Phase);
      }
      if (Tick != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Tick);
      }
      if (Multi != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Multi);
      }
      if (TickInterval != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(TickInterval);
      }
      if (StartPhaseAt != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(StartPhaseAt);
      }
      if (EndPhaseAt != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(EndPhaseAt);
      }
      // The packed codec writes nothing for an empty list, otherwise tag 66, the total byte
      // length, then each value as a varint. Example: history [1, 2, 300] has a payload of 1 + 1 +
      // 2 = 4 bytes, so 6 bytes go out in all.
      history_.WriteTo(ref output, _repeated_history_codec);
      if (Error.Length != 0) {
        // Tag 74 is (9 << 3) | 2; the string goes out as a length prefix followed by its UTF-8
        // bytes.
        output.WriteRawTag(74);
        output.WriteString(Error);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Round != 0UL) {
        // One tag byte, since field numbers up to 15 fit in one, plus the varint length of the
        // value: Round = 1 adds 2 and Round = 128 adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Round);
      }
      if (Phase != global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorPhase.PRocketPhaseUndefined) {
        // ComputeEnumSize sizes the int value, so a negative enum value takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Phase);
      }
      if (Tick != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Tick);
      }
      if (Multi != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Multi);
      }
      if (TickInterval != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TickInterval);
      }
      if (StartPhaseAt != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartPhaseAt);
      }
      if (EndPhaseAt != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndPhaseAt);
      }
      // For the packed codec this counts tag, length prefix and payload together; for [1, 2, 300]
      // it is 1 + 1 + 4 = 6, matching what the writer produces.
      size += history_.CalculateSize(_repeated_history_codec);
      if (Error.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix: "abc" adds 1 + 1 + 3
        // = 5, while each non-ASCII character counts two to four bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PRocketGeneratorState other) {
      // Merging null does nothing.
      if (other == null) {
        return;
      }
      // A nonzero value in other overwrites; a zero never clears a value already set here.
      if (other.Round != 0UL) {
        Round = other.Round;
      }
      // Likewise, PRocketPhaseUndefined in other leaves this side's phase unchanged.
      if (other.Phase != global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorPhase.PRocketPhaseUndefined) {
        Phase = other.Phase;
      }
      if (other.Tick != 0L) {
        Tick = other.Tick;
      }
      if (other.Multi != 0L) {
        Multi = other.Multi;
      }
      if (other.TickInterval != 0L) {
        TickInterval = other.TickInterval;
      }
      if (other.StartPhaseAt != 0L) {
        StartPhaseAt = other.StartPhaseAt;
      }
      if (other.EndPhaseAt != 0L) {
        EndPhaseAt = other.EndPhaseAt;
      }
      // History values from other are appended after the existing ones, not substituted for them.
      history_.Add(other.history_);
      // An empty error in other leaves this side's error in place, so a merge cannot clear an
      // error.
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges into the current contents rather than resetting them first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group; returning leaves that tag for the enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unhandled tags, including a known field with an unexpected wire type, are stored so
            // they are written back later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Round = input.ReadUInt64();
            break;
          }
          case 16: {
            // Cast without a range check, so an int with no named PRocketGeneratorPhase member is
            // kept as a raw enum value.
            Phase = (global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorPhase) input.ReadEnum();
            break;
          }
          case 24: {
            Tick = input.ReadInt64();
            break;
          }
          case 32: {
            Multi = input.ReadInt64();
            break;
          }
          case 40: {
            TickInterval = input.ReadInt64();
            break;
          }
          case 48: {
            StartPhaseAt = input.ReadInt64();
            break;
          }
          case 56: {
            EndPhaseAt = input.ReadInt64();
            break;
          }
          // 66 is the packed form and 64 is (8 << 3) | 0, a single unpacked value; both are
          // accepted so that data written either way reads into the same list.
          case 66:
          case 64: {
            history_.AddEntriesFrom(ref input, _repeated_history_codec);
            break;
          }
          case 74: {
            // ReadString decodes UTF-8; a later occurrence replaces an earlier one.
            Error = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
