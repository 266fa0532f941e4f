/*
 * Holds a repeated list of PModuleRocketPlaceState entries (field 1) and a bool IsDirty flag
 * (field 2) as a Protocol Buffers message, and converts it to and from the binary wire format.
 * Writing runs WriteTo → WriteRawMessage → InternalWriteTo, and CalculateSize must count the same
 * fields under the same conditions that InternalWriteTo writes them. Reading runs
 * MergeFrom(CodedInputStream) or Parser → InternalMergeFrom, which dispatches on each tag. Tags
 * with no matching case are kept in _unknownFields, so they survive a read-then-write round trip,
 * and they also take part in Equals and GetHashCode.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PModuleRocketState : pb::IMessage<PModuleRocketState>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory builds a fresh empty message for each parse, so parsed instances share no state.
    /// </summary>
    private static readonly pb::MessageParser<PModuleRocketState> _parser = new pb::MessageParser<PModuleRocketState>(() => new PModuleRocketState());
    /// <summary>
    /// Stays null until an unmatched tag is read or another message's unknown fields are merged in;
    /// every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PModuleRocketState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by position 0 in the GalleNoModuleRocketReflection file
      // descriptor, so the index has to follow the message order there.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoModuleRocketReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PModuleRocketState() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook: with no implementation the call in the constructor compiles away. Any
    /// implementation runs in both constructors, because the copy constructor chains to this()
    /// before copying fields.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PModuleRocketState(PModuleRocketState other) : this() {
      // Gives the copy its own list through Clone, so adding entries to or removing entries from
      // one instance's Places does not change the other's list.
      places_ = other.places_.Clone();
      isDirty_ = other.isDirty_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PModuleRocketState Clone() {
      return new PModuleRocketState(this);
    }

    /// <summary>Field number for the "places" field.</summary>
    public const int PlacesFieldNumber = 1;
    /// <summary>
    /// 10 is the precomputed tag for field 1 with the length-delimited wire type: (1 &lt;&lt; 3) |
    /// 2 = 10. Each entry is written and read as a nested message through this codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PModuleRocketPlaceState> _repeated_places_codec
        = pb::FieldCodec.ForMessage(10, global::SolreTec.Internal.Proto.GalleNo.PModuleRocketPlaceState.Parser);
    /// <summary>
    /// Readonly and created up front, so Places is never null and callers change the list in place
    /// instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PModuleRocketPlaceState> places_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PModuleRocketPlaceState>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PModuleRocketPlaceState> Places {
      get { return places_; }
    }

    /// <summary>Field number for the "is_dirty" field.</summary>
    public const int IsDirtyFieldNumber = 2;
    /// <summary>
    /// False is the default and counts as unset: it is not written, not sized, not hashed and not
    /// merged.
    /// </summary>
    private bool isDirty_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsDirty {
      get { return isDirty_; }
      set {
        isDirty_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PModuleRocketState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PModuleRocketState other) {
      // Null gives false and the same reference gives true. Otherwise the lists, the flag and the
      // unknown fields must all match.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!places_.Equals(other.places_)) return false;
      if (IsDirty != other.IsDirty) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each part, with the flag included only when true. For example, an
      // empty list with IsDirty false and no unknown fields hashes to 1 XOR the empty list's hash.
      int hash = 1;
      hash ^= places_.GetHashCode();
      if (IsDirty != false) hash ^= IsDirty.GetHashCode();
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
      // Fields go out in ascending field-number order. Tag 16 is (2 << 3) | 0, field 2 as a
      // varint.
      places_.WriteTo(ref output, _repeated_places_codec);
      if (IsDirty != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsDirty);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      size += places_.CalculateSize(_repeated_places_codec);
      if (IsDirty != false) {
        // One tag byte plus one byte for the bool varint. For example, IsDirty true with an empty
        // list and no unknown fields gives a size of 2.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PModuleRocketState other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries instead of replacing them, so merging 2 places into a
      // message holding 3 leaves 5. A false IsDirty in other never clears a true one here.
      places_.Add(other.places_);
      if (other.IsDirty != false) {
        IsDirty = other.IsDirty;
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
      // ReadTag returns 0 at the end of the input, or at the end of a length-limited nested
      // message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 appends to the list, so entries spread over the stream
            // accumulate in the order they were read.
            places_.AddEntriesFrom(ref input, _repeated_places_codec);
            break;
          }
          case 16: {
            // A later tag 16 overwrites an earlier one, so the last value read wins.
            IsDirty = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
