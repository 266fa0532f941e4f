/*
 * Holds a set of race coefficients as a protobuf message. It has two unsigned 64-bit values,
 * FirstPlace and FirstOrSecond, and two ordered lists of PBetTopThree and PBetExactOrder messages.
 * InternalMergeFrom fills an instance from wire data and appends list entries as they arrive.
 * InternalWriteTo and CalculateSize walk the four fields in field-number order and must agree.
 * Zero scalars and empty lists produce no bytes. Unrecognised tags are kept in _unknownFields, and
 * Clone, Equals, GetHashCode and MergeFrom all carry them along.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PRacesCoefficients : pb::IMessage<PRacesCoefficients>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory gives every parse a fresh, empty instance.
    /// </summary>
    private static readonly pb::MessageParser<PRacesCoefficients> _parser = new pb::MessageParser<PRacesCoefficients>(() => new PRacesCoefficients());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PRacesCoefficients> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches the descriptor by position 4 in the message list of GalleNoVsportRacesReflection,
      // so it depends on the order of messages in that reflection data.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportRacesReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PRacesCoefficients() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PRacesCoefficients(PRacesCoefficients other) : this() {
      firstPlace_ = other.firstPlace_;
      firstOrSecond_ = other.firstOrSecond_;
      // The lists are cloned together with their elements, so the copy and the source share no
      // PBetTopThree or PBetExactOrder instance.
      topThree_ = other.topThree_.Clone();
      exactOrder_ = other.exactOrder_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PRacesCoefficients Clone() {
      return new PRacesCoefficients(this);
    }

    /// <summary>Field number for the "first_place" field.</summary>
    public const int FirstPlaceFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as absent in writing, hashing and merging.
    /// </summary>
    private ulong firstPlace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong FirstPlace {
      get { return firstPlace_; }
      set {
        firstPlace_ = value;
      }
    }

    /// <summary>Field number for the "first_or_second" field.</summary>
    public const int FirstOrSecondFieldNumber = 2;
    private ulong firstOrSecond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong FirstOrSecond {
      get { return firstOrSecond_; }
      set {
        firstOrSecond_ = value;
      }
    }

    /// <summary>Field number for the "top_three" field.</summary>
    public const int TopThreeFieldNumber = 3;
    /// <summary>
    /// Tag 26 = field 3 &lt;&lt; 3 | wire type 2 (length-delimited); each element is written as
    /// tag, length, then body.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PBetTopThree> _repeated_topThree_codec
        = pb::FieldCodec.ForMessage(26, global::SolreTec.Internal.Proto.GalleNo.PBetTopThree.Parser);
    /// <summary>
    /// This list is readonly and has no setter, so callers edit this instance in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBetTopThree> topThree_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBetTopThree>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBetTopThree> TopThree {
      get { return topThree_; }
    }

    /// <summary>Field number for the "exact_order" field.</summary>
    public const int ExactOrderFieldNumber = 4;
    /// <summary>
    /// Tag 34 = field 4 &lt;&lt; 3 | wire type 2, and elements are framed the same way as in
    /// top_three.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PBetExactOrder> _repeated_exactOrder_codec
        = pb::FieldCodec.ForMessage(34, global::SolreTec.Internal.Proto.GalleNo.PBetExactOrder.Parser);
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBetExactOrder> exactOrder_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBetExactOrder>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBetExactOrder> ExactOrder {
      get { return exactOrder_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PRacesCoefficients);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PRacesCoefficients other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FirstPlace != other.FirstPlace) return false;
      if (FirstOrSecond != other.FirstOrSecond) return false;
      // List comparison goes element by element in order, so reordered entries make the messages
      // unequal.
      if(!topThree_.Equals(other.topThree_)) return false;
      if(!exactOrder_.Equals(other.exactOrder_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (FirstPlace != 0UL) hash ^= FirstPlace.GetHashCode();
      if (FirstOrSecond != 0UL) hash ^= FirstOrSecond.GetHashCode();
      // Lists are hashed whether or not they are empty, because the list hash covers its elements.
      hash ^= topThree_.GetHashCode();
      hash ^= exactOrder_.GetHashCode();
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
      if (FirstPlace != 0UL) {
        // Tag 8 = field 1 << 3 | wire type 0 (varint); FirstOrSecond uses tag 16 for field 2.
        output.WriteRawTag(8);
        output.WriteUInt64(FirstPlace);
      }
      if (FirstOrSecond != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(FirstOrSecond);
      }
      // Top-three entries come before exact-order entries, in field-number order, and an empty
      // list writes no bytes.
      topThree_.WriteTo(ref output, _repeated_topThree_codec);
      exactOrder_.WriteTo(ref output, _repeated_exactOrder_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (FirstPlace != 0UL) {
        // Tags below 128 take one byte, hence the 1 +. For example, FirstPlace = 1 adds 2 bytes,
        // while FirstPlace = 128 adds 3 because 128 needs two varint groups.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FirstPlace);
      }
      if (FirstOrSecond != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FirstOrSecond);
      }
      // Sums the tag, length prefix and body of each element; this must match what WriteTo emits
      // for the list.
      size += topThree_.CalculateSize(_repeated_topThree_codec);
      size += exactOrder_.CalculateSize(_repeated_exactOrder_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PRacesCoefficients other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot reset a coefficient to zero.
      if (other.FirstPlace != 0UL) {
        FirstPlace = other.FirstPlace;
      }
      if (other.FirstOrSecond != 0UL) {
        FirstOrSecond = other.FirstOrSecond;
      }
      // Both lists are appended, not replaced, so merging the same source twice doubles its
      // entries.
      topThree_.Add(other.topThree_);
      exactOrder_.Add(other.exactOrder_);
      // Combines the unknown fields of both sides so that none are lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes to InternalMergeFrom, which adds to the current contents.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, and
      // that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 in the low three bits marks an end-group, so this message ends there.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // A tag without a case is kept rather than dropped, so a round trip preserves it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If the tag appears more than once, the last value wins.
            FirstPlace = input.ReadUInt64();
            break;
          }
          case 16: {
            FirstOrSecond = input.ReadUInt64();
            break;
          }
          case 26: {
            // AddEntriesFrom reads the length-delimited element and appends it. Interleaved tag 26
            // and tag 34 entries each go to their own list in arrival order.
            topThree_.AddEntriesFrom(ref input, _repeated_topThree_codec);
            break;
          }
          case 34: {
            exactOrder_.AddEntriesFrom(ref input, _repeated_exactOrder_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
