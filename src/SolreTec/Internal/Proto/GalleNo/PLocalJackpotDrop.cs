/*
 * Holds three numbers as one protobuf message: an unsigned 64-bit Id, a signed 64-bit Win and an
 * unsigned 32-bit Place. The static Parser creates an empty instance and fills it through
 * InternalMergeFrom. WriteTo passes the message to InternalWriteTo, and CalculateSize must agree
 * byte for byte with what that method emits. A field left at zero is not written, not hashed and
 * not merged, so zero and absent look the same on the wire and to Equals. Tags that have no case
 * in the reader are kept in _unknownFields and written back out, so a read-then-write round trip
 * keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PLocalJackpotDrop : pb::IMessage<PLocalJackpotDrop>
      , pb::IBufferMessage
  {
    /// <summary>
    /// A single parser is shared by all callers; its factory lambda returns a new empty message
    /// each time, and the parser then fills that message from the input.
    /// </summary>
    private static readonly pb::MessageParser<PLocalJackpotDrop> _parser = new pb::MessageParser<PLocalJackpotDrop>(() => new PLocalJackpotDrop());
    /// <summary>
    /// Stays null until a tag with no case in InternalMergeFrom arrives, or a clone or merge brings
    /// a set in; every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PLocalJackpotDrop> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message by its position in the message-type list of GalleNoMainReflection's
      // file descriptor; the index must follow that list's order, or reflection-based code such as
      // ToString would describe the wrong fields.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code that holds only an IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PLocalJackpotDrop() {
      // Partial hook that does nothing unless another part of the class implements it; the copy
      // constructor also runs it through this().
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PLocalJackpotDrop(PLocalJackpotDrop other) : this() {
      id_ = other.id_;
      win_ = other.win_;
      place_ = other.place_;
      // The three fields are value types, so assignment copies them; the unknown-field set is
      // cloned rather than shared, so later changes to either message do not show in the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PLocalJackpotDrop Clone() {
      // Returns an independent copy built by the copy constructor; changing the copy leaves this
      // message as it was.
      return new PLocalJackpotDrop(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as unset: it is skipped when writing, sizing, hashing and
    /// merging.
    /// </summary>
    private ulong id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Id {
      get { return id_; }
      set {
        // Any ulong is accepted with no check, and setting 0 removes the field from the encoding.
        id_ = value;
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 2;
    /// <summary>
    /// Signed, and written with WriteInt64, so a negative value takes the full ten-byte varint; for
    /// example, Win = -1 costs 1 tag byte plus 10 value bytes.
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

    /// <summary>Field number for the "place" field.</summary>
    public const int PlaceFieldNumber = 3;
    /// <summary>
    /// Values below 128 fit in one varint byte; for example, Place = 3 is written as tag 24
    /// followed by the single byte 3.
    /// </summary>
    private uint place_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Place {
      get { return place_; }
      set {
        place_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast turns null or any other type into null, and the typed overload then returns
      // false.
      return Equals(other as PLocalJackpotDrop);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PLocalJackpotDrop other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Stops at the first field that differs; unknown fields are compared last, so messages with
      // equal known values but different extra data are unequal.
      if (Id != other.Id) return false;
      if (Win != other.Win) return false;
      if (Place != other.Place) return false;
      // Static object.Equals: two null sets count as equal, and one null set against a non-null
      // set counts as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field, so a zero field and an unset field hash
      // alike, just as Equals treats them. For example, Id = 5 with the other fields zero gives 1
      // ^ 5 = 4.
      int hash = 1;
      if (Id != 0UL) hash ^= Id.GetHashCode();
      if (Win != 0L) hash ^= Win.GetHashCode();
      if (Place != 0) hash ^= Place.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text; the DebuggerDisplay attribute on the class shows this
      // string in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Goes through the buffer-based write path, which ends in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in number order, each as a one-byte tag followed by a varint. The tag
      // is the field number shifted left three bits, with wire type 0: Id (1) gives 8, Win (2)
      // gives 16 and Place (3) gives 24.
      if (Id != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      if (Win != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Win);
      }
      if (Place != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Place);
      }
      // Unknown fields are written after the known ones, so data this type cannot read still
      // passes through.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Each field that is present adds one tag byte plus the length of its varint; for example,
      // Id = 300 adds 1 + 2 = 3 bytes, and an all-zero message with no unknown fields has a size
      // of 0.
      int size = 0;
      if (Id != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (Win != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Win);
      }
      if (Place != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Place);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PLocalJackpotDrop other) {
      // A null source is ignored, and no exception is thrown.
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite, so a merge can never set a field back to zero.
      if (other.Id != 0UL) {
        Id = other.Id;
      }
      if (other.Win != 0L) {
        Win = other.Win;
      }
      if (other.Place != 0) {
        Place = other.Place;
      }
      // Unknown fields from both messages are combined; neither set replaces the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads fields until the input ends; a value in the input replaces the current one, and
      // fields absent from the input keep their values.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group; returning here hands control back to whoever opened
      // the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // A tag with no case, which includes a known field number sent with an unexpected wire
            // type, is stored as unknown data instead of causing a failure.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If a field appears more than once in the input, the last value wins.
            Id = input.ReadUInt64();
            break;
          }
          case 16: {
            Win = input.ReadInt64();
            break;
          }
          case 24: {
            Place = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
