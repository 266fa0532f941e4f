/*
 * Holds a protobuf message with one string field, Base, and converts it to and from the protobuf
 * wire format. Writing goes through WriteTo, then the library's WriteRawMessage, then
 * InternalWriteTo. Reading goes through MergeFrom(CodedInputStream) or Parser, then
 * ReadRawMessage, then InternalMergeFrom. An empty Base counts as unset, so it is skipped when
 * writing, sizing, hashing and merging. Tags the class does not know are kept in _unknownFields,
 * so they survive a read and write and take part in equality.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PFormats : pb::IMessage<PFormats>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared by all callers. Its factory builds a new empty PFormats for every parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<PFormats> _parser = new pb::MessageParser<PFormats>(() => new PFormats());
    /// <summary>
    /// Null until an unrecognised tag is read or merged. Each use either checks for null or passes
    /// it to an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PFormats> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type by its position in the common reflection descriptor's message list, so
      // that index must match the message order there.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoCommonReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PFormats() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PFormats(PFormats other) : this() {
      // Copying the string reference is enough because strings are immutable. Only the
      // unknown-field set needs a real clone to avoid sharing it.
      base_ = other.base_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PFormats Clone() {
      return new PFormats(this);
    }

    /// <summary>Field number for the "base" field.</summary>
    public const int BaseFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, which lets the Length checks below run without
    /// a null test.
    /// </summary>
    private string base_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Base {
      get { return base_; }
      set {
        // Assigning null throws instead of storing it. This keeps the rule that Base is never
        // null, which every Base.Length access relies on.
        base_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PFormats);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PFormats other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Uses string inequality, an ordinal comparison, so values that differ only in case make the
      // messages unequal.
      if (Base != other.Base) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Base adds nothing, so an empty message with no unknown fields hashes to 1.
      if (Base.Length != 0) hash ^= Base.GetHashCode();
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
      if (Base.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), computed as (1 << 3) | 2. The
        // string follows as a length prefix and its UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Base);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Must match the bytes InternalWriteTo emits. For example, Base = "abc" gives 1 tag byte, 1
      // length byte and 3 data bytes, so 5.
      if (Base.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Base);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PFormats other) {
      if (other == null) {
        return;
      }
      // An empty Base in the source never overwrites a set value here, so a merge cannot clear
      // Base.
      if (other.Base.Length != 0) {
        Base = other.Base;
      }
      // Unknown fields from other are appended to this message's set, which is created if it was
      // null.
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
      // Loops until ReadTag returns 0, meaning the input or the enclosing length-limited message
      // has ended.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group. Returning hands control back to whichever caller is reading
      // that group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any other tag is kept as an unknown field rather than rejected. This includes field
            // 1 arriving with a wire type other than 2.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once, the last string read replaces the earlier ones.
            Base = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
