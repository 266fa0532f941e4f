/*
 * Defines a protobuf message holding a signed 64-bit credit amount, a currency string, a list of
 * PWebFreeGames entries and an unsigned place value, with binary serialization, parsing, merging,
 * cloning and value equality. InternalWriteTo and CalculateSize walk the fields in the same order
 * with the same skip rules, so the computed size matches the bytes written. InternalMergeFrom maps
 * wire tags to fields, appends list entries as they arrive, and keeps unrecognized tags in
 * _unknownFields for writing back. The list is created once and exposed only through a getter, so
 * callers change its contents in place.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PWebBalance : pb::IMessage<PWebBalance>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PWebBalance> _parser = new pb::MessageParser<PWebBalance>(() => new PWebBalance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PWebBalance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 ties this class to its position among the descriptor's message types.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebBalance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebBalance(PWebBalance other) : this() {
      credits_ = other.credits_;
      currency_ = other.currency_;
      // The list is cloned, so adding to or removing from the copy's list leaves the original's
      // list unchanged.
      freeGames_ = other.freeGames_.Clone();
      place_ = other.place_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebBalance Clone() {
      return new PWebBalance(this);
    }

    /// <summary>Field number for the "credits" field.</summary>
    public const int CreditsFieldNumber = 1;
    /// <summary>
    /// Zero counts as unset. It is neither written nor hashed, and MergeFrom does not copy it over
    /// a non-zero value.
    /// </summary>
    private long credits_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Credits {
      get { return credits_; }
      set {
        credits_ = value;
      }
    }

    /// <summary>Field number for the "currency" field.</summary>
    public const int CurrencyFieldNumber = 2;
    private string currency_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Currency {
      get { return currency_; }
      set {
        currency_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "free_games" field.</summary>
    public const int FreeGamesFieldNumber = 3;
    /// <summary>
    /// Codec for the list elements using tag 26 (field 3, length-delimited). The same codec drives
    /// writing, sizing and parsing of the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PWebFreeGames> _repeated_freeGames_codec
        = pb::FieldCodec.ForMessage(26, global::SolreTec.Internal.Proto.GalleNo.PWebFreeGames.Parser);
    /// <summary>
    /// Readonly and never null. FreeGames has no setter, so the list is only ever changed by
    /// editing its contents.
    /// </summary>
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PWebFreeGames> freeGames_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PWebFreeGames>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PWebFreeGames> FreeGames {
      get { return freeGames_; }
    }

    /// <summary>Field number for the "place" field.</summary>
    public const int PlaceFieldNumber = 4;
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
      return Equals(other as PWebBalance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PWebBalance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Credits != other.Credits) return false;
      if (Currency != other.Currency) return false;
      // The lists are compared element by element in order, so the same entries in a different
      // order are unequal.
      if(!freeGames_.Equals(other.freeGames_)) return false;
      if (Place != other.Place) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Credits != 0L) hash ^= Credits.GetHashCode();
      if (Currency.Length != 0) hash ^= Currency.GetHashCode();
      // The list hash is mixed in unconditionally. An empty list contributes the same value every
      // time, so equal messages still hash alike.
      hash ^= freeGames_.GetHashCode();
      if (Place != 0) hash ^= Place.GetHashCode();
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
      // Tag 8 is field 1 as a varint (1 << 3 | 0). WriteInt64 takes ten bytes for a negative
      // amount, while 300 takes two (0xAC 0x02), three with the tag.
      if (Credits != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Credits);
      }
      if (Currency.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Currency);
      }
      // Writes one tag-26 entry per element, each with its own length prefix; an empty list writes
      // nothing.
      freeGames_.WriteTo(ref output, _repeated_freeGames_codec);
      if (Place != 0) {
        // Tag 32 is field 4 as a varint (4 << 3 | 0 = 32).
        output.WriteRawTag(32);
        output.WriteUInt32(Place);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Credits != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Credits);
      }
      if (Currency.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Currency);
      }
      // Adds tag, length prefix and body for each element through the shared codec, which gives 0
      // for an empty list.
      size += freeGames_.CalculateSize(_repeated_freeGames_codec);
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
    public void MergeFrom(PWebBalance other) {
      if (other == null) {
        return;
      }
      // Non-zero numbers and a non-empty currency overwrite; a zero or empty value in the source
      // leaves the current value in place.
      if (other.Credits != 0L) {
        Credits = other.Credits;
      }
      if (other.Currency.Length != 0) {
        Currency = other.Currency;
      }
      // Source entries are appended after the existing ones, not merged by position, so merging
      // the same source twice doubles them.
      freeGames_.Add(other.freeGames_);
      if (other.Place != 0) {
        Place = other.Place;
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
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Credits = input.ReadInt64();
            break;
          }
          case 18: {
            Currency = input.ReadString();
            break;
          }
          case 26: {
            // Each tag-26 occurrence adds an entry, so entries spread across the input accumulate
            // in the order read.
            freeGames_.AddEntriesFrom(ref input, _repeated_freeGames_codec);
            break;
          }
          case 32: {
            Place = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
