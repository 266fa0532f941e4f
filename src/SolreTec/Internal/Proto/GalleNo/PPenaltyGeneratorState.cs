/*
 * Holds a snapshot of a penalty generator as a protobuf message: an optional current
 * PPenaltyState, an ordered list of PPenaltyStateResponse entries, and two 64-bit values,
 * StartStateAt and FinishStateAt. Parser gives out empty instances, and InternalMergeFrom fills
 * them from wire data. InternalWriteTo and CalculateSize walk the same fields in field-number
 * order, so their byte counts must match exactly. A field at its default (null message or zero
 * long) is not written and not counted. Tags the parser does not recognise are kept in
 * _unknownFields, so they survive a read-then-write round trip. Clone, MergeFrom, Equals and
 * GetHashCode treat those tags as part of the value.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PPenaltyGeneratorState : pb::IMessage<PPenaltyGeneratorState>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory gives every parse a fresh, empty instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<PPenaltyGeneratorState> _parser = new pb::MessageParser<PPenaltyGeneratorState>(() => new PPenaltyGeneratorState());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; the write and size paths skip it
    /// while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PPenaltyGeneratorState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches the descriptor by position 2 in the message list of
      // GalleNoVsportPenaltyReflection, so it depends on the order of messages in that reflection
      // data.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportPenaltyReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PPenaltyGeneratorState() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PPenaltyGeneratorState(PPenaltyGeneratorState other) : this() {
      // Deep copy: the nested state is cloned rather than shared, so later edits to the copy's
      // CurrentState do not reach the source; null stays null.
      currentState_ = other.currentState_ != null ? other.currentState_.Clone() : null;
      // RepeatedField.Clone copies the list and clones each message element, so the two histories
      // can change independently.
      history_ = other.history_.Clone();
      startStateAt_ = other.startStateAt_;
      finishStateAt_ = other.finishStateAt_;
      // Unknown fields are cloned as well, so the copy re-serializes to the same bytes as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PPenaltyGeneratorState Clone() {
      return new PPenaltyGeneratorState(this);
    }

    /// <summary>Field number for the "current_state" field.</summary>
    public const int CurrentStateFieldNumber = 1;
    /// <summary>
    /// A message field with no default instance: null means absent, and the setter accepts null to
    /// clear it.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PPenaltyState currentState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PPenaltyState CurrentState {
      get { return currentState_; }
      set {
        currentState_ = value;
      }
    }

    /// <summary>Field number for the "history" field.</summary>
    public const int HistoryFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field number 2 shifted left three bits with wire type 2 (length-delimited), 2
    /// &lt;&lt; 3 | 2 = 18; every history element is written and read under this tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PPenaltyStateResponse> _repeated_history_codec
        = pb::FieldCodec.ForMessage(18, global::SolreTec.Internal.Proto.GalleNo.PPenaltyStateResponse.Parser);
    /// <summary>
    /// This list is readonly and has no setter, so callers change history by adding to or clearing
    /// this same instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PPenaltyStateResponse> history_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PPenaltyStateResponse>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PPenaltyStateResponse> History {
      get { return history_; }
    }

    /// <summary>Field number for the "start_state_at" field.</summary>
    public const int StartStateAtFieldNumber = 3;
    /// <summary>
    /// Zero is the default and counts as absent: it is not written or hashed, and it does not
    /// overwrite a non-zero value in a merge.
    /// </summary>
    private long startStateAt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long StartStateAt {
      get { return startStateAt_; }
      set {
        startStateAt_ = value;
      }
    }

    /// <summary>Field number for the "finish_state_at" field.</summary>
    public const int FinishStateAtFieldNumber = 4;
    private long finishStateAt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long FinishStateAt {
      get { return finishStateAt_; }
      set {
        finishStateAt_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PPenaltyGeneratorState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PPenaltyGeneratorState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles either side being null and otherwise defers to PPenaltyState's own
      // Equals.
      if (!object.Equals(CurrentState, other.CurrentState)) return false;
      // Compares the lists element by element in order, so the same entries in a different order
      // are unequal.
      if(!history_.Equals(other.history_)) return false;
      if (StartStateAt != other.StartStateAt) return false;
      if (FinishStateAt != other.FinishStateAt) return false;
      // Unknown fields take part in equality, so two messages with equal known fields but
      // different unparsed tags are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // XOR-combines the hashes of set fields; a default-valued field is skipped and leaves the
      // running hash as it is.
      if (currentState_ != null) hash ^= CurrentState.GetHashCode();
      hash ^= history_.GetHashCode();
      if (StartStateAt != 0L) hash ^= StartStateAt.GetHashCode();
      if (FinishStateAt != 0L) hash ^= FinishStateAt.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString renders the message as JSON; the DebuggerDisplay
      // attribute on the class shows this text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes to InternalWriteTo below through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (currentState_ != null) {
        // Tag 10 = field 1 << 3 | wire type 2; WriteMessage then adds the nested message's length
        // prefix and body.
        output.WriteRawTag(10);
        output.WriteMessage(CurrentState);
      }
      // Writes one tagged, length-prefixed entry per element; an empty list writes nothing.
      history_.WriteTo(ref output, _repeated_history_codec);
      if (StartStateAt != 0L) {
        // Tag 24 = field 3 << 3 | wire type 0 (varint). A negative value takes the full 10-byte
        // varint.
        output.WriteRawTag(24);
        output.WriteInt64(StartStateAt);
      }
      if (FinishStateAt != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(FinishStateAt);
      }
      // Unparsed tags are written back after the known fields, which keeps them across a round
      // trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (currentState_ != null) {
        // Each tag here is below 128 and fits in one varint byte, hence the 1 +. Every branch must
        // mirror a write in InternalWriteTo, or the computed buffer size will not match the bytes
        // written.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentState);
      }
      size += history_.CalculateSize(_repeated_history_codec);
      if (StartStateAt != 0L) {
        // For example, StartStateAt = 300 needs two 7-bit varint groups, so it adds 1 + 2 = 3
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartStateAt);
      }
      if (FinishStateAt != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FinishStateAt);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PPenaltyGeneratorState other) {
      if (other == null) {
        return;
      }
      // A present nested state is merged field by field into the existing one, which is created
      // empty first if needed; it is not replaced.
      if (other.currentState_ != null) {
        if (currentState_ == null) {
          CurrentState = new global::SolreTec.Internal.Proto.GalleNo.PPenaltyState();
        }
        CurrentState.MergeFrom(other.CurrentState);
      }
      // Entries from other are appended after the existing ones.
      history_.Add(other.history_);
      // Only non-zero values overwrite, so a merge cannot reset StartStateAt or FinishStateAt to
      // zero.
      if (other.StartStateAt != 0L) {
        StartStateAt = other.StartStateAt;
      }
      if (other.FinishStateAt != 0L) {
        FinishStateAt = other.FinishStateAt;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes to InternalMergeFrom, which adds to whatever this instance already
      // holds instead of clearing it.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, and
      // that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are the wire type; 4 marks an end-group, so this message ends
      // there and control returns to the enclosing parse.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag without a case, including a known field number sent with a different wire
            // type, is stored rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // When field 1 appears more than once, the later copy merges into the same instance,
            // as protobuf requires for message fields.
            if (currentState_ == null) {
              CurrentState = new global::SolreTec.Internal.Proto.GalleNo.PPenaltyState();
            }
            input.ReadMessage(CurrentState);
            break;
          }
          case 18: {
            // AddEntriesFrom appends, so history entries spread across several tag-18 occurrences
            // accumulate.
            history_.AddEntriesFrom(ref input, _repeated_history_codec);
            break;
          }
          case 24: {
            // If the tag appears more than once, the last value wins.
            StartStateAt = input.ReadInt64();
            break;
          }
          case 32: {
            FinishStateAt = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
