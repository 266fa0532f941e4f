/*
 * Holds a PSpinxStates State (field 1) and a long Win (field 2) as a Protocol Buffers message,
 * with binary reading, writing, sizing, merging, equality and hashing. Each field is treated as
 * unset at its default, State Undefined and Win 0. An unset field is skipped by InternalWriteTo
 * and CalculateSize, left out of GetHashCode, and never copied by MergeFrom(PModuleSpinxState).
 * Serialising goes through WriteTo into InternalWriteTo, and parsing goes through Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom. Unmatched tags are stored in _unknownFields
 * and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PModuleSpinxState : pb::IMessage<PModuleSpinxState>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory builds a fresh empty message for every parse.
    /// </summary>
    private static readonly pb::MessageParser<PModuleSpinxState> _parser = new pb::MessageParser<PModuleSpinxState>(() => new PModuleSpinxState());
    /// <summary>
    /// Null until an unknown tag is met or merged in; all readers check for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PModuleSpinxState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 4 in the GalleNoModuleReflection file descriptor's message list; the index has to
      // match the message order there.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoModuleReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PModuleSpinxState() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook; it disappears if unimplemented and otherwise runs in both constructors.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PModuleSpinxState(PModuleSpinxState other) : this() {
      // Both fields are value types, so plain assignment gives the copy independent values; only
      // the unknown fields need cloning.
      state_ = other.state_;
      win_ = other.win_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PModuleSpinxState Clone() {
      return new PModuleSpinxState(this);
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 1;
    /// <summary>
    /// Undefined is the starting value and is treated as unset, so a State of Undefined never
    /// reaches the wire.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PSpinxStates state_ = global::SolreTec.Internal.Proto.GalleNo.PSpinxStates.Undefined;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PSpinxStates State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 2;
    /// <summary>
    /// Zero counts as unset and is omitted on write.
    /// </summary>
    private long win_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PModuleSpinxState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PModuleSpinxState other) {
      // Null gives false and the same reference gives true. Otherwise State, Win and the unknown
      // fields are compared in turn.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (State != other.State) return false;
      if (Win != other.Win) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields. For example, a message with State
      // Undefined and Win 0 and no unknown fields hashes to 1.
      int hash = 1;
      if (State != global::SolreTec.Internal.Proto.GalleNo.PSpinxStates.Undefined) hash ^= State.GetHashCode();
      if (Win != 0L) hash ^= Win.GetHashCode();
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
      // Tag 8 is (1 << 3) | 0, field 1 as a varint. The enum is written as its int value.
      if (State != global::SolreTec.Internal.Proto.GalleNo.PSpinxStates.Undefined) {
        output.WriteRawTag(8);
        output.WriteEnum((int) State);
      }
      if (Win != 0L) {
        // Tag 16 is (2 << 3) | 0. Int64 uses a plain varint, so a negative Win takes the full 10
        // bytes.
        output.WriteRawTag(16);
        output.WriteInt64(Win);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (State != global::SolreTec.Internal.Proto.GalleNo.PSpinxStates.Undefined) {
        // The leading 1 is the tag byte, because field numbers up to 15 fit in one tag byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (Win != 0L) {
        // Worked examples: Win = 300 is the varint 0xAC 0x02, giving 1 + 2 = 3 bytes; Win = -1
        // gives 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Win);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PModuleSpinxState other) {
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so merging can never reset State to Undefined or Win
      // to 0.
      if (other.State != global::SolreTec.Internal.Proto.GalleNo.PSpinxStates.Undefined) {
        State = other.State;
      }
      if (other.Win != 0L) {
        Win = other.Win;
      }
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
      // Loops until ReadTag returns 0 at the end of the input or of the enclosing nested message.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast accepts any int read from the stream, including values with no named
            // PSpinxStates member. Such values are kept in State as they are and written back
            // unchanged.
            State = (global::SolreTec.Internal.Proto.GalleNo.PSpinxStates) input.ReadEnum();
            break;
          }
          case 16: {
            // If tag 16 repeats, the last value read wins.
            Win = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
