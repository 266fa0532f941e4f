/*
 * Holds a protobuf message with three scalar fields, Num and Place as int32 and Kf as uint64, and
 * converts it to and from the protobuf wire format. Serialising runs WriteTo into the library's
 * WriteRawMessage and on to InternalWriteTo. Parsing runs MergeFrom(CodedInputStream) or Parser
 * into ReadRawMessage and on to InternalMergeFrom. Zero is the unset value for every field, so
 * zero fields are left out of the output, the size, the hash and merges. Unrecognised tags are
 * collected in _unknownFields, so they are written back out and compared in Equals.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PBetTopThree : pb::IMessage<PBetTopThree>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser serves every caller. Its factory returns a new empty PBetTopThree for each parse.
    /// </summary>
    private static readonly pb::MessageParser<PBetTopThree> _parser = new pb::MessageParser<PBetTopThree>(() => new PBetTopThree());
    /// <summary>
    /// Remains null until an unknown tag is parsed or merged in. Every use guards against null or
    /// goes through an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PBetTopThree> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The index is this message's position in the reflection descriptor's list and has to follow
      // the message order there.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportRacesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PBetTopThree() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PBetTopThree(PBetTopThree other) : this() {
      // Value fields are copied directly. The unknown-field set is cloned so that changes to one
      // message do not show up in the other.
      num_ = other.num_;
      place_ = other.place_;
      kf_ = other.kf_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PBetTopThree Clone() {
      return new PBetTopThree(this);
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 1;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "place" field.</summary>
    public const int PlaceFieldNumber = 2;
    private int place_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Place {
      get { return place_; }
      set {
        place_ = value;
      }
    }

    /// <summary>Field number for the "kf" field.</summary>
    public const int KfFieldNumber = 3;
    private ulong kf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Kf {
      get { return kf_; }
      set {
        kf_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PBetTopThree);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PBetTopThree other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks Num, then Place, then Kf, then the unknown fields. Any difference, even only in
      // unknown fields, makes the result false.
      if (Num != other.Num) return false;
      if (Place != other.Place) return false;
      if (Kf != other.Kf) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs the hashes of the non-zero fields into a seed of 1. A message with all fields zero
      // and no unknown fields therefore hashes to 1.
      int hash = 1;
      if (Num != 0) hash ^= Num.GetHashCode();
      if (Place != 0) hash ^= Place.GetHashCode();
      if (Kf != 0UL) hash ^= Kf.GetHashCode();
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
      if (Num != 0) {
        // Tag 8 means field 1, varint. Tag 16 below is (2 << 3) | 0 for field 2, and tag 24 is
        // field 3.
        output.WriteRawTag(8);
        // Negative Num or Place values are sign-extended, so each takes ten bytes as a varint.
        output.WriteInt32(Num);
      }
      if (Place != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Place);
      }
      if (Kf != 0UL) {
        output.WriteRawTag(24);
        // Kf is written as an unsigned varint of one to ten bytes, depending on its magnitude.
        output.WriteUInt64(Kf);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Has to equal the byte count InternalWriteTo produces. For example, Place = 1 costs 1 tag
      // byte plus 1 varint byte, so 2.
      int size = 0;
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (Place != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Place);
      }
      if (Kf != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Kf);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PBetTopThree other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // A zero in the source is treated as absent, so merging never clears a value that is already
      // set here.
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Place != 0) {
        Place = other.Place;
      }
      if (other.Kf != 0UL) {
        Kf = other.Kf;
      }
      // Unknown fields from other are appended, and a set is created here if this message had
      // none.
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
      // The loop ends when ReadTag returns 0, at the end of the input or of the current
      // length-limited message.
      while ((tag = input.ReadTag()) != 0) {
      // An end-group tag, wire type 4, ends this message's part of a group. Returning gives
      // control back to the group's reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags, and known field numbers with the wrong wire type, are kept as unknown
            // fields instead of causing an error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A repeated occurrence of field 1 overwrites the earlier value, so the last one read
            // is kept.
            Num = input.ReadInt32();
            break;
          }
          case 16: {
            Place = input.ReadInt32();
            break;
          }
          case 24: {
            Kf = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
