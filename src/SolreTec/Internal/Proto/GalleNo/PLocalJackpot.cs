/*
 * Holds one jackpot entry as a protobuf message: an unsigned Id, a Name, an unsigned Accumulate
 * value, an int Order and a signed MinBet. It has no repeated fields, so copying, merging and
 * equality all work field by field. Encoding and decoding follow the same path as the other
 * messages: WriteTo and MergeFrom(CodedInputStream) reach InternalWriteTo and InternalMergeFrom,
 * and CalculateSize follows the write rules to give the exact byte count. Any field at its default
 * (zero or the empty string) is left out of the output, and unrecognised fields are kept and
 * written back after the known ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PLocalJackpot : pb::IMessage<PLocalJackpot>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser that starts from a new PLocalJackpot and fills it through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PLocalJackpot> _parser = new pb::MessageParser<PLocalJackpot>(() => new PLocalJackpot());
    /// <summary>
    /// Null until an unrecognised field is seen; the methods below check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PLocalJackpot> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Unlike the other messages here, this one comes from GalleNoMainReflection, at position 12
      // of its MessageTypes list.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PLocalJackpot() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PLocalJackpot(PLocalJackpot other) : this() {
      // Every field is a value type or an immutable string, so a plain field copy gives an
      // independent message; only the unknown fields need cloning.
      id_ = other.id_;
      name_ = other.name_;
      accumulate_ = other.accumulate_;
      order_ = other.order_;
      minBet_ = other.minBet_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PLocalJackpot Clone() {
      return new PLocalJackpot(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private ulong id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        // Rejects null with ArgumentNullException, so Name is always a string and the Length
        // checks below are safe to call.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "accumulate" field.</summary>
    public const int AccumulateFieldNumber = 3;
    /// <summary>
    /// Written as an unsigned varint: values up to 127 take one byte, and the largest ulong takes
    /// 10.
    /// </summary>
    private ulong accumulate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Accumulate {
      get { return accumulate_; }
      set {
        accumulate_ = value;
      }
    }

    /// <summary>Field number for the "order" field.</summary>
    public const int OrderFieldNumber = 4;
    /// <summary>
    /// Signed 32-bit, but a negative Order is sign-extended and written as 10 bytes; for example,
    /// -1 costs 11 bytes with its tag.
    /// </summary>
    private int order_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order {
      get { return order_; }
      set {
        order_ = value;
      }
    }

    /// <summary>Field number for the "min_bet" field.</summary>
    public const int MinBetFieldNumber = 5;
    /// <summary>
    /// Signed 64-bit varint; zero means unset, so a MinBet of 0 is never sent and cannot overwrite
    /// another value in a merge.
    /// </summary>
    private long minBet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long MinBet {
      get { return minBet_; }
      set {
        minBet_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PLocalJackpot);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PLocalJackpot other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // String inequality compares by value, not by reference.
      if (Name != other.Name) return false;
      if (Accumulate != other.Accumulate) return false;
      if (Order != other.Order) return false;
      if (MinBet != other.MinBet) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields are skipped, so equal messages produce equal hashes.
      if (Id != 0UL) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Accumulate != 0UL) hash ^= Accumulate.GetHashCode();
      if (Order != 0) hash ^= Order.GetHashCode();
      if (MinBet != 0L) hash ^= MinBet.GetHashCode();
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
      // Written in field-number order, each field skipped at its default. An all-default message
      // with no unknown fields encodes to zero bytes.
      if (Id != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Accumulate != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(Accumulate);
      }
      // Tag 32 is field 4 as a varint; WriteInt32 sign-extends negative values to 64 bits.
      if (Order != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Order);
      }
      // Tag 40 is field 5 as a varint.
      if (MinBet != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(MinBet);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Accumulate != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Accumulate);
      }
      if (Order != 0) {
        // Example: Order = 5 adds 1 + 1 = 2 bytes, while Order = -5 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Order);
      }
      if (MinBet != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinBet);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PLocalJackpot other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite, so merging never clears a field back to zero
      // or to the empty string.
      if (other.Id != 0UL) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Accumulate != 0UL) {
        Accumulate = other.Accumulate;
      }
      // An Order of 0 in other cannot overwrite a non-zero Order here, even when 0 was sent
      // deliberately.
      if (other.Order != 0) {
        Order = other.Order;
      }
      if (other.MinBet != 0L) {
        MinBet = other.MinBet;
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
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks an end group; reading stops here.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below is kept in _unknownFields instead of being discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Id = input.ReadUInt64();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Accumulate = input.ReadUInt64();
            break;
          }
          case 32: {
            // ReadInt32 keeps the low 32 bits of the varint, so the 10-byte form written for a
            // negative Order reads back as the same negative number.
            Order = input.ReadInt32();
            break;
          }
          case 40: {
            // If a field appears more than once, the last value read wins.
            MinBet = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
