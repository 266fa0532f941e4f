/*
 * Holds a protobuf message with three scalar fields, N1 and N2 as int32 and Kf as uint64, and
 * converts it to and from the protobuf wire format. Writing goes through WriteTo, then the
 * library's WriteRawMessage, then InternalWriteTo. Reading goes through
 * MergeFrom(CodedInputStream) or Parser, then ReadRawMessage, then InternalMergeFrom. A field
 * equal to zero counts as unset, so it is skipped when writing, sizing, hashing and merging. Tags
 * the class does not know are kept in _unknownFields, so they survive a read and write and take
 * part in equality.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PBetExactOrder : pb::IMessage<PBetExactOrder>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared by all callers. Its factory builds a new empty PBetExactOrder for every parse, so
    /// parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<PBetExactOrder> _parser = new pb::MessageParser<PBetExactOrder>(() => new PBetExactOrder());
    /// <summary>
    /// Stays null until a field with an unrecognised tag is read or merged. Each use either checks
    /// for null or passes it to an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PBetExactOrder> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Selects the type by its position in the reflection descriptor's message list, so that
      // index must match the message order in that descriptor.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportRacesReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PBetExactOrder() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PBetExactOrder(PBetExactOrder other) : this() {
      // Copies the three values directly and clones the unknown-field set, so the copy and the
      // source never share that set.
      n1_ = other.n1_;
      n2_ = other.n2_;
      kf_ = other.kf_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PBetExactOrder Clone() {
      return new PBetExactOrder(this);
    }

    /// <summary>Field number for the "n1" field.</summary>
    public const int N1FieldNumber = 1;
    private int n1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int N1 {
      get { return n1_; }
      set {
        n1_ = value;
      }
    }

    /// <summary>Field number for the "n2" field.</summary>
    public const int N2FieldNumber = 2;
    private int n2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int N2 {
      get { return n2_; }
      set {
        n2_ = value;
      }
    }

    /// <summary>Field number for the "kf" field.</summary>
    public const int KfFieldNumber = 3;
    /// <summary>
    /// Unsigned 64-bit. Every non-zero value is written, including values above long.MaxValue.
    /// </summary>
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
      return Equals(other as PBetExactOrder);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PBetExactOrder other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares fields in declaration order and stops at the first difference. Messages with
      // equal fields but different unknown fields are still unequal.
      if (N1 != other.N1) return false;
      if (N2 != other.N2) return false;
      if (Kf != other.Kf) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each non-zero field's hash, so a message whose fields are all
      // zero and that has no unknown fields hashes to 1.
      int hash = 1;
      if (N1 != 0) hash ^= N1.GetHashCode();
      if (N2 != 0) hash ^= N2.GetHashCode();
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
      if (N1 != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), computed as (1 << 3) | 0. Fields are written
        // in field-number order.
        output.WriteRawTag(8);
        // A negative N1 is sign-extended to 64 bits, so it takes ten varint bytes on the wire.
        output.WriteInt32(N1);
      }
      if (N2 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(N2);
      }
      if (Kf != 0UL) {
        // Tag 24 is field 3 as a varint, computed as (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteUInt64(Kf);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must add up exactly the bytes InternalWriteTo emits: one tag byte plus the varint length
      // for each non-zero field. For example, N1 = 300 needs two varint bytes, so it adds 3.
      int size = 0;
      if (N1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(N1);
      }
      if (N2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(N2);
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
    public void MergeFrom(PBetExactOrder other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field back to zero.
      if (other.N1 != 0) {
        N1 = other.N1;
      }
      if (other.N2 != 0) {
        N2 = other.N2;
      }
      if (other.Kf != 0UL) {
        Kf = other.Kf;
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
      // Reads until ReadTag returns 0, meaning the input or the enclosing length-limited message
      // has ended.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group. Returning lets whichever caller is reading that group
      // continue.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any other tag is stored as an unknown field rather than rejected. This includes a
            // known field number sent with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If the same field appears more than once, the last value read wins.
            N1 = input.ReadInt32();
            break;
          }
          case 16: {
            N2 = input.ReadInt32();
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
