/*
 * Defines a protobuf message with a single string field, VideoUrl, stored as field 1, along with
 * protobuf binary writing, size calculation, parsing, merging, cloning and value equality. WriteTo
 * delegates to InternalWriteTo, which writes the field only when it is non-empty, and
 * CalculateSize applies the same test so the two agree. MergeFrom(CodedInputStream) reaches
 * InternalMergeFrom, which reads tag 10 into VideoUrl and stores every other tag in _unknownFields
 * so it survives a later write.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PWebEventInfo : pb::IMessage<PWebEventInfo>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PWebEventInfo> _parser = new pb::MessageParser<PWebEventInfo>(() => new PWebEventInfo());
    /// <summary>
    /// Null until parsing meets an unrecognized tag or a merge brings unknown fields in; writing,
    /// sizing and hashing check for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PWebEventInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 must match this message's position in the descriptor's message types.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebEventInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebEventInfo(PWebEventInfo other) : this() {
      // Copying the string reference is enough because strings are immutable; the unknown fields
      // are cloned so the copy holds its own set.
      videoUrl_ = other.videoUrl_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebEventInfo Clone() {
      return new PWebEventInfo(this);
    }

    /// <summary>Field number for the "video_url" field.</summary>
    public const int VideoUrlFieldNumber = 1;
    private string videoUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string VideoUrl {
      get { return videoUrl_; }
      set {
        // Null throws. An empty string is the unset value, so assigning "" means nothing is
        // written for this field.
        videoUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PWebEventInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PWebEventInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (VideoUrl != other.VideoUrl) return false;
      // Unknown fields count toward equality, so messages read from inputs with different extra
      // tags compare unequal even when VideoUrl matches.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // An empty VideoUrl adds nothing, so a message with no URL and no unknown fields hashes to
      // 1.
      if (VideoUrl.Length != 0) hash ^= VideoUrl.GetHashCode();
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
      if (VideoUrl.Length != 0) {
        // Tag 10 is field 1, length-delimited (1 << 3 | 2 = 10).
        output.WriteRawTag(10);
        output.WriteString(VideoUrl);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (VideoUrl.Length != 0) {
        // For a 20-character ASCII URL this adds 1 tag byte, 1 length byte and 20 content bytes,
        // 22 in total. It must stay in step with InternalWriteTo.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VideoUrl);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PWebEventInfo other) {
      if (other == null) {
        return;
      }
      // An empty source URL does not overwrite the current one.
      if (other.VideoUrl.Length != 0) {
        VideoUrl = other.VideoUrl;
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
      // Loops until ReadTag yields 0 at the end of the input or of a nested length.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags, including field 1 sent with a wire type other than 2, are kept
            // rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once, the last value read is kept.
            VideoUrl = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
