/*
 * Defines a protobuf message that pairs two text fields with four optional nested messages for a
 * request, a response, a subscription and an event, and converts it to and from the protobuf
 * binary format. Writing goes from WriteTo into InternalWriteTo. CalculateSize applies the same
 * per-field emptiness tests, so it reports exactly the byte count InternalWriteTo emits. Parsing
 * goes from MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on each wire tag
 * and keeps tags it does not recognize in _unknownFields so they are written back out. Equality,
 * hashing, writing and merging all treat an empty string or a null sub-message as an absent field.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PTcpModule : pb::IMessage<PTcpModule>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory builds an empty instance; Parser exposes it so callers can parse
    /// bytes without constructing a message first.
    /// </summary>
    private static readonly pb::MessageParser<PTcpModule> _parser = new pb::MessageParser<PTcpModule>(() => new PTcpModule());
    /// <summary>
    /// Holds fields read from input whose tags this message does not list. It stays null until the
    /// first such field arrives, and it is written, compared and hashed along with the known
    /// fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PTcpModule> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position, so index 4 must stay in step with the order of
      // message types in the reflection descriptor; a different index would hand back another
      // message's schema.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTcpModule() {
      // Partial method hook; if no other part of the class implements OnConstruction, the language
      // removes this call at compile time.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTcpModule(PTcpModule other) : this() {
      // Strings are immutable, so copying the reference is enough. The sub-messages below are
      // cloned instead, giving the copy its own instances rather than sharing the original's; a
      // null sub-message stays null.
      module_ = other.module_;
      billing_ = other.billing_;
      request_ = other.request_ != null ? other.request_.Clone() : null;
      response_ = other.response_ != null ? other.response_.Clone() : null;
      subscribe_ = other.subscribe_ != null ? other.subscribe_.Clone() : null;
      event_ = other.event_ != null ? other.event_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTcpModule Clone() {
      return new PTcpModule(this);
    }

    /// <summary>Field number for the "module" field.</summary>
    public const int ModuleFieldNumber = 1;
    private string module_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Module {
      get { return module_; }
      set {
        // Null is rejected with an exception; an empty string is the unset value and is never
        // serialized.
        module_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "billing" field.</summary>
    public const int BillingFieldNumber = 3;
    private string billing_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Billing {
      get { return billing_; }
      set {
        billing_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "request" field.</summary>
    public const int RequestFieldNumber = 10;
    private global::SolreTec.Internal.Proto.GalleNo.PWebModuleRequest request_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PWebModuleRequest Request {
      get { return request_; }
      set {
        // No null check here: assigning null clears the field, and writing, sizing and hashing
        // then skip it.
        request_ = value;
      }
    }

    /// <summary>Field number for the "response" field.</summary>
    public const int ResponseFieldNumber = 11;
    private global::SolreTec.Internal.Proto.GalleNo.PWebModuleResponse response_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PWebModuleResponse Response {
      get { return response_; }
      set {
        response_ = value;
      }
    }

    /// <summary>Field number for the "subscribe" field.</summary>
    public const int SubscribeFieldNumber = 20;
    private global::SolreTec.Internal.Proto.GalleNo.PWebEventSubscribe subscribe_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PWebEventSubscribe Subscribe {
      get { return subscribe_; }
      set {
        subscribe_ = value;
      }
    }

    /// <summary>Field number for the "event" field.</summary>
    public const int EventFieldNumber = 21;
    private global::SolreTec.Internal.Proto.GalleNo.PWebModuleEvent event_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PWebModuleEvent Event {
      get { return event_; }
      set {
        event_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PTcpModule);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PTcpModule other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value. Sub-messages go through object.Equals, which treats two nulls as
      // equal and otherwise calls the sub-message's own Equals.
      if (Module != other.Module) return false;
      if (Billing != other.Billing) return false;
      if (!object.Equals(Request, other.Request)) return false;
      if (!object.Equals(Response, other.Response)) return false;
      if (!object.Equals(Subscribe, other.Subscribe)) return false;
      if (!object.Equals(Event, other.Event)) return false;
      // Unknown fields take part in equality, so two messages with the same known fields but
      // different extra tags read from input are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default contribute nothing, so a message with every field empty and no
      // unknown fields hashes to 1.
      if (Module.Length != 0) hash ^= Module.GetHashCode();
      if (Billing.Length != 0) hash ^= Billing.GetHashCode();
      if (request_ != null) hash ^= Request.GetHashCode();
      if (response_ != null) hash ^= Response.GetHashCode();
      if (subscribe_ != null) hash ^= Subscribe.GetHashCode();
      if (event_ != null) hash ^= Event.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON text for debugging; the DebuggerDisplay attribute on the class shows this
      // string.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the message to the output stream, which calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each field is written only when set, tag first. Tag 10 is field 1 with wire type 2 (1 << 3
      // | 2 = 10), and tag 26 is field 3 in the same way.
      if (Module.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Module);
      }
      if (Billing.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Billing);
      }
      if (request_ != null) {
        // Tag 82 encodes field 10 as length-delimited (10 << 3 | 2 = 82); WriteMessage writes the
        // sub-message's size before its bytes.
        output.WriteRawTag(82);
        output.WriteMessage(Request);
      }
      if (response_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Response);
      }
      if (subscribe_ != null) {
        // Field 20 gives tag 162, which does not fit in one varint byte, so it is written as the
        // two bytes 162 and 1. Field 21 below gives 170 and 1 in the same way.
        output.WriteRawTag(162, 1);
        output.WriteMessage(Subscribe);
      }
      if (event_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(Event);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // This must mirror InternalWriteTo field by field, or length prefixes would be wrong when
      // this message is nested in another. For Module = "abc" the term is 1 tag byte plus
      // ComputeStringSize, which is 1 length byte plus 3, giving 5.
      int size = 0;
      if (Module.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Module);
      }
      if (Billing.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Billing);
      }
      if (request_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Request);
      }
      if (response_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Response);
      }
      if (subscribe_ != null) {
        // Two tag bytes here, matching the two-byte tags 162,1 and 170,1 written for fields 20 and
        // 21.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Subscribe);
      }
      if (event_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Event);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PTcpModule other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-empty strings overwrite, so a merge can set a value but never clear it back to
      // empty.
      if (other.Module.Length != 0) {
        Module = other.Module;
      }
      if (other.Billing.Length != 0) {
        Billing = other.Billing;
      }
      if (other.request_ != null) {
        // Sub-messages are merged, not replaced. An absent target is first created empty, then the
        // source's set fields are folded into it.
        if (request_ == null) {
          Request = new global::SolreTec.Internal.Proto.GalleNo.PWebModuleRequest();
        }
        Request.MergeFrom(other.Request);
      }
      if (other.response_ != null) {
        if (response_ == null) {
          Response = new global::SolreTec.Internal.Proto.GalleNo.PWebModuleResponse();
        }
        Response.MergeFrom(other.Response);
      }
      if (other.subscribe_ != null) {
        if (subscribe_ == null) {
          Subscribe = new global::SolreTec.Internal.Proto.GalleNo.PWebEventSubscribe();
        }
        Subscribe.MergeFrom(other.Subscribe);
      }
      if (other.event_ != null) {
        if (event_ == null) {
          Event = new global::SolreTec.Internal.Proto.GalleNo.PWebModuleEvent();
        }
        Event.MergeFrom(other.Event);
      }
      // The result is assigned back because _unknownFields may still be null before this call.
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
      // Reads until ReadTag returns 0, which marks the end of the input or of the current nested
      // message's length.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with an unexpected
            // wire type, is kept in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a string field occurs more than once, each occurrence overwrites the earlier one,
            // so the last one read wins.
            Module = input.ReadString();
            break;
          }
          case 26: {
            Billing = input.ReadString();
            break;
          }
          case 82: {
            // If a message field occurs more than once, each occurrence is merged into the
            // instance already read rather than replacing it.
            if (request_ == null) {
              Request = new global::SolreTec.Internal.Proto.GalleNo.PWebModuleRequest();
            }
            input.ReadMessage(Request);
            break;
          }
          case 90: {
            if (response_ == null) {
              Response = new global::SolreTec.Internal.Proto.GalleNo.PWebModuleResponse();
            }
            input.ReadMessage(Response);
            break;
          }
          // The switch compares the whole decoded tag, so the two-byte wire form 162,1 arrives
          // here as 162.
          case 162: {
            if (subscribe_ == null) {
              Subscribe = new global::SolreTec.Internal.Proto.GalleNo.PWebEventSubscribe();
            }
            input.ReadMessage(Subscribe);
            break;
          }
          case 170: {
            if (event_ == null) {
              Event = new global::SolreTec.Internal.Proto.GalleNo.PWebModuleEvent();
            }
            input.ReadMessage(Event);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
