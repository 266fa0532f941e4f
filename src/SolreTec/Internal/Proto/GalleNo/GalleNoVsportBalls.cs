/*
 * Holds two protobuf message types that carry a snapshot of a PBallsState, a list of
 * PBallsStateResponse entries and int64 start and finish values; the first type also carries a
 * current time and a module string. Each type keeps its values in private backing fields. WriteTo
 * and CalculateSize walk those fields in the same order and skip default values. Parsing goes
 * through Parser or MergeFrom into InternalMergeFrom, which dispatches on the wire tag and keeps
 * unrecognised tags in _unknownFields so they are written back out unchanged. The two types reuse
 * field names under different field numbers, so their wire tags differ.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  #region Messages
  /// <summary>
  /// Message with six fields: an optional nested current state, three int64 values, a repeated
  /// history of state responses and a module string. Scalar fields use proto3 semantics, so a zero
  /// or empty value is never written and cannot be told apart from an unset one after parsing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class PStateBallsHistoryResponse : pb::IMessage<PStateBallsHistoryResponse>, pb::IBufferMessage {
    /// <summary>
    /// Shared, stateless parser; its factory makes a fresh empty instance for each parse, so parsed
    /// messages never share state through it.
    /// </summary>
    private static readonly pb::MessageParser<PStateBallsHistoryResponse> _parser = new pb::MessageParser<PStateBallsHistoryResponse>(() => new PStateBallsHistoryResponse());
    /// <summary>
    /// Holds fields whose tags this type does not recognise. It stays null until the first such tag
    /// arrives, which is why every use below checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PStateBallsHistoryResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by position in the reflection class's message list, so this index
      // has to match this message's order in the schema file.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportBallsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PStateBallsHistoryResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PStateBallsHistoryResponse(PStateBallsHistoryResponse other) : this() {
      // The nested message is cloned rather than shared, so changing the copy's CurrentState never
      // affects the source; null stays null.
      currentState_ = other.currentState_ != null ? other.currentState_.Clone() : null;
      startStateAt_ = other.startStateAt_;
      finishStateAt_ = other.finishStateAt_;
      currentTime_ = other.currentTime_;
      // Gives the copy its own list, so adding or removing history entries on one instance leaves
      // the other untouched.
      history_ = other.history_.Clone();
      module_ = other.module_;
      // Copies the unknown fields as well, so a cloned message still writes back any fields this
      // type could not interpret.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PStateBallsHistoryResponse Clone() {
      return new PStateBallsHistoryResponse(this);
    }

    /// <summary>Field number for the "current_state" field.</summary>
    public const int CurrentStateFieldNumber = 1;
    /// <summary>
    /// A null value means the field is absent and nothing is written for it; the getter never
    /// creates an instance on demand.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PBallsState currentState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PBallsState CurrentState {
      get { return currentState_; }
      set {
        currentState_ = value;
      }
    }

    /// <summary>Field number for the "start_state_at" field.</summary>
    public const int StartStateAtFieldNumber = 2;
    private long startStateAt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long StartStateAt {
      get { return startStateAt_; }
      set {
        startStateAt_ = value;
      }
    }

    /// <summary>Field number for the "finish_state_at" field.</summary>
    public const int FinishStateAtFieldNumber = 3;
    private long finishStateAt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long FinishStateAt {
      get { return finishStateAt_; }
      set {
        finishStateAt_ = value;
      }
    }

    /// <summary>Field number for the "current_time" field.</summary>
    public const int CurrentTimeFieldNumber = 4;
    private long currentTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long CurrentTime {
      get { return currentTime_; }
      set {
        currentTime_ = value;
      }
    }

    /// <summary>Field number for the "history" field.</summary>
    public const int HistoryFieldNumber = 5;
    /// <summary>
    /// Codec for one history element. The tag 42 is field 5 combined with wire type 2
    /// (length-delimited): (5 &lt;&lt; 3) | 2 = 42, and each element is written under that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PBallsStateResponse> _repeated_history_codec
        = pb::FieldCodec.ForMessage(42, global::SolreTec.Internal.Proto.GalleNo.PBallsStateResponse.Parser);
    /// <summary>
    /// The list is readonly and is only exposed through the getter, so callers change its contents
    /// rather than replacing it; clone, merge and parse all depend on it never being null.
    /// </summary>
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBallsStateResponse> history_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBallsStateResponse>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBallsStateResponse> History {
      get { return history_; }
    }

    /// <summary>Field number for the "module" field.</summary>
    public const int ModuleFieldNumber = 6;
    /// <summary>
    /// Starts as the empty string, so Module.Length checks below never meet null.
    /// </summary>
    private string module_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Module {
      get { return module_; }
      set {
        // Rejects null with an exception, which keeps the invariant that Module is never null.
        module_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PStateBallsHistoryResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PStateBallsHistoryResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise defers to PBallsState's own value
      // equality.
      if (!object.Equals(CurrentState, other.CurrentState)) return false;
      if (StartStateAt != other.StartStateAt) return false;
      if (FinishStateAt != other.FinishStateAt) return false;
      if (CurrentTime != other.CurrentTime) return false;
      // Compares the lists element by element and in order, so the same entries in a different
      // order count as unequal.
      if(!history_.Equals(other.history_)) return false;
      if (Module != other.Module) return false;
      // Unknown fields take part in equality, so two messages with identical known fields but
      // different unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Combines the fields with XOR and skips those at their default, so an unset field and one
      // explicitly set to zero hash the same, in line with Equals.
      int hash = 1;
      if (currentState_ != null) hash ^= CurrentState.GetHashCode();
      if (StartStateAt != 0L) hash ^= StartStateAt.GetHashCode();
      if (FinishStateAt != 0L) hash ^= FinishStateAt.GetHashCode();
      if (CurrentTime != 0L) hash ^= CurrentTime.GetHashCode();
      hash ^= history_.GetHashCode();
      if (Module.Length != 0) hash ^= Module.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for debugging and logging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the buffer-based write path, which ends up in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes the fields in ascending field-number order. Tag 10 is field 1 with wire type 2
      // (length-delimited), and WriteMessage adds the nested length prefix.
      if (currentState_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CurrentState);
      }
      // Tags 16, 24 and 32 are fields 2, 3 and 4 with wire type 0 (varint); a zero value is
      // skipped completely.
      if (StartStateAt != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(StartStateAt);
      }
      if (FinishStateAt != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(FinishStateAt);
      }
      if (CurrentTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(CurrentTime);
      }
      // Writes one tag-42 record per element, and nothing at all when the list is empty.
      history_.WriteTo(ref output, _repeated_history_codec);
      if (Module.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Module);
      }
      // Writes unrecognised fields last, after every known field, so data read from a sender with
      // a newer schema is passed on.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Must count exactly the same bytes InternalWriteTo produces; each condition here mirrors
      // one there.
      int size = 0;
      if (currentState_ != null) {
        // The leading 1 is the one-byte tag, since field numbers below 16 fit in a single tag
        // byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentState);
      }
      if (StartStateAt != 0L) {
        // Example: StartStateAt = 300 is a 2-byte varint, so this field adds 1 + 2 = 3 bytes. Any
        // negative int64 takes a 10-byte varint, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartStateAt);
      }
      if (FinishStateAt != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FinishStateAt);
      }
      if (CurrentTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurrentTime);
      }
      // Includes one tag byte plus the length-prefixed size for each element.
      size += history_.CalculateSize(_repeated_history_codec);
      if (Module.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Module);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PStateBallsHistoryResponse other) {
      // A null source is ignored and does not throw.
      if (other == null) {
        return;
      }
      // The nested state is merged field by field into the existing instance, which is created
      // first if missing, rather than being replaced outright.
      if (other.currentState_ != null) {
        if (currentState_ == null) {
          CurrentState = new global::SolreTec.Internal.Proto.GalleNo.PBallsState();
        }
        CurrentState.MergeFrom(other.CurrentState);
      }
      // Scalars are only copied when non-zero, so merging can never reset a value here back to
      // zero.
      if (other.StartStateAt != 0L) {
        StartStateAt = other.StartStateAt;
      }
      if (other.FinishStateAt != 0L) {
        FinishStateAt = other.FinishStateAt;
      }
      if (other.CurrentTime != 0L) {
        CurrentTime = other.CurrentTime;
      }
      // Appends the source's history after the existing entries instead of replacing them, so
      // merging the same message twice duplicates them.
      history_.Add(other.history_);
      if (other.Module.Length != 0) {
        Module = other.Module;
      }
      // Combines both sets of unknown fields; the result stays null if both inputs are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads a whole message from the stream and merges it through InternalMergeFrom, overwriting
      // or appending onto the current contents.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with an unexpected
            // wire type, is stored as unknown data rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If the tag appears more than once, the later data is merged into the same CurrentState
          // instance rather than replacing it.
          case 10: {
            if (currentState_ == null) {
              CurrentState = new global::SolreTec.Internal.Proto.GalleNo.PBallsState();
            }
            input.ReadMessage(CurrentState);
            break;
          }
          case 16: {
            StartStateAt = input.ReadInt64();
            break;
          }
          case 24: {
            FinishStateAt = input.ReadInt64();
            break;
          }
          case 32: {
            CurrentTime = input.ReadInt64();
            break;
          }
          case 42: {
            // Each occurrence of tag 42 parses one PBallsStateResponse and appends it, so order on
            // the wire is kept.
            history_.AddEntriesFrom(ref input, _repeated_history_codec);
            break;
          }
          case 50: {
            // Goes through the Module setter, so the value is checked for null even though
            // ReadString gives a string.
            Module = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding an optional current state, a repeated history of state responses and two int64
  /// values. The names match PStateBallsHistoryResponse, but the field numbers are not the same:
  /// here history is field 2 and the two int64 values are fields 3 and 4.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class PBallsGeneratorState : pb::IMessage<PBallsGeneratorState>, pb::IBufferMessage {
    private static readonly pb::MessageParser<PBallsGeneratorState> _parser = new pb::MessageParser<PBallsGeneratorState>(() => new PBallsGeneratorState());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PBallsGeneratorState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor index 3; like the index above it, it must follow this message's position in the
      // schema file.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportBallsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PBallsGeneratorState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PBallsGeneratorState(PBallsGeneratorState other) : this() {
      // Deep-copies the nested state and gives the copy its own history list. The int64 fields are
      // copied by value.
      currentState_ = other.currentState_ != null ? other.currentState_.Clone() : null;
      history_ = other.history_.Clone();
      startStateAt_ = other.startStateAt_;
      finishStateAt_ = other.finishStateAt_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PBallsGeneratorState Clone() {
      return new PBallsGeneratorState(this);
    }

    /// <summary>Field number for the "current_state" field.</summary>
    public const int CurrentStateFieldNumber = 1;
    private global::SolreTec.Internal.Proto.GalleNo.PBallsState currentState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PBallsState CurrentState {
      get { return currentState_; }
      set {
        currentState_ = value;
      }
    }

    /// <summary>Field number for the "history" field.</summary>
    public const int HistoryFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2: (2 &lt;&lt; 3) | 2 = 18. This differs from the other
    /// message's 42 because history has a different field number here.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PBallsStateResponse> _repeated_history_codec
        = pb::FieldCodec.ForMessage(18, global::SolreTec.Internal.Proto.GalleNo.PBallsStateResponse.Parser);
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBallsStateResponse> history_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBallsStateResponse>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBallsStateResponse> History {
      get { return history_; }
    }

    /// <summary>Field number for the "start_state_at" field.</summary>
    public const int StartStateAtFieldNumber = 3;
    private long startStateAt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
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
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long FinishStateAt {
      get { return finishStateAt_; }
      set {
        finishStateAt_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PBallsGeneratorState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PBallsGeneratorState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(CurrentState, other.CurrentState)) return false;
      // Ordered, element-by-element list comparison, as in the other message.
      if(!history_.Equals(other.history_)) return false;
      if (StartStateAt != other.StartStateAt) return false;
      if (FinishStateAt != other.FinishStateAt) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // XOR of the non-default fields plus the list hash; fields at zero add nothing, matching how
      // Equals treats zero and unset alike.
      int hash = 1;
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
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes in field-number order: the nested state under tag 10, then history, then the int64
      // values under tags 24 and 32.
      if (currentState_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CurrentState);
      }
      // Each history element goes out under tag 18 with a length prefix; an empty list writes
      // nothing.
      history_.WriteTo(ref output, _repeated_history_codec);
      if (StartStateAt != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(StartStateAt);
      }
      if (FinishStateAt != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(FinishStateAt);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Must agree byte for byte with InternalWriteTo; each single-byte tag is counted as the
      // leading 1.
      int size = 0;
      if (currentState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentState);
      }
      // Counts each element's tag byte, length prefix and body.
      size += history_.CalculateSize(_repeated_history_codec);
      if (StartStateAt != 0L) {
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
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PBallsGeneratorState other) {
      // Same merge rules as the other message: a null source is ignored, the nested state is
      // merged, history is appended and non-zero scalars overwrite.
      if (other == null) {
        return;
      }
      if (other.currentState_ != null) {
        if (currentState_ == null) {
          CurrentState = new global::SolreTec.Internal.Proto.GalleNo.PBallsState();
        }
        CurrentState.MergeFrom(other.CurrentState);
      }
      // Concatenates the history lists rather than replacing them.
      history_.Add(other.history_);
      if (other.StartStateAt != 0L) {
        StartStateAt = other.StartStateAt;
      }
      if (other.FinishStateAt != 0L) {
        FinishStateAt = other.FinishStateAt;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Dispatches on the full tag value, so a field is only recognised when both its number and its
    /// wire type match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Repeated occurrences of tag 10 merge into a single CurrentState instance.
          case 10: {
            if (currentState_ == null) {
              CurrentState = new global::SolreTec.Internal.Proto.GalleNo.PBallsState();
            }
            input.ReadMessage(CurrentState);
            break;
          }
          // Each tag-18 record appends one parsed history entry.
          case 18: {
            history_.AddEntriesFrom(ref input, _repeated_history_codec);
            break;
          }
          // Tags 24 and 32 here are StartStateAt and FinishStateAt. In the other message the same
          // tags belong to FinishStateAt and CurrentTime, so bytes from one type parsed as the
          // other put the values in different fields.
          case 24: {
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

  #endregion

}

#endregion Designer generated code
