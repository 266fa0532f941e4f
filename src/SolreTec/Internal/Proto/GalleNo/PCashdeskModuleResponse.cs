/*
 * Represents a cashdesk response message. It carries a transaction string, a numeric code, error
 * text, two 64-bit numbers and optional nested PWebTime, PCashdeskInfo, PKenoState and
 * PKenoReceipt messages. It implements copy, equality, hashing, writing, sizing and merging for
 * all of them. Strings default to empty and reject null, and nested messages are null when absent.
 * Zero or empty values count as unset throughout. InternalWriteTo, CalculateSize and
 * InternalMergeFrom must agree on tags, and fields numbered 16 and above need two-byte tags.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

#region Messages
public sealed class PCashdeskModuleResponse : pb::IMessage<PCashdeskModuleResponse>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; its factory yields a fresh empty response for each parse.
  /// </summary>
  private static readonly pb::MessageParser<PCashdeskModuleResponse> _parser = new pb::MessageParser<PCashdeskModuleResponse>(() => new PCashdeskModuleResponse());
  /// <summary>
  /// Null until a tag not handled in InternalMergeFrom is read or merged in; it is written after
  /// all known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<PCashdeskModuleResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 is this message's position in the cashdesk file descriptor's message list and must
    // track any reordering there.
    get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoCashdeskReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PCashdeskModuleResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PCashdeskModuleResponse(PCashdeskModuleResponse other) : this() {
    trx_ = other.trx_;
    code_ = other.code_;
    error_ = other.error_;
    // Nested messages are deep-copied through Clone so the copy and the source never share mutable
    // sub-messages. Strings are immutable and can be shared.
    time_ = other.time_ != null ? other.time_.Clone() : null;
    info_ = other.info_ != null ? other.info_.Clone() : null;
    serverTime_ = other.serverTime_;
    requestDurationMs_ = other.requestDurationMs_;
    kenoState_ = other.kenoState_ != null ? other.kenoState_.Clone() : null;
    kenoReceipt_ = other.kenoReceipt_ != null ? other.kenoReceipt_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PCashdeskModuleResponse Clone() {
    return new PCashdeskModuleResponse(this);
  }

  /// <summary>Field number for the "trx" field.</summary>
  public const int TrxFieldNumber = 1;

  /// <summary>
  /// Starts empty so Trx is never null. The empty string is the unset value and is neither written
  /// nor hashed.
  /// </summary>
  private string trx_ = "";

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string Trx {
    get { return trx_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so callers clear the field by
      // assigning an empty string.
      trx_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "code" field.</summary>
  public const int CodeFieldNumber = 2;
  private uint code_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint Code {
    get { return code_; }
    set {
      code_ = value;
    }
  }

  /// <summary>Field number for the "error" field.</summary>
  public const int ErrorFieldNumber = 3;

  private string error_ = "";

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string Error {
    get { return error_; }
    set {
      error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "time" field.</summary>
  public const int TimeFieldNumber = 10;
  /// <summary>
  /// Null means absent; unlike the string fields there is no default instance, so Time must be
  /// null-checked before reading through it.
  /// </summary>
  private global::SolreTec.Internal.Proto.GalleNo.PWebTime time_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::SolreTec.Internal.Proto.GalleNo.PWebTime Time {
    get { return time_; }
    set {
      // Assigning null clears the field; a non-null instance is stored by reference, so later
      // changes to it show up here.
      time_ = value;
    }
  }

  /// <summary>Field number for the "info" field.</summary>
  public const int InfoFieldNumber = 11;
  private global::SolreTec.Internal.Proto.GalleNo.PCashdeskInfo info_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::SolreTec.Internal.Proto.GalleNo.PCashdeskInfo Info {
    get { return info_; }
    set {
      info_ = value;
    }
  }

  /// <summary>Field number for the "server_time" field.</summary>
  public const int ServerTimeFieldNumber = 15;
  private long serverTime_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long ServerTime {
    get { return serverTime_; }
    set {
      serverTime_ = value;
    }
  }

  /// <summary>Field number for the "request_duration_ms" field.</summary>
  public const int RequestDurationMsFieldNumber = 16;
  private ulong requestDurationMs_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong RequestDurationMs {
    get { return requestDurationMs_; }
    set {
      requestDurationMs_ = value;
    }
  }

  /// <summary>Field number for the "keno_state" field.</summary>
  public const int KenoStateFieldNumber = 20;
  private global::SolreTec.Internal.Proto.GalleNo.PKenoState kenoState_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::SolreTec.Internal.Proto.GalleNo.PKenoState KenoState {
    get { return kenoState_; }
    set {
      kenoState_ = value;
    }
  }

  /// <summary>Field number for the "keno_receipt" field.</summary>
  public const int KenoReceiptFieldNumber = 21;
  private global::SolreTec.Internal.Proto.GalleNo.PKenoReceipt kenoReceipt_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::SolreTec.Internal.Proto.GalleNo.PKenoReceipt KenoReceipt {
    get { return kenoReceipt_; }
    set {
      kenoReceipt_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PCashdeskModuleResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(PCashdeskModuleResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Strings compare ordinally through !=. Nested messages go through object.Equals, which treats
    // two nulls as equal and a null on one side as unequal before calling the message's own
    // Equals.
    if (Trx != other.Trx) return false;
    if (Code != other.Code) return false;
    if (Error != other.Error) return false;
    if (!object.Equals(Time, other.Time)) return false;
    if (!object.Equals(Info, other.Info)) return false;
    if (ServerTime != other.ServerTime) return false;
    if (RequestDurationMs != other.RequestDurationMs) return false;
    if (!object.Equals(KenoState, other.KenoState)) return false;
    if (!object.Equals(KenoReceipt, other.KenoReceipt)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Only non-default fields contribute, mirroring what would be serialized. The message checks
    // use the backing fields, so absent sub-messages add nothing.
    if (Trx.Length != 0) hash ^= Trx.GetHashCode();
    if (Code != 0) hash ^= Code.GetHashCode();
    if (Error.Length != 0) hash ^= Error.GetHashCode();
    if (time_ != null) hash ^= Time.GetHashCode();
    if (info_ != null) hash ^= Info.GetHashCode();
    if (ServerTime != 0L) hash ^= ServerTime.GetHashCode();
    if (RequestDurationMs != 0UL) hash ^= RequestDurationMs.GetHashCode();
    if (kenoState_ != null) hash ^= KenoState.GetHashCode();
    if (kenoReceipt_ != null) hash ^= KenoReceipt.GetHashCode();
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
    if (Trx.Length != 0) {
      // Tag 10 is (1 << 3) | 2: field 1, length-delimited.
      output.WriteRawTag(10);
      output.WriteString(Trx);
    }
    if (Code != 0) {
      // 16 is (2 << 3) | 0, a varint.
      output.WriteRawTag(16);
      output.WriteUInt32(Code);
    }
    if (Error.Length != 0) {
      // 26 is (3 << 3) | 2, length-delimited.
      output.WriteRawTag(26);
      output.WriteString(Error);
    }
    if (time_ != null) {
      // 82 is (10 << 3) | 2; WriteMessage puts a length prefix before the nested body.
      output.WriteRawTag(82);
      output.WriteMessage(Time);
    }
    if (info_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(Info);
    }
    if (ServerTime != 0L) {
      // 120 is (15 << 3) | 0, the last field here whose tag fits in one byte.
      output.WriteRawTag(120);
      output.WriteInt64(ServerTime);
    }
    if (RequestDurationMs != 0UL) {
      // Field 16 as a varint gives tag 128, which is written as the two bytes 128, 1 because
      // values of 128 and over spill into a second byte.
      output.WriteRawTag(128, 1);
      output.WriteUInt64(RequestDurationMs);
    }
    if (kenoState_ != null) {
      // (20 << 3) | 2 = 162. It is written as 162, 1: the low seven bits are 34, plus the
      // continuation bit 128, then a second byte of 1.
      output.WriteRawTag(162, 1);
      output.WriteMessage(KenoState);
    }
    if (kenoReceipt_ != null) {
      // (21 << 3) | 2 = 170, written as 170, 1 in the same way.
      output.WriteRawTag(170, 1);
      output.WriteMessage(KenoReceipt);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Trx.Length != 0) {
      // One tag byte plus the length prefix and the UTF-8 bytes; for example, a Trx of "abc" adds
      // 1 + 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Trx);
    }
    if (Code != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Code);
    }
    if (Error.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
    }
    if (time_ != null) {
      // ComputeMessageSize covers both the nested message's length prefix and its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Time);
    }
    if (info_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
    }
    if (ServerTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ServerTime);
    }
    if (RequestDurationMs != 0UL) {
      // Two tag bytes here and for the two message fields below, matching the two-byte tags that
      // InternalWriteTo writes.
      size += 2 + pb::CodedOutputStream.ComputeUInt64Size(RequestDurationMs);
    }
    if (kenoState_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(KenoState);
    }
    if (kenoReceipt_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(KenoReceipt);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(PCashdeskModuleResponse other) {
    if (other == null) {
      return;
    }
    // Scalars and strings from other replace ours only when non-default, so merging cannot reset a
    // value to empty or zero.
    if (other.Trx.Length != 0) {
      Trx = other.Trx;
    }
    if (other.Code != 0) {
      Code = other.Code;
    }
    if (other.Error.Length != 0) {
      Error = other.Error;
    }
    if (other.time_ != null) {
      // The target sub-message is created only when missing, so existing sub-fields are merged
      // into rather than replaced.
      if (time_ == null) {
        Time = new global::SolreTec.Internal.Proto.GalleNo.PWebTime();
      }
      Time.MergeFrom(other.Time);
    }
    if (other.info_ != null) {
      if (info_ == null) {
        Info = new global::SolreTec.Internal.Proto.GalleNo.PCashdeskInfo();
      }
      Info.MergeFrom(other.Info);
    }
    if (other.ServerTime != 0L) {
      ServerTime = other.ServerTime;
    }
    if (other.RequestDurationMs != 0UL) {
      RequestDurationMs = other.RequestDurationMs;
    }
    if (other.kenoState_ != null) {
      if (kenoState_ == null) {
        KenoState = new global::SolreTec.Internal.Proto.GalleNo.PKenoState();
      }
      KenoState.MergeFrom(other.KenoState);
    }
    if (other.kenoReceipt_ != null) {
      if (kenoReceipt_ == null) {
        KenoReceipt = new global::SolreTec.Internal.Proto.GalleNo.PKenoReceipt();
      }
      KenoReceipt.MergeFrom(other.KenoReceipt);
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
    // ReadTag returns 0 at the end of the input or of the current length limit, ending the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unhandled tags go to the unknown fields and survive re-serialization, including a
          // known field number arriving with an unexpected wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // For repeated occurrences of a scalar or string field, the last value read wins.
          Trx = input.ReadString();
          break;
        }
        case 16: {
          Code = input.ReadUInt32();
          break;
        }
        case 26: {
          Error = input.ReadString();
          break;
        }
        case 82: {
          // A repeated occurrence of a message field merges into the instance already read instead
          // of replacing it.
          if (time_ == null) {
            Time = new global::SolreTec.Internal.Proto.GalleNo.PWebTime();
          }
          input.ReadMessage(Time);
          break;
        }
        case 90: {
          if (info_ == null) {
            Info = new global::SolreTec.Internal.Proto.GalleNo.PCashdeskInfo();
          }
          input.ReadMessage(Info);
          break;
        }
        case 120: {
          ServerTime = input.ReadInt64();
          break;
        }
        // ReadTag decodes the bytes 128, 1 back to the value 128, so the case matches the decoded
        // number, not the raw bytes.
        case 128: {
          RequestDurationMs = input.ReadUInt64();
          break;
        }
        // 162 is field 20, length-delimited.
        case 162: {
          if (kenoState_ == null) {
            KenoState = new global::SolreTec.Internal.Proto.GalleNo.PKenoState();
          }
          input.ReadMessage(KenoState);
          break;
        }
        // 170 is field 21, length-delimited.
        case 170: {
          if (kenoReceipt_ == null) {
            KenoReceipt = new global::SolreTec.Internal.Proto.GalleNo.PKenoReceipt();
          }
          input.ReadMessage(KenoReceipt);
          break;
        }
      }
    }
  }
}

#endregion
}

#endregion Designer generated code
