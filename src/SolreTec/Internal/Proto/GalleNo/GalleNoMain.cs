/*
 * Defines two protobuf messages, PWebInfo and PWebGeneratorInfo, and converts them to and from the
 * protobuf binary wire format through Google.Protobuf. Each message keeps its data in private
 * backing fields. WriteTo and MergeFrom(CodedInputStream) hand off to the library, which calls
 * back into InternalWriteTo and InternalMergeFrom. CalculateSize must agree byte for byte with
 * what InternalWriteTo emits. Scalars and strings left at their default value are not written,
 * hashed or merged, repeated fields append on merge, and unrecognised tags are kept in
 * _unknownFields so they are written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>
  /// Message with six fields: a packed list of unsigned bets, two flags, a credits format string, a
  /// maximum win limit and an optional nested PFormats. The nested message is the only field that
  /// can be null, and null is how its absence is tracked.
  /// </summary>
  public sealed class PWebInfo : pb::IMessage<PWebInfo>
      , pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory makes an empty PWebInfo for the library to fill, as in
    /// PWebInfo.Parser.ParseFrom(bytes).
    /// </summary>
    private static readonly pb::MessageParser<PWebInfo> _parser = new pb::MessageParser<PWebInfo>(() => new PWebInfo());
    /// <summary>
    /// Holds wire fields whose tags this class does not recognise. It stays null until such a field
    /// arrives, and it is written after the known fields so that data survives a parse-and-write
    /// round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PWebInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 must match this message's position in the file descriptor's message list; a wrong
      // index would make reflection and JSON output describe a different message.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PWebInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PWebInfo(PWebInfo other) : this() {
      // The bet list is cloned so appending to the copy leaves the source unchanged. Scalars and
      // immutable strings are assigned directly, and the nested message is cloned only when
      // present, so an absent one stays null.
      bets_ = other.bets_.Clone();
      enableLineChange_ = other.enableLineChange_;
      enableDkf_ = other.enableDkf_;
      creditsFormat_ = other.creditsFormat_;
      maxWinLimit_ = other.maxWinLimit_;
      formats_ = other.formats_ != null ? other.formats_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PWebInfo Clone() {
      return new PWebInfo(this);
    }

    /// <summary>Field number for the "bets" field.</summary>
    public const int BetsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so bets are written packed. For example [5, 300] becomes
    /// tag 10, then length 3, then one varint byte for 5 and two for 300: five bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_bets_codec
        = pb::FieldCodec.ForUInt64(10);
    /// <summary>
    /// Readonly and never null, so callers change the list through Bets instead of replacing it; an
    /// empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> bets_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<ulong> Bets {
      get { return bets_; }
    }

    /// <summary>Field number for the "enableLineChange" field.</summary>
    public const int EnableLineChangeFieldNumber = 2;
    private bool enableLineChange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool EnableLineChange {
      get { return enableLineChange_; }
      set {
        enableLineChange_ = value;
      }
    }

    /// <summary>Field number for the "enableDkf" field.</summary>
    public const int EnableDkfFieldNumber = 3;
    private bool enableDkf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool EnableDkf {
      get { return enableDkf_; }
      set {
        enableDkf_ = value;
      }
    }

    /// <summary>Field number for the "creditsFormat" field.</summary>
    public const int CreditsFormatFieldNumber = 4;
    private string creditsFormat_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string CreditsFormat {
      get { return creditsFormat_; }
      set {
        // Null is rejected with an exception, which keeps creditsFormat_ non-null so the Length
        // checks elsewhere need no null test; an empty string counts as unset.
        creditsFormat_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "maxWinLimit" field.</summary>
    public const int MaxWinLimitFieldNumber = 5;
    private ulong maxWinLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong MaxWinLimit {
      get { return maxWinLimit_; }
      set {
        maxWinLimit_ = value;
      }
    }

    /// <summary>Field number for the "formats" field.</summary>
    public const int FormatsFieldNumber = 6;
    /// <summary>
    /// Null means absent. Unlike the scalars, this field is written, hashed and merged whenever it
    /// is set, even if the nested message is itself empty.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PFormats formats_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PFormats Formats {
      get { return formats_; }
      set {
        formats_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // An argument that is not a PWebInfo becomes null through the as cast, so the typed overload
      // returns false.
      return Equals(other as PWebInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PWebInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first mismatch returns false.
      // RepeatedField.Equals compares elements pairwise in order, and object.Equals treats two
      // null Formats as equal.
      if(!bets_.Equals(other.bets_)) return false;
      if (EnableLineChange != other.EnableLineChange) return false;
      if (EnableDkf != other.EnableDkf) return false;
      if (CreditsFormat != other.CreditsFormat) return false;
      if (MaxWinLimit != other.MaxWinLimit) return false;
      if (!object.Equals(Formats, other.Formats)) return false;
      // Unknown fields count too, so two messages that differ only in unrecognised wire data are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // XORs the hash of each non-default field into a seed of 1. Skipping defaults keeps the hash
      // consistent with Equals, since a field left at false, 0 or empty equals one that was never
      // set.
      int hash = 1;
      hash ^= bets_.GetHashCode();
      if (EnableLineChange != false) hash ^= EnableLineChange.GetHashCode();
      if (EnableDkf != false) hash ^= EnableDkf.GetHashCode();
      if (CreditsFormat.Length != 0) hash ^= CreditsFormat.GetHashCode();
      if (MaxWinLimit != 0UL) hash ^= MaxWinLimit.GetHashCode();
      if (formats_ != null) hash ^= Formats.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, driven by the descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // The library routes this call to InternalWriteTo below through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field number, each preceded by its tag: the field number
      // shifted left three bits, OR the wire type. For example CreditsFormat is field 4 and
      // length-delimited, so its tag is (4 << 3) | 2 = 34.
      bets_.WriteTo(ref output, _repeated_bets_codec);
      // Default scalars are skipped, so a false flag or zero limit takes no bytes and reads back
      // as the same default.
      if (EnableLineChange != false) {
        output.WriteRawTag(16);
        output.WriteBool(EnableLineChange);
      }
      if (EnableDkf != false) {
        output.WriteRawTag(24);
        output.WriteBool(EnableDkf);
      }
      if (CreditsFormat.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CreditsFormat);
      }
      if (MaxWinLimit != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(MaxWinLimit);
      }
      if (formats_ != null) {
        // Tag 50 is field 6, length-delimited. WriteMessage writes the nested message's size
        // before its bytes, so Formats is emitted whenever it is non-null, even when empty.
        output.WriteRawTag(50);
        output.WriteMessage(Formats);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Must mirror InternalWriteTo exactly, because the library sizes buffers and length prefixes
      // from this value. Each single-field term adds one byte for the tag, since every tag here is
      // below 128 and fits in one varint byte.
      int size = 0;
      size += bets_.CalculateSize(_repeated_bets_codec);
      if (EnableLineChange != false) {
        // One tag byte plus one byte for the bool's varint.
        size += 1 + 1;
      }
      if (EnableDkf != false) {
        size += 1 + 1;
      }
      if (CreditsFormat.Length != 0) {
        // For example "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CreditsFormat);
      }
      if (MaxWinLimit != 0UL) {
        // ComputeUInt64Size returns the varint length; 1000 needs two bytes, so this field then
        // costs 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MaxWinLimit);
      }
      if (formats_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Formats);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PWebInfo other) {
      // Merging null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Bets from other are appended after the existing ones, not substituted: merging [1] into
      // [1] gives [1, 1].
      bets_.Add(other.bets_);
      // Scalars are overwritten only when other's value is non-default, so a merge can never reset
      // a field. With MaxWinLimit 500 here and 0 in other, the result keeps 500.
      if (other.EnableLineChange != false) {
        EnableLineChange = other.EnableLineChange;
      }
      if (other.EnableDkf != false) {
        EnableDkf = other.EnableDkf;
      }
      if (other.CreditsFormat.Length != 0) {
        CreditsFormat = other.CreditsFormat;
      }
      if (other.MaxWinLimit != 0UL) {
        MaxWinLimit = other.MaxWinLimit;
      }
      // The nested message is merged field by field into the existing one, which is created first
      // if absent; it is not replaced.
      if (other.formats_ != null) {
        if (formats_ == null) {
          Formats = new global::SolreTec.Internal.Proto.GalleNo.PFormats();
        }
        Formats.MergeFrom(other.Formats);
      }
      // Combines both unknown sets, creating one if only other has any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library routes this call to InternalMergeFrom below; values already present are merged
      // into, not cleared first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; each tag read selects one
      // field to decode.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are read past and kept rather than dropped, so they are written
            // back on the next serialisation.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Bets are accepted both packed (tag 10, wire type 2) and as single varints (tag 8, wire
          // type 0); AddEntriesFrom reads either form and appends.
          case 10:
          case 8: {
            bets_.AddEntriesFrom(ref input, _repeated_bets_codec);
            break;
          }
          case 16: {
            // A later occurrence of the same scalar tag overwrites the earlier value, so the last
            // one on the wire wins.
            EnableLineChange = input.ReadBool();
            break;
          }
          case 24: {
            EnableDkf = input.ReadBool();
            break;
          }
          case 34: {
            CreditsFormat = input.ReadString();
            break;
          }
          case 40: {
            MaxWinLimit = input.ReadUInt64();
            break;
          }
          case 50: {
            // If Formats appears more than once, later occurrences are merged into the first
            // instead of replacing it.
            if (formats_ == null) {
              Formats = new global::SolreTec.Internal.Proto.GalleNo.PFormats();
            }
            input.ReadMessage(Formats);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with two string fields and five repeated lists of nested bet messages, one list each
  /// for PPenaltyBet, PKenoBet, PBallsBet, PRacesBet and PFortunaBet. Its field numbers start at 6,
  /// so any fields 1 to 5 on the wire go to _unknownFields.
  /// </summary>
  public sealed class PWebGeneratorInfo : pb::IMessage<PWebGeneratorInfo>
      , pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory makes an empty PWebGeneratorInfo for the library to fill.
    /// </summary>
    private static readonly pb::MessageParser<PWebGeneratorInfo> _parser = new pb::MessageParser<PWebGeneratorInfo>(() => new PWebGeneratorInfo());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PWebGeneratorInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 must match this message's position in the file descriptor's message list.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PWebGeneratorInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PWebGeneratorInfo(PWebGeneratorInfo other) : this() {
      // Strings are assigned as they are, being immutable. Each bet list is cloned, so the copy's
      // lists can grow or shrink without touching the source's.
      generatorWsUrl_ = other.generatorWsUrl_;
      generatorLpUrl_ = other.generatorLpUrl_;
      lastBetsPenalty_ = other.lastBetsPenalty_.Clone();
      lastBetsKeno_ = other.lastBetsKeno_.Clone();
      lastBetsBalls_ = other.lastBetsBalls_.Clone();
      lastBetsRaces_ = other.lastBetsRaces_.Clone();
      lastBetsFortuna_ = other.lastBetsFortuna_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PWebGeneratorInfo Clone() {
      return new PWebGeneratorInfo(this);
    }

    /// <summary>Field number for the "generatorWsUrl" field.</summary>
    public const int GeneratorWsUrlFieldNumber = 6;
    private string generatorWsUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GeneratorWsUrl {
      get { return generatorWsUrl_; }
      set {
        // Null is rejected with an exception, keeping the field non-null; an empty string means
        // unset and is not written.
        generatorWsUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "generatorLpUrl" field.</summary>
    public const int GeneratorLpUrlFieldNumber = 7;
    private string generatorLpUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GeneratorLpUrl {
      get { return generatorLpUrl_; }
      set {
        generatorLpUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "lastBetsPenalty" field.</summary>
    public const int LastBetsPenaltyFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with wire type 2. Each PPenaltyBet is written as its own tag-and-length
    /// record, not packed, and is read back through PPenaltyBet.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PPenaltyBet> _repeated_lastBetsPenalty_codec
        = pb::FieldCodec.ForMessage(66, global::SolreTec.Internal.Proto.GalleNo.PPenaltyBet.Parser);
    /// <summary>
    /// Readonly and never null; callers add or remove elements through LastBetsPenalty.
    /// </summary>
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PPenaltyBet> lastBetsPenalty_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PPenaltyBet>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PPenaltyBet> LastBetsPenalty {
      get { return lastBetsPenalty_; }
    }

    /// <summary>Field number for the "lastBetsKeno" field.</summary>
    public const int LastBetsKenoFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9, length-delimited, with one record per PKenoBet.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PKenoBet> _repeated_lastBetsKeno_codec
        = pb::FieldCodec.ForMessage(74, global::SolreTec.Internal.Proto.GalleNo.PKenoBet.Parser);
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PKenoBet> lastBetsKeno_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PKenoBet>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PKenoBet> LastBetsKeno {
      get { return lastBetsKeno_; }
    }

    /// <summary>Field number for the "lastBetsBalls" field.</summary>
    public const int LastBetsBallsFieldNumber = 10;
    /// <summary>
    /// Tag 82 is field 10, length-delimited, with one record per PBallsBet.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PBallsBet> _repeated_lastBetsBalls_codec
        = pb::FieldCodec.ForMessage(82, global::SolreTec.Internal.Proto.GalleNo.PBallsBet.Parser);
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBallsBet> lastBetsBalls_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBallsBet>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PBallsBet> LastBetsBalls {
      get { return lastBetsBalls_; }
    }

    /// <summary>Field number for the "lastBetsRaces" field.</summary>
    public const int LastBetsRacesFieldNumber = 11;
    /// <summary>
    /// Tag 90 is field 11, length-delimited, with one record per PRacesBet.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PRacesBet> _repeated_lastBetsRaces_codec
        = pb::FieldCodec.ForMessage(90, global::SolreTec.Internal.Proto.GalleNo.PRacesBet.Parser);
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PRacesBet> lastBetsRaces_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PRacesBet>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PRacesBet> LastBetsRaces {
      get { return lastBetsRaces_; }
    }

    /// <summary>Field number for the "lastBetsFortuna" field.</summary>
    public const int LastBetsFortunaFieldNumber = 12;
    /// <summary>
    /// Tag 98 is field 12, length-delimited, with one record per PFortunaBet.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PFortunaBet> _repeated_lastBetsFortuna_codec
        = pb::FieldCodec.ForMessage(98, global::SolreTec.Internal.Proto.GalleNo.PFortunaBet.Parser);
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PFortunaBet> lastBetsFortuna_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PFortunaBet>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PFortunaBet> LastBetsFortuna {
      get { return lastBetsFortuna_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PWebGeneratorInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PWebGeneratorInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared by value, then each list element by element in order; the first
      // mismatch returns false.
      if (GeneratorWsUrl != other.GeneratorWsUrl) return false;
      if (GeneratorLpUrl != other.GeneratorLpUrl) return false;
      if(!lastBetsPenalty_.Equals(other.lastBetsPenalty_)) return false;
      if(!lastBetsKeno_.Equals(other.lastBetsKeno_)) return false;
      if(!lastBetsBalls_.Equals(other.lastBetsBalls_)) return false;
      if(!lastBetsRaces_.Equals(other.lastBetsRaces_)) return false;
      if(!lastBetsFortuna_.Equals(other.lastBetsFortuna_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Empty strings are left out of the XOR so the hash agrees with Equals; the lists are always
      // hashed, and an empty list compares equal to another empty list.
      int hash = 1;
      if (GeneratorWsUrl.Length != 0) hash ^= GeneratorWsUrl.GetHashCode();
      if (GeneratorLpUrl.Length != 0) hash ^= GeneratorLpUrl.GetHashCode();
      hash ^= lastBetsPenalty_.GetHashCode();
      hash ^= lastBetsKeno_.GetHashCode();
      hash ^= lastBetsBalls_.GetHashCode();
      hash ^= lastBetsRaces_.GetHashCode();
      hash ^= lastBetsFortuna_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 50 is field 6 and tag 58 is field 7, both length-delimited; empty strings are skipped.
      if (GeneratorWsUrl.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GeneratorWsUrl);
      }
      if (GeneratorLpUrl.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(GeneratorLpUrl);
      }
      // Each list writes one tag-prefixed record per element in list order, and nothing when
      // empty.
      lastBetsPenalty_.WriteTo(ref output, _repeated_lastBetsPenalty_codec);
      lastBetsKeno_.WriteTo(ref output, _repeated_lastBetsKeno_codec);
      lastBetsBalls_.WriteTo(ref output, _repeated_lastBetsBalls_codec);
      lastBetsRaces_.WriteTo(ref output, _repeated_lastBetsRaces_codec);
      lastBetsFortuna_.WriteTo(ref output, _repeated_lastBetsFortuna_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Must equal the byte count InternalWriteTo produces. Each string term adds one tag byte to
      // the length prefix and UTF-8 bytes.
      int size = 0;
      if (GeneratorWsUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GeneratorWsUrl);
      }
      if (GeneratorLpUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GeneratorLpUrl);
      }
      // RepeatedField.CalculateSize counts the tag, length prefix and body of every element in the
      // list.
      size += lastBetsPenalty_.CalculateSize(_repeated_lastBetsPenalty_codec);
      size += lastBetsKeno_.CalculateSize(_repeated_lastBetsKeno_codec);
      size += lastBetsBalls_.CalculateSize(_repeated_lastBetsBalls_codec);
      size += lastBetsRaces_.CalculateSize(_repeated_lastBetsRaces_codec);
      size += lastBetsFortuna_.CalculateSize(_repeated_lastBetsFortuna_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PWebGeneratorInfo other) {
      if (other == null) {
        return;
      }
      // Strings are overwritten only when other's value is non-empty, so a merge cannot clear
      // them.
      if (other.GeneratorWsUrl.Length != 0) {
        GeneratorWsUrl = other.GeneratorWsUrl;
      }
      if (other.GeneratorLpUrl.Length != 0) {
        GeneratorLpUrl = other.GeneratorLpUrl;
      }
      // Other's elements are appended after the existing ones in each list; nothing is
      // deduplicated.
      lastBetsPenalty_.Add(other.lastBetsPenalty_);
      lastBetsKeno_.Add(other.lastBetsKeno_);
      lastBetsBalls_.Add(other.lastBetsBalls_);
      lastBetsRaces_.Add(other.lastBetsRaces_);
      lastBetsFortuna_.Add(other.lastBetsFortuna_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input; any tag not matched below is kept in
      // _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 50: {
            GeneratorWsUrl = input.ReadString();
            break;
          }
          case 58: {
            GeneratorLpUrl = input.ReadString();
            break;
          }
          // Each occurrence of tag 66 reads one PPenaltyBet and appends it, so the list keeps wire
          // order; the later bet cases work the same way.
          case 66: {
            lastBetsPenalty_.AddEntriesFrom(ref input, _repeated_lastBetsPenalty_codec);
            break;
          }
          case 74: {
            lastBetsKeno_.AddEntriesFrom(ref input, _repeated_lastBetsKeno_codec);
            break;
          }
          case 82: {
            lastBetsBalls_.AddEntriesFrom(ref input, _repeated_lastBetsBalls_codec);
            break;
          }
          case 90: {
            lastBetsRaces_.AddEntriesFrom(ref input, _repeated_lastBetsRaces_codec);
            break;
          }
          case 98: {
            lastBetsFortuna_.AddEntriesFrom(ref input, _repeated_lastBetsFortuna_codec);
            break;
          }
        }
      }
    }
  }

}
#endregion


#endregion Designer generated code
