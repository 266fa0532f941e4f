/*
 * Wraps a single repeated field, LocalJackpots, holding PJackPotConfiguration messages, and
 * converts the whole list to and from the protobuf wire format. Each entry is written as a
 * length-delimited submessage under tag 10 and read back through PJackPotConfiguration.Parser, so
 * the layout of an entry is defined entirely by that class. Parsing enters through Parser or
 * MergeFrom(CodedInputStream) and serialising through WriteTo, with CalculateSize counting the
 * same bytes. Unrecognised tags are carried along in _unknownFields and written after the list.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PJackPotConfigurations : pb::IMessage<PJackPotConfigurations>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PJackPotConfigurations> _parser = new pb::MessageParser<PJackPotConfigurations>(() => new PJackPotConfigurations());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PJackPotConfigurations> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 must match this message's position in the GalleNoCommonReflection descriptor's
      // message list.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoCommonReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PJackPotConfigurations() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PJackPotConfigurations(PJackPotConfigurations other) : this() {
      // The list is cloned so the copy owns its own list; adding or removing entries on one leaves
      // the other unchanged.
      localJackpots_ = other.localJackpots_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PJackPotConfigurations Clone() {
      return new PJackPotConfigurations(this);
    }

    /// <summary>Field number for the "local_jackpots" field.</summary>
    public const int LocalJackpotsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2); the codec uses
    /// PJackPotConfiguration.Parser to build each entry from its length-prefixed bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PJackPotConfiguration> _repeated_localJackpots_codec
        = pb::FieldCodec.ForMessage(10, global::SolreTec.Internal.Proto.GalleNo.PJackPotConfiguration.Parser);
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PJackPotConfiguration> localJackpots_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PJackPotConfiguration>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PJackPotConfiguration> LocalJackpots {
      // Only a getter exists, so entries are changed through the list itself and the list is never
      // replaced.
      get { return localJackpots_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PJackPotConfigurations);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PJackPotConfigurations other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same count and pairwise-equal entries in the same order,
      // each pair compared by PJackPotConfiguration.Equals.
      if(!localJackpots_.Equals(other.localJackpots_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in even when the list is empty.
      hash ^= localJackpots_.GetHashCode();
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
      // Entries are written in list order, one tagged submessage each; an empty list writes
      // nothing.
      localJackpots_.WriteTo(ref output, _repeated_localJackpots_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // For each entry this counts one tag byte, the length prefix and the entry's own
      // CalculateSize.
      size += localJackpots_.CalculateSize(_repeated_localJackpots_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PJackPotConfigurations other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Entries are appended after the existing ones with no matching by Id, so merging two lists
      // that share an Id keeps both entries.
      localJackpots_.Add(other.localJackpots_);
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
      // ReadTag returns 0 at the end of the input or of the enclosing length-delimited block,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 10, including field 1 with a different wire type, is kept here
            // rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag-10 occurrence parses one entry and appends it, so the order on the wire
            // becomes the list order, and parsing into a non-empty instance adds to what is
            // already there.
            localJackpots_.AddEntriesFrom(ref input, _repeated_localJackpots_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
