/*
 * Defines a Protocol Buffers message holding scalar numbers, strings and two enums, plus repeated
 * integer and string lists, nested win, bonus and extra messages, and a repeated list of nested
 * messages of its own type. Values arrive through property setters, through MergeFrom(PSpin), or
 * through parsing via Parser, which ends in InternalMergeFrom. They leave through WriteTo, which
 * ends in InternalWriteTo, and CalculateSize predicts the encoded length. Serializing, sizing,
 * hashing and merging share one rule: a scalar at its default (zero, empty string or Undefined)
 * counts as unset and is skipped. Tags that parsing does not recognise are kept in _unknownFields
 * and written back after the known fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>
  /// Implements IBufferMessage as well as IMessage, so the library can parse and write through
  /// span-based contexts instead of stream wrappers; FreeGames nests instances of this same type,
  /// so a message can form a tree of any depth.
  /// </summary>
  public sealed class PSpin : pb::IMessage<PSpin>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates an empty instance for each parse; parsed data is then
    /// merged into that instance through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PSpin> _parser = new pb::MessageParser<PSpin>(() => new PSpin());
    /// <summary>
    /// Stays null until parsing meets an unrecognised tag or a merge brings unknown data in, so
    /// every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PSpin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the first message type registered in the reflection descriptor for this proto
      // file; the index must match the position of this message in that file.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoSpinReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PSpin() {
    }

    /// <summary>
    /// Copy constructor behind Clone: scalars and strings are assigned directly (strings are
    /// immutable), and each repeated field is cloned so the copy never shares a list with the
    /// source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PSpin(PSpin other) : this() {
      id_ = other.id_;
      slug_ = other.slug_;
      eco_ = other.eco_;
      line_ = other.line_;
      bet_ = other.bet_;
      ver_ = other.ver_;
      type_ = other.type_;
      cost_ = other.cost_;
      time_ = other.time_;
      win_ = other.win_;
      totalWin_ = other.totalWin_;
      // RepeatedField.Clone copies its elements, and for message element types it clones each
      // element, so nested win objects, free games and bonuses are deep-copied as well.
      reels_ = other.reels_.Clone();
      reelsAdd_ = other.reelsAdd_.Clone();
      events_ = other.events_.Clone();
      state_ = other.state_;
      winObjects_ = other.winObjects_.Clone();
      freeGames_ = other.freeGames_.Clone();
      // Extra is the only singular message field, so a null check is needed here; a missing Extra
      // stays missing in the copy rather than becoming an empty message.
      extra_ = other.extra_ != null ? other.extra_.Clone() : null;
      double_ = other.double_.Clone();
      bonuses_ = other.bonuses_.Clone();
      spinTime_ = other.spinTime_;
      // UnknownFieldSet.Clone accepts null and returns null, so a source without unknown fields
      // yields a copy without them too.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PSpin Clone() {
      return new PSpin(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1 is written as an unsigned varint; it is sent only when non-zero.
    /// </summary>
    private ulong id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "slug" field.</summary>
    public const int SlugFieldNumber = 2;
    private string slug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Slug {
      get { return slug_; }
      set {
        // CheckNotNull throws ArgumentNullException for a null value, so every string field is
        // non-null at all times and the Length checks further down need no null guard.
        slug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "eco" field.</summary>
    public const int EcoFieldNumber = 3;
    private string eco_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Eco {
      get { return eco_; }
      set {
        eco_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "line" field.</summary>
    public const int LineFieldNumber = 4;
    private int line_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Line {
      get { return line_; }
      set {
        line_ = value;
      }
    }

    /// <summary>Field number for the "bet" field.</summary>
    public const int BetFieldNumber = 5;
    private int bet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Bet {
      get { return bet_; }
      set {
        bet_ = value;
      }
    }

    /// <summary>Field number for the "ver" field.</summary>
    public const int VerFieldNumber = 6;
    private string ver_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ver {
      get { return ver_; }
      set {
        ver_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 7;
    /// <summary>
    /// Undefined is the unset marker for this enum: it is never written, and merges never copy it
    /// over an existing value.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PSpinType type_ = global::SolreTec.Internal.Proto.GalleNo.PSpinType.Undefined;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTec.Internal.Proto.GalleNo.PSpinType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "cost" field.</summary>
    public const int CostFieldNumber = 8;
    private long cost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Cost {
      get { return cost_; }
      set {
        cost_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 9;
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 10;
    private ulong win_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    /// <summary>Field number for the "totalWin" field.</summary>
    public const int TotalWinFieldNumber = 11;
    private ulong totalWin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TotalWin {
      get { return totalWin_; }
      set {
        totalWin_ = value;
      }
    }

    /// <summary>Field number for the "reels" field.</summary>
    public const int ReelsFieldNumber = 12;
    /// <summary>
    /// Codec tag 98 is (12 &lt;&lt; 3) | 2, the packed form of field 12; parsing also accepts the
    /// unpacked tag 96, and both are handled further down.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reels_codec
        = pb::FieldCodec.ForInt32(98);
    /// <summary>
    /// Repeated fields are readonly and exposed only through getters, so callers change their
    /// contents but never replace the list; this lets Clone, MergeFrom and parsing rely on them
    /// never being null.
    /// </summary>
    private readonly pbc::RepeatedField<int> reels_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Reels {
      get { return reels_; }
    }

    /// <summary>Field number for the "reelsAdd" field.</summary>
    public const int ReelsAddFieldNumber = 13;
    /// <summary>
    /// Tag 106 is (13 &lt;&lt; 3) | 2, the packed form of field 13; the unpacked tag 104 is also
    /// read.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reelsAdd_codec
        = pb::FieldCodec.ForInt32(106);
    private readonly pbc::RepeatedField<int> reelsAdd_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ReelsAdd {
      get { return reelsAdd_; }
    }

    /// <summary>Field number for the "events" field.</summary>
    public const int EventsFieldNumber = 14;
    /// <summary>
    /// Tag 114 is (14 &lt;&lt; 3) | 2; strings are always length-delimited, so there is only one
    /// tag for them and no packed variant.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_events_codec
        = pb::FieldCodec.ForString(114);
    private readonly pbc::RepeatedField<string> events_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Events {
      get { return events_; }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 15;
    /// <summary>
    /// The second enum field uses Undefined as its unset marker, the same way Type does.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PSpinStates state_ = global::SolreTec.Internal.Proto.GalleNo.PSpinStates.Undefined;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTec.Internal.Proto.GalleNo.PSpinStates State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "winObjects" field.</summary>
    public const int WinObjectsFieldNumber = 20;
    /// <summary>
    /// Field 20 gives tag (20 &lt;&lt; 3) | 2 = 162, which no longer fits in seven bits, so it
    /// takes two bytes on the wire; the codec accounts for that when sizing.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PWinObject> _repeated_winObjects_codec
        = pb::FieldCodec.ForMessage(162, global::SolreTec.Internal.Proto.GalleNo.PWinObject.Parser);
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PWinObject> winObjects_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PWinObject>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PWinObject> WinObjects {
      get { return winObjects_; }
    }

    /// <summary>Field number for the "freeGames" field.</summary>
    public const int FreeGamesFieldNumber = 21;
    /// <summary>
    /// Each element is a full nested message of this same type, parsed recursively with this
    /// class's own Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PSpin> _repeated_freeGames_codec
        = pb::FieldCodec.ForMessage(170, global::SolreTec.Internal.Proto.GalleNo.PSpin.Parser);
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PSpin> freeGames_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PSpin>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PSpin> FreeGames {
      get { return freeGames_; }
    }

    /// <summary>Field number for the "extra" field.</summary>
    public const int ExtraFieldNumber = 25;
    /// <summary>
    /// Singular message field: null means absent, which differs from an empty PSpinExtra, since an
    /// empty one is still written as a zero-length message.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PSpinExtra extra_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SolreTec.Internal.Proto.GalleNo.PSpinExtra Extra {
      get { return extra_; }
      set {
        extra_ = value;
      }
    }

    /// <summary>Field number for the "double" field.</summary>
    public const int DoubleFieldNumber = 26;
    /// <summary>
    /// Tag 210 is (26 &lt;&lt; 3) | 2, the packed form; the unpacked tag 208 is also accepted when
    /// reading.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_double_codec
        = pb::FieldCodec.ForInt32(210);
    private readonly pbc::RepeatedField<int> double_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Double {
      get { return double_; }
    }

    /// <summary>Field number for the "bonuses" field.</summary>
    public const int BonusesFieldNumber = 27;
    /// <summary>
    /// Tag 218 is (27 &lt;&lt; 3) | 2; each element is a length-delimited PWinBonus message.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PWinBonus> _repeated_bonuses_codec
        = pb::FieldCodec.ForMessage(218, global::SolreTec.Internal.Proto.GalleNo.PWinBonus.Parser);
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PWinBonus> bonuses_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PWinBonus>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PWinBonus> Bonuses {
      get { return bonuses_; }
    }

    /// <summary>Field number for the "spinTime" field.</summary>
    public const int SpinTimeFieldNumber = 30;
    /// <summary>
    /// Field 30 is a varint with tag (30 &lt;&lt; 3) | 0 = 240, which encodes to the two bytes 240
    /// and 1 in the writer below.
    /// </summary>
    private long spinTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SpinTime {
      get { return spinTime_; }
      set {
        spinTime_ = value;
      }
    }

    /// <summary>
    /// Routes to the typed overload; any object that is not a PSpin becomes null there and compares
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PSpin);
    }

    /// <summary>
    /// Value equality across every field, including nested messages, list contents and unknown
    /// fields; it returns false at the first field that differs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PSpin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared directly; strings use ordinal value equality through the == operator.
      if (Id != other.Id) return false;
      if (Slug != other.Slug) return false;
      if (Eco != other.Eco) return false;
      if (Line != other.Line) return false;
      if (Bet != other.Bet) return false;
      if (Ver != other.Ver) return false;
      if (Type != other.Type) return false;
      if (Cost != other.Cost) return false;
      if (Time != other.Time) return false;
      if (Win != other.Win) return false;
      if (TotalWin != other.TotalWin) return false;
      // RepeatedField.Equals compares element by element in order, so the same values in a
      // different order make the messages unequal.
      if(!reels_.Equals(other.reels_)) return false;
      if(!reelsAdd_.Equals(other.reelsAdd_)) return false;
      if(!events_.Equals(other.events_)) return false;
      if (State != other.State) return false;
      if(!winObjects_.Equals(other.winObjects_)) return false;
      if(!freeGames_.Equals(other.freeGames_)) return false;
      // object.Equals handles the cases where one or both Extra values are null before calling the
      // message's own Equals.
      if (!object.Equals(Extra, other.Extra)) return false;
      if(!double_.Equals(other.double_)) return false;
      if(!bonuses_.Equals(other.bonuses_)) return false;
      if (SpinTime != other.SpinTime) return false;
      // Two messages with null unknown-field sets compare equal here, so messages parsed without
      // unknown data match ones built in code.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Combines field hashes with XOR, starting from 1; scalars at their default are skipped,
    /// matching the rule that decides which fields are serialized.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0UL) hash ^= Id.GetHashCode();
      if (Slug.Length != 0) hash ^= Slug.GetHashCode();
      if (Eco.Length != 0) hash ^= Eco.GetHashCode();
      if (Line != 0) hash ^= Line.GetHashCode();
      if (Bet != 0) hash ^= Bet.GetHashCode();
      if (Ver.Length != 0) hash ^= Ver.GetHashCode();
      if (Type != global::SolreTec.Internal.Proto.GalleNo.PSpinType.Undefined) hash ^= Type.GetHashCode();
      if (Cost != 0L) hash ^= Cost.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      if (Win != 0UL) hash ^= Win.GetHashCode();
      if (TotalWin != 0UL) hash ^= TotalWin.GetHashCode();
      // Repeated fields always contribute, because an empty list has a fixed hash and so leaves
      // the result consistent between equal messages.
      hash ^= reels_.GetHashCode();
      hash ^= reelsAdd_.GetHashCode();
      hash ^= events_.GetHashCode();
      if (State != global::SolreTec.Internal.Proto.GalleNo.PSpinStates.Undefined) hash ^= State.GetHashCode();
      hash ^= winObjects_.GetHashCode();
      hash ^= freeGames_.GetHashCode();
      // Extra contributes only when present, so a null Extra and a message without that field hash
      // the same.
      if (extra_ != null) hash ^= Extra.GetHashCode();
      hash ^= double_.GetHashCode();
      hash ^= bonuses_.GetHashCode();
      if (SpinTime != 0L) hash ^= SpinTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for diagnostics; that output is meant for reading, and nothing
      // here parses it back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage detects the IBufferMessage implementation and calls InternalWriteTo with a
      // write context over the stream.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the known fields in field-number order and then the unknown fields; each scalar is
    /// written only when it differs from its default, so an all-default message encodes to zero
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Id != 0UL) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint; each tag in this method follows the same
        // rule, for example 18 = (2 << 3) | 2 for a length-delimited string.
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      if (Slug.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Slug);
      }
      if (Eco.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Eco);
      }
      if (Line != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Line);
      }
      if (Bet != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Bet);
      }
      if (Ver.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Ver);
      }
      if (Type != global::SolreTec.Internal.Proto.GalleNo.PSpinType.Undefined) {
        output.WriteRawTag(56);
        output.WriteEnum((int) Type);
      }
      if (Cost != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(Cost);
      }
      if (Time != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(Time);
      }
      if (Win != 0UL) {
        output.WriteRawTag(80);
        output.WriteUInt64(Win);
      }
      if (TotalWin != 0UL) {
        output.WriteRawTag(88);
        output.WriteUInt64(TotalWin);
      }
      // Each repeated field writes through its codec, which emits nothing for an empty list and
      // uses the packed layout for the int32 lists.
      reels_.WriteTo(ref output, _repeated_reels_codec);
      reelsAdd_.WriteTo(ref output, _repeated_reelsAdd_codec);
      events_.WriteTo(ref output, _repeated_events_codec);
      if (State != global::SolreTec.Internal.Proto.GalleNo.PSpinStates.Undefined) {
        output.WriteRawTag(120);
        output.WriteEnum((int) State);
      }
      winObjects_.WriteTo(ref output, _repeated_winObjects_codec);
      freeGames_.WriteTo(ref output, _repeated_freeGames_codec);
      if (extra_ != null) {
        // Field 25 with wire type 2 gives tag 202, which as a varint is the bytes 202 and 1,
        // because 202 has its high bit set and spills into a second byte.
        output.WriteRawTag(202, 1);
        output.WriteMessage(Extra);
      }
      double_.WriteTo(ref output, _repeated_double_codec);
      bonuses_.WriteTo(ref output, _repeated_bonuses_codec);
      if (SpinTime != 0L) {
        // Tag 240 is field 30 as a varint, again encoded over two bytes: 240 and 1.
        output.WriteRawTag(240, 1);
        output.WriteInt64(SpinTime);
      }
      // Unknown fields go last so that data kept from parsing survives a parse-then-write round
      // trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must agree byte for byte with InternalWriteTo, since the library sizes output buffers from
    /// it; a field added to one method has to be added to the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0UL) {
        // One byte for the tag plus the varint size of the value; for example, Id = 300 needs a
        // two-byte varint, giving 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (Slug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Slug);
      }
      if (Eco.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Eco);
      }
      if (Line != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Line);
      }
      if (Bet != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bet);
      }
      if (Ver.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ver);
      }
      if (Type != global::SolreTec.Internal.Proto.GalleNo.PSpinType.Undefined) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Cost != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Cost);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (Win != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Win);
      }
      if (TotalWin != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TotalWin);
      }
      // The repeated-field codecs include their own tag and packing overhead, so no constant is
      // added for them here.
      size += reels_.CalculateSize(_repeated_reels_codec);
      size += reelsAdd_.CalculateSize(_repeated_reelsAdd_codec);
      size += events_.CalculateSize(_repeated_events_codec);
      if (State != global::SolreTec.Internal.Proto.GalleNo.PSpinStates.Undefined) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      size += winObjects_.CalculateSize(_repeated_winObjects_codec);
      size += freeGames_.CalculateSize(_repeated_freeGames_codec);
      if (extra_ != null) {
        // Two tag bytes because 202 needs a two-byte varint; ComputeMessageSize already includes
        // the length prefix and the body of Extra.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Extra);
      }
      size += double_.CalculateSize(_repeated_double_codec);
      size += bonuses_.CalculateSize(_repeated_bonuses_codec);
      if (SpinTime != 0L) {
        // Two tag bytes as well, since the tag 240 is above 127.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(SpinTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one: non-default scalars overwrite, lists append, and Extra
    /// merges recursively.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PSpin other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Because defaults are skipped, a merge can never reset a field to zero; for example, if
      // this Bet is 5 and other.Bet is 0, Bet stays 5.
      if (other.Id != 0UL) {
        Id = other.Id;
      }
      if (other.Slug.Length != 0) {
        Slug = other.Slug;
      }
      if (other.Eco.Length != 0) {
        Eco = other.Eco;
      }
      if (other.Line != 0) {
        Line = other.Line;
      }
      if (other.Bet != 0) {
        Bet = other.Bet;
      }
      if (other.Ver.Length != 0) {
        Ver = other.Ver;
      }
      if (other.Type != global::SolreTec.Internal.Proto.GalleNo.PSpinType.Undefined) {
        Type = other.Type;
      }
      if (other.Cost != 0L) {
        Cost = other.Cost;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
      if (other.Win != 0UL) {
        Win = other.Win;
      }
      if (other.TotalWin != 0UL) {
        TotalWin = other.TotalWin;
      }
      // Lists are appended, not replaced; merging a message with itself doubles every list.
      reels_.Add(other.reels_);
      reelsAdd_.Add(other.reelsAdd_);
      events_.Add(other.events_);
      if (other.State != global::SolreTec.Internal.Proto.GalleNo.PSpinStates.Undefined) {
        State = other.State;
      }
      winObjects_.Add(other.winObjects_);
      freeGames_.Add(other.freeGames_);
      // Extra is created on demand and then merged field by field, so existing values in this
      // Extra that the other leaves at default are kept.
      if (other.extra_ != null) {
        if (extra_ == null) {
          Extra = new global::SolreTec.Internal.Proto.GalleNo.PSpinExtra();
        }
        Extra.MergeFrom(other.Extra);
      }
      double_.Add(other.double_);
      bonuses_.Add(other.bonuses_);
      if (other.SpinTime != 0L) {
        SpinTime = other.SpinTime;
      }
      // Combines both unknown-field sets, starting one if this message had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls InternalMergeFrom with a parse context, so this method also merges
      // rather than replacing existing content.
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until the input ends and dispatches on each full tag value, so a field appearing
    /// twice ends with the last scalar value and with concatenated lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the current message or input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including one with an unexpected wire type for a known
            // field, is stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Each case matches the complete decoded tag, that is the field number and wire type
          // together, for example 8 for field 1 as a varint.
          case 8: {
            Id = input.ReadUInt64();
            break;
          }
          case 18: {
            Slug = input.ReadString();
            break;
          }
          case 26: {
            Eco = input.ReadString();
            break;
          }
          case 32: {
            Line = input.ReadInt32();
            break;
          }
          case 40: {
            Bet = input.ReadInt32();
            break;
          }
          case 50: {
            Ver = input.ReadString();
            break;
          }
          case 56: {
            Type = (global::SolreTec.Internal.Proto.GalleNo.PSpinType) input.ReadEnum();
            break;
          }
          case 64: {
            Cost = input.ReadInt64();
            break;
          }
          case 72: {
            Time = input.ReadInt64();
            break;
          }
          case 80: {
            Win = input.ReadUInt64();
            break;
          }
          case 88: {
            TotalWin = input.ReadUInt64();
            break;
          }
          // Both the packed (98) and unpacked (96) forms of field 12 are accepted, so input from
          // either encoding parses into the same list.
          case 98:
          case 96: {
            reels_.AddEntriesFrom(ref input, _repeated_reels_codec);
            break;
          }
          case 106:
          case 104: {
            reelsAdd_.AddEntriesFrom(ref input, _repeated_reelsAdd_codec);
            break;
          }
          case 114: {
            events_.AddEntriesFrom(ref input, _repeated_events_codec);
            break;
          }
          case 120: {
            State = (global::SolreTec.Internal.Proto.GalleNo.PSpinStates) input.ReadEnum();
            break;
          }
          case 162: {
            winObjects_.AddEntriesFrom(ref input, _repeated_winObjects_codec);
            break;
          }
          case 170: {
            freeGames_.AddEntriesFrom(ref input, _repeated_freeGames_codec);
            break;
          }
          // The decoded tag is 202 even though it was two bytes on the wire; a repeated occurrence
          // merges into the existing Extra instead of replacing it.
          case 202: {
            if (extra_ == null) {
              Extra = new global::SolreTec.Internal.Proto.GalleNo.PSpinExtra();
            }
            input.ReadMessage(Extra);
            break;
          }
          // Packed tag 210 and unpacked tag 208 of field 26 are both accepted.
          case 210:
          case 208: {
            double_.AddEntriesFrom(ref input, _repeated_double_codec);
            break;
          }
          case 218: {
            bonuses_.AddEntriesFrom(ref input, _repeated_bonuses_codec);
            break;
          }
          // Decoded tag 240 for field 30; a repeated occurrence overwrites the earlier value.
          case 240: {
            SpinTime = input.ReadInt64();
            break;
          }
        }
      }
    }
  }
}
