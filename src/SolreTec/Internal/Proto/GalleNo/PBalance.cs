/*
 * PBalance is a protobuf message holding a credit amount, a list of free games and a currency
 * code. It is parsed and written through the Google.Protobuf buffer interfaces. Its descriptor
 * comes from the first message of the common file. InternalWriteTo and CalculateSize must agree
 * byte for byte. Both skip fields at their default value: zero credits, an empty currency, no free
 * games. InternalMergeFrom reads those fields back by tag. Tags it does not recognize are kept in
 * _unknownFields, so they survive a parse and re-serialize round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PBalance : pb::IMessage<PBalance>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser builds each decoded message through the parameterless constructor.
    /// </summary>
    private static readonly pb::MessageParser<PBalance> _parser = new pb::MessageParser<PBalance>(() => new PBalance());
    /// <summary>
    /// Stays null until an unrecognized field is read or merged, so the write, size and hash code
    /// all check for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PBalance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the common file's descriptor;
      // reordering those messages would bind it to the wrong schema.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoCommonReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PBalance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PBalance(PBalance other) : this() {
      // Credits and currency are immutable values and can be assigned directly. The free-games
      // list gets its own RepeatedField, so adding to the copy does not change the source.
      credits_ = other.credits_;
      freeGames_ = other.freeGames_.Clone();
      currency_ = other.currency_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PBalance Clone() {
      return new PBalance(this);
    }

    /// <summary>Field number for the "credits" field.</summary>
    public const int CreditsFieldNumber = 1;
    private long credits_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Credits {
      get { return credits_; }
      set {
        credits_ = value;
      }
    }

    /// <summary>Field number for the "free_games" field.</summary>
    public const int FreeGamesFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, length-delimited: (3 &lt;&lt; 3) | 2. Each free game is
    /// written as its own tagged element.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PFreeGame> _repeated_freeGames_codec
        = pb::FieldCodec.ForMessage(26, global::SolreTec.Internal.Proto.GalleNo.PFreeGame.Parser);
    /// <summary>
    /// Readonly and never null, so callers add to FreeGames rather than replacing it, and an empty
    /// list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PFreeGame> freeGames_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PFreeGame>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PFreeGame> FreeGames {
      get { return freeGames_; }
    }

    /// <summary>Field number for the "currency" field.</summary>
    public const int CurrencyFieldNumber = 6;
    /// <summary>
    /// Starts as empty rather than null, which lets the Length checks below run without a null
    /// test.
    /// </summary>
    private string currency_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Currency {
      get { return currency_; }
      set {
        // Assigning null throws ArgumentNullException, so Currency can never be null.
        currency_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PBalance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PBalance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Credits != other.Credits) return false;
      // RepeatedField equality compares element by element in order, so the same games in a
      // different order make two balances unequal.
      if(!freeGames_.Equals(other.freeGames_)) return false;
      if (Currency != other.Currency) return false;
      // Unknown fields count too. Two balances with equal known fields but different unrecognized
      // data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are skipped, matching how they are omitted on the wire. Credits of 0 leaves
      // hash unchanged.
      if (Credits != 0L) hash ^= Credits.GetHashCode();
      hash ^= freeGames_.GetHashCode();
      if (Currency.Length != 0) hash ^= Currency.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces a JSON-style text for debugging; the debugger display shows this string.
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
      // Tag 8 is field 1 as a varint: (1 << 3) | 0. A positive balance such as 300 is written as
      // the tag byte plus two varint bytes. A negative value always takes ten varint bytes.
      if (Credits != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Credits);
      }
      // Writes one tag-26 entry per free game. An empty list writes nothing.
      freeGames_.WriteTo(ref output, _repeated_freeGames_codec);
      // Tag 50 is field 6, length-delimited: (6 << 3) | 2.
      if (Currency.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Currency);
      }
      // Unrecognized fields are appended last, after the known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Credits != 0L) {
        // The extra 1 is the one-byte tag. For Credits = 300, ComputeInt64Size gives 2, so this
        // adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Credits);
      }
      // Must use the same codec as the write path, or the computed size would differ from the
      // bytes written.
      size += freeGames_.CalculateSize(_repeated_freeGames_codec);
      if (Currency.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Currency);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PBalance other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset Credits to 0 or Currency to
      // empty.
      if (other.Credits != 0L) {
        Credits = other.Credits;
      }
      // Free games are appended, not replaced. Merging a balance with two games into one with one
      // yields three.
      freeGames_.Add(other.freeGames_);
      if (other.Currency.Length != 0) {
        Currency = other.Currency;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the buffer-based InternalMergeFrom below through the ParseContext path.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current message limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group. Returning here hands control back to the enclosing
      // parser.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not handled below, including a known field number with an unexpected wire
            // type, is stored rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Credits = input.ReadInt64();
            break;
          }
          // Each occurrence of tag 26 adds one decoded free game, so repeated tags accumulate in
          // order.
          case 26: {
            freeGames_.AddEntriesFrom(ref input, _repeated_freeGames_codec);
            break;
          }
          case 50: {
            Currency = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
