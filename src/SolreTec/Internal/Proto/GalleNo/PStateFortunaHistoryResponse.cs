/*
 * Holds a message made of a nested current state, three signed 64-bit values, a repeated list of
 * PFortunaStateResponse entries and a module string, and converts it to and from the protobuf
 * binary format. Serialisation and parsing go through the library, which calls back into
 * InternalWriteTo and InternalMergeFrom, and CalculateSize mirrors the writer field by field. Zero
 * scalars, an empty Module and a null CurrentState count as unset: they are skipped on write, size
 * and hash, and they never overwrite anything in MergeFrom. History is appended to both when
 * merging another message and when parsing, and each element is read with
 * PFortunaStateResponse.Parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class PStateFortunaHistoryResponse : pb::IMessage<PStateFortunaHistoryResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<PStateFortunaHistoryResponse> _parser = new pb::MessageParser<PStateFortunaHistoryResponse>(() => new PStateFortunaHistoryResponse());
  /// <summary>
  /// Null until an unrecognised tag is read or merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<PStateFortunaHistoryResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 picks this message's entry from the same descriptor list that the round/result
    // message reads at index 1.
    get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportFortunaReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PStateFortunaHistoryResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PStateFortunaHistoryResponse(PStateFortunaHistoryResponse other) : this() {
    // CurrentState is copied through its own Clone so the two messages do not share the nested
    // object, and null stays null. history_.Clone() gives the copy its own list, so adding to one
    // History leaves the other unchanged.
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
  public PStateFortunaHistoryResponse Clone() {
    return new PStateFortunaHistoryResponse(this);
  }

  /// <summary>Field number for the "currentState" field.</summary>
  public const int CurrentStateFieldNumber = 1;
  /// <summary>
  /// Null means absent; unlike the scalars, presence is tracked here, so an empty but non-null
  /// PFortunaState is still written as a zero-length nested message and still affects Equals.
  /// </summary>
  private global::SolreTec.Internal.Proto.GalleNo.PFortunaState currentState_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::SolreTec.Internal.Proto.GalleNo.PFortunaState CurrentState {
    get { return currentState_; }
    set {
      currentState_ = value;
    }
  }

  /// <summary>Field number for the "startStateAt" field.</summary>
  public const int StartStateAtFieldNumber = 2;
  private long startStateAt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long StartStateAt {
    get { return startStateAt_; }
    set {
      startStateAt_ = value;
    }
  }

  /// <summary>Field number for the "finishStateAt" field.</summary>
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

  /// <summary>Field number for the "currentTime" field.</summary>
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
  /// Tag 42 is field 5 with length-delimited wire type ((5 &lt;&lt; 3) | 2); the codec frames each
  /// History element with it and reads elements back with PFortunaStateResponse.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PFortunaStateResponse> _repeated_history_codec
      = pb::FieldCodec.ForMessage(42, global::SolreTec.Internal.Proto.GalleNo.PFortunaStateResponse.Parser);
  /// <summary>
  /// Readonly and created once, so History is never null and has no setter; callers change it only
  /// through list operations such as Add and Clear.
  /// </summary>
  private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PFortunaStateResponse> history_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PFortunaStateResponse>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PFortunaStateResponse> History {
    get { return history_; }
  }

  /// <summary>Field number for the "module" field.</summary>
  public const int ModuleFieldNumber = 6;
  /// <summary>
  /// Starts as the empty string and the setter rejects null with ArgumentNullException, so Module
  /// is never null and the Length checks below cannot throw.
  /// </summary>
  private string module_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string Module {
    get { return module_; }
    set {
      module_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PStateFortunaHistoryResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(PStateFortunaHistoryResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and null versus an instance as unequal before it
    // calls PFortunaState's own Equals.
    if (!object.Equals(CurrentState, other.CurrentState)) return false;
    if (StartStateAt != other.StartStateAt) return false;
    if (FinishStateAt != other.FinishStateAt) return false;
    if (CurrentTime != other.CurrentTime) return false;
    // RepeatedField equality compares count and then elements in order, so the same entries in a
    // different order make the messages unequal.
    if(!history_.Equals(other.history_)) return false;
    if (Module != other.Module) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // History is hashed even when empty, and an empty list then contributes the same value to
    // every message.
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
    // Fields are written in field-number order: 10 is field 1 length-delimited, 16, 24 and 32 are
    // fields 2 to 4 as varints, and 50 is field 6 length-delimited.
    if (currentState_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(CurrentState);
    }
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
    // Writes nothing for an empty list; otherwise it emits each element as its own tag-42 entry
    // with a length prefix.
    history_.WriteTo(ref output, _repeated_history_codec);
    if (Module.Length != 0) {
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
      // ComputeMessageSize counts the nested length prefix plus the body, so an empty CurrentState
      // still adds 2 bytes: the tag and a zero length.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentState);
    }
    if (StartStateAt != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartStateAt);
    }
    if (FinishStateAt != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(FinishStateAt);
    }
    if (CurrentTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurrentTime);
    }
    // Sums tag, length prefix and body over every element, so three elements of 4 bytes each add 3
    // × (1 + 1 + 4) = 18.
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
  public void MergeFrom(PStateFortunaHistoryResponse other) {
    if (other == null) {
      return;
    }
    // A present CurrentState is merged field by field into the existing one instead of replacing
    // it, and an empty instance is created first when this side has none.
    if (other.currentState_ != null) {
      if (currentState_ == null) {
        CurrentState = new global::SolreTec.Internal.Proto.GalleNo.PFortunaState();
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
    // History is concatenated: merging a message with two entries into one with three gives five,
    // and duplicates are kept.
    history_.Add(other.history_);
    if (other.Module.Length != 0) {
      Module = other.Module;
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
    // Stops when ReadTag returns 0 at the end of input or at the limit of an enclosing message.
    while ((tag = input.ReadTag()) != 0)
    switch(tag) {
      default:
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      case 10: {
        // If field 1 appears more than once, later occurrences merge into the instance built by
        // the first instead of replacing it, which is protobuf's rule for singular message fields.
        if (currentState_ == null) {
          CurrentState = new global::SolreTec.Internal.Proto.GalleNo.PFortunaState();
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
        // Appends the parsed elements to whatever History already holds, so parsing into a
        // non-empty message extends the list.
        history_.AddEntriesFrom(ref input, _repeated_history_codec);
        break;
      }
      case 50: {
        // ReadString decodes UTF-8 bytes, and a later tag 50 overwrites any earlier value.
        Module = input.ReadString();
        break;
      }
    }
  }
}
#endregion

}

#endregion
