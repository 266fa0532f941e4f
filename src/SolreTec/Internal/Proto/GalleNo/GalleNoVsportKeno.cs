/*
 * Defines three protocol-buffer message classes that convert to and from the binary wire format.
 * The first holds a round number and a list of int results. The second wraps a current PKenoState
 * with three long values, a history list of round messages and a module string. The third holds
 * the same state and history with two long values. Each class writes through InternalWriteTo,
 * sizes itself with CalculateSize and reads through InternalMergeFrom, which the public WriteTo
 * and MergeFrom(CodedInputStream) reach through the library's raw-message calls. Fields at their
 * default value are left off the wire, and unrecognised fields are kept in _unknownFields so they
 * are written back out.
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
/// Holds a round number as field 1 and a list of int results as field 2. It is also the element
/// type of the history lists in the other two messages, so changing its fields changes how those
/// lists encode.
/// </summary>
public sealed class PKenoStateResponse : pb::IMessage<PKenoStateResponse>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory makes a fresh empty instance for each parse; the history codecs in
  /// the other two classes use this Parser to read each list element.
  /// </summary>
  private static readonly pb::MessageParser<PKenoStateResponse> _parser = new pb::MessageParser<PKenoStateResponse>(() => new PKenoStateResponse());
  /// <summary>
  /// Stays null until an unrecognised field is read or merged in, so every writer, sizer and hash
  /// step checks it for null before use.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<PKenoStateResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 picks this message's entry in the file's descriptor list; it has to follow the order
    // of messages in that descriptor, or reflection and JSON formatting would use the wrong field
    // layout.
    get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportKenoReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PKenoStateResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PKenoStateResponse(PKenoStateResponse other) : this() {
    round_ = other.round_;
    // Cloning the repeated field gives the copy its own list, so adding to one message's Result
    // does not change the other's.
    result_ = other.result_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PKenoStateResponse Clone() {
    return new PKenoStateResponse(this);
  }

  /// <summary>Field number for the "round" field.</summary>
  public const int RoundFieldNumber = 1;
  /// <summary>
  /// Zero is the default and counts as absent: a zero Round is never written, and a zero Round in a
  /// merge source never overwrites this one.
  /// </summary>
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
  /// <summary>
  /// Tag 18 is field 2 with wire type 2, (2 &lt;&lt; 3) | 2, so results are written packed: for [3,
  /// 7, 80] the codec writes tag 18, a length of 3, then one varint byte per value.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_result_codec
      = pb::FieldCodec.ForInt32(18);
  /// <summary>
  /// Readonly and never null; with no setter, callers change the list in place through Result.
  /// </summary>
  private readonly pbc::RepeatedField<int> result_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<int> Result {
    get { return result_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PKenoStateResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(PKenoStateResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The result lists must match element by element in the same order, and unknown fields are
    // compared too, so two inputs that differ only in unrecognised data give unequal messages.
    if (Round != other.Round) return false;
    if(!result_.Equals(other.result_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Starts at 1 and XORs in each field's hash; a zero Round is skipped, in step with it being
    // absent from the wire.
    if (Round != 0UL) hash ^= Round.GetHashCode();
    hash ^= result_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // Returns a JSON rendering of the message for logging and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands off to the library, which calls InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 8 is field 1 with varint wire type, (1 << 3) | 0; the field is skipped when zero because
    // proto3 treats zero as the implied default.
    if (Round != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(Round);
    }
    // Writes nothing for an empty list, otherwise a single packed block under tag 18.
    result_.WriteTo(ref output, _repeated_result_codec);
    if (_unknownFields != null) {
      // Unknown fields go last, so data this class does not recognise survives a read-then-write
      // round trip.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    // The total must equal exactly the bytes InternalWriteTo emits, because callers size buffers
    // and length prefixes from it.
    int size = 0;
    if (Round != 0UL) {
      // One tag byte plus the varint length of the value: a Round of 300 needs two varint bytes,
      // so this adds 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Round);
    }
    size += result_.CalculateSize(_repeated_result_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(PKenoStateResponse other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    // Only a non-zero value overwrites, so a merge can't reset Round to zero.
    if (other.Round != 0UL) {
      Round = other.Round;
    }
    // Appends rather than replaces: merging a source with results [1, 2] into a message holding
    // [5] leaves [5, 1, 2].
    result_.Add(other.result_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads into this instance through InternalMergeFrom; existing values are merged with, not
    // cleared first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which is what ends
    // the loop when this message is nested inside another.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not handled below is stored rather than dropped, so it is written back out
          // later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // A later occurrence of field 1 in the same input replaces an earlier one.
          Round = input.ReadUInt64();
          break;
        }
        // Tag 16 is field 2 unpacked, one varint per entry, and tag 18 is the packed form; both
        // are accepted so either encoding parses, and AddEntriesFrom appends to the existing list.
        case 16:
        case 18: {
          result_.AddEntriesFrom(ref input, _repeated_result_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Carries a PKenoState as field 1, three long values as fields 2 to 4, a list of round messages as
/// field 5 and a module string as field 6.
/// </summary>
public sealed class PStateKenoHistoryResponse : pb::IMessage<PStateKenoHistoryResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<PStateKenoHistoryResponse> _parser = new pb::MessageParser<PStateKenoHistoryResponse>(() => new PStateKenoHistoryResponse());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<PStateKenoHistoryResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 in the file descriptor's message list; it must match this message's position there.
    get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportKenoReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PStateKenoHistoryResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PStateKenoHistoryResponse(PStateKenoHistoryResponse other) : this() {
    // The nested state is cloned when present so the copy does not share it; the history list is
    // cloned too, and the module string can be shared because strings are immutable.
    currentState_ = other.currentState_ != null ? other.currentState_.Clone() : null;
    startStateAt_ = other.startStateAt_;
    finishStateAt_ = other.finishStateAt_;
    currentTime_ = other.currentTime_;
    history_ = other.history_.Clone();
    module_ = other.module_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PStateKenoHistoryResponse Clone() {
    return new PStateKenoHistoryResponse(this);
  }

  /// <summary>Field number for the "current_state" field.</summary>
  public const int CurrentStateFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent; reading or merging a present field 1 creates it on demand.
  /// </summary>
  private global::SolreTec.Internal.Proto.GalleNo.PKenoState currentState_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::SolreTec.Internal.Proto.GalleNo.PKenoState CurrentState {
    get { return currentState_; }
    set {
      currentState_ = value;
    }
  }

  /// <summary>Field number for the "start_state_at" field.</summary>
  public const int StartStateAtFieldNumber = 2;
  /// <summary>
  /// A plain long with no unit given by the code; zero counts as absent and is not written.
  /// </summary>
  private long startStateAt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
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
  /// Tag 42 is field 5 with wire type 2, (5 &lt;&lt; 3) | 2; each history entry is written as its
  /// own length-delimited record under that tag, since lists of messages are not packed.
  /// </summary>
  private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PKenoStateResponse> _repeated_history_codec
      = pb::FieldCodec.ForMessage(42, global::SolreTec.Internal.Proto.GalleNo.PKenoStateResponse.Parser);
  private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PKenoStateResponse> history_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PKenoStateResponse>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PKenoStateResponse> History {
    get { return history_; }
  }

  /// <summary>Field number for the "module" field.</summary>
  public const int ModuleFieldNumber = 6;
  /// <summary>
  /// Starts as an empty string and is never null; an empty Module counts as absent and is not
  /// written.
  /// </summary>
  private string module_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string Module {
    get { return module_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule that the
      // Length checks elsewhere rely on.
      module_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PStateKenoHistoryResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(PStateKenoHistoryResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals covers the both-null and one-null cases before it calls PKenoState's own
    // Equals.
    if (!object.Equals(CurrentState, other.CurrentState)) return false;
    if (StartStateAt != other.StartStateAt) return false;
    if (FinishStateAt != other.FinishStateAt) return false;
    if (CurrentTime != other.CurrentTime) return false;
    if(!history_.Equals(other.history_)) return false;
    // Compares by string value; the method returns false at the first field that differs.
    if (Module != other.Module) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // A null state adds nothing to the hash, matching its absence from the wire.
    if (currentState_ != null) hash ^= CurrentState.GetHashCode();
    if (StartStateAt != 0L) hash ^= StartStateAt.GetHashCode();
    if (FinishStateAt != 0L) hash ^= FinishStateAt.GetHashCode();
    if (CurrentTime != 0L) hash ^= CurrentTime.GetHashCode();
    hash ^= history_.GetHashCode();
    // Module is hashed only when non-empty, in step with how it is written.
    if (Module.Length != 0) hash ^= Module.GetHashCode();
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
    // Tag 10 is field 1 with wire type 2; WriteMessage writes the nested message's length and then
    // its bytes, so an empty but non-null state still produces tag 10 and a zero length.
    if (currentState_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(CurrentState);
    }
    // Tags 16, 24 and 32 are fields 2, 3 and 4 with varint wire type.
    if (StartStateAt != 0L) {
      output.WriteRawTag(16);
      // int64 values are not zigzag encoded, so a negative value takes a ten-byte varint.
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
    // Each entry goes out under tag 42, between field 4 and field 6, keeping field-number order.
    history_.WriteTo(ref output, _repeated_history_codec);
    if (Module.Length != 0) {
      // Tag 50 is field 6 with wire type 2: a length followed by the UTF-8 bytes.
      output.WriteRawTag(50);
      output.WriteString(Module);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (currentState_ != null) {
      // ComputeMessageSize includes the nested message's length prefix, so together with the tag
      // byte this covers everything WriteMessage emits.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentState);
    }
    if (StartStateAt != 0L) {
      // A negative value costs 1 + 10 = 11 bytes here, and a value of 1 costs 2.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartStateAt);
    }
    if (FinishStateAt != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(FinishStateAt);
    }
    if (CurrentTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurrentTime);
    }
    // Covers the tag, length prefix and body of every history entry.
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
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(PStateKenoHistoryResponse other) {
    if (other == null) {
      return;
    }
    // A present nested state is merged field by field into this one, which is created first if
    // absent, rather than replacing it.
    if (other.currentState_ != null) {
      if (currentState_ == null) {
        CurrentState = new global::SolreTec.Internal.Proto.GalleNo.PKenoState();
      }
      CurrentState.MergeFrom(other.CurrentState);
    }
    if (other.StartStateAt != 0L) {
      StartStateAt = other.StartStateAt;
    }
    if (other.FinishStateAt != 0L) {
      FinishStateAt = other.FinishStateAt;
    }
    if (other.CurrentTime != 0L) {
      CurrentTime = other.CurrentTime;
    }
    // Source history entries are appended after the existing ones.
    history_.Add(other.history_);
    // An empty Module in the source leaves this one unchanged.
    if (other.Module.Length != 0) {
      Module = other.Module;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads into this instance through InternalMergeFrom below, merging with any values already
    // set.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // If field 1 appears more than once in the input, ReadMessage merges each occurrence into
        // the same object instead of replacing it.
        case 10: {
          if (currentState_ == null) {
            CurrentState = new global::SolreTec.Internal.Proto.GalleNo.PKenoState();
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
        // Each tag 42 record becomes one new history entry parsed with PKenoStateResponse.Parser.
        case 42: {
          history_.AddEntriesFrom(ref input, _repeated_history_codec);
          break;
        }
        case 50: {
          // ReadString decodes the length-delimited UTF-8 payload, and the setter then keeps the
          // field non-null.
          Module = input.ReadString();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Holds the same kind of current state and history as PStateKenoHistoryResponse, but without
/// current time or module and with other field numbers: history is field 2, and the start and
/// finish values are fields 3 and 4.
/// </summary>
public sealed class PKenoGeneratorState : pb::IMessage<PKenoGeneratorState>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<PKenoGeneratorState> _parser = new pb::MessageParser<PKenoGeneratorState>(() => new PKenoGeneratorState());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<PKenoGeneratorState> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 in the file descriptor's message list; it must match this message's position there.
    get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportKenoReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PKenoGeneratorState() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PKenoGeneratorState(PKenoGeneratorState other) : this() {
    // The nested state and the history list are cloned so the copy shares neither with the source.
    currentState_ = other.currentState_ != null ? other.currentState_.Clone() : null;
    history_ = other.history_.Clone();
    startStateAt_ = other.startStateAt_;
    finishStateAt_ = other.finishStateAt_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PKenoGeneratorState Clone() {
    return new PKenoGeneratorState(this);
  }

  /// <summary>Field number for the "current_state" field.</summary>
  public const int CurrentStateFieldNumber = 1;
  private global::SolreTec.Internal.Proto.GalleNo.PKenoState currentState_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::SolreTec.Internal.Proto.GalleNo.PKenoState CurrentState {
    get { return currentState_; }
    set {
      currentState_ = value;
    }
  }

  /// <summary>Field number for the "history" field.</summary>
  public const int HistoryFieldNumber = 2;
  /// <summary>
  /// Tag 18 here is field 2 with wire type 2; each history entry is one length-delimited record,
  /// and its body is read with PKenoStateResponse.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PKenoStateResponse> _repeated_history_codec
      = pb::FieldCodec.ForMessage(18, global::SolreTec.Internal.Proto.GalleNo.PKenoStateResponse.Parser);
  private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PKenoStateResponse> history_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PKenoStateResponse>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PKenoStateResponse> History {
    get { return history_; }
  }

  /// <summary>Field number for the "start_state_at" field.</summary>
  public const int StartStateAtFieldNumber = 3;
  private long startStateAt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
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
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long FinishStateAt {
    get { return finishStateAt_; }
    set {
      finishStateAt_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PKenoGeneratorState);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(PKenoGeneratorState other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The nested states are compared by value, and the history lists element by element in order.
    if (!object.Equals(CurrentState, other.CurrentState)) return false;
    if(!history_.Equals(other.history_)) return false;
    if (StartStateAt != other.StartStateAt) return false;
    if (FinishStateAt != other.FinishStateAt) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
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
    if (currentState_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(CurrentState);
    }
    // History is written between field 1 and field 3, keeping field-number order.
    history_.WriteTo(ref output, _repeated_history_codec);
    if (StartStateAt != 0L) {
      // Tags 24 and 32 are fields 3 and 4 with varint wire type; here they hold start and finish,
      // whereas in PStateKenoHistoryResponse the same tags carry finish and current time.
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
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (currentState_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentState);
    }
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
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(PKenoGeneratorState other) {
    if (other == null) {
      return;
    }
    if (other.currentState_ != null) {
      if (currentState_ == null) {
        CurrentState = new global::SolreTec.Internal.Proto.GalleNo.PKenoState();
      }
      // Merges into the existing nested state instead of replacing it, as in the history response.
      CurrentState.MergeFrom(other.CurrentState);
    }
    // Source history entries are appended after the existing ones.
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
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unhandled tags are kept; bytes written by PStateKenoHistoryResponse would put its
          // field 2 value, tag 16, here.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (currentState_ == null) {
            CurrentState = new global::SolreTec.Internal.Proto.GalleNo.PKenoState();
          }
          // Repeated occurrences of field 1 merge into one nested state object.
          input.ReadMessage(CurrentState);
          break;
        }
        case 18: {
          // Each tag 18 record adds one history entry.
          history_.AddEntriesFrom(ref input, _repeated_history_codec);
          break;
        }
        case 24: {
          // Tag 24 maps to StartStateAt here, so bytes written by PStateKenoHistoryResponse, where
          // tag 24 is FinishStateAt, would put that finish value into StartStateAt if parsed with
          // this class.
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
