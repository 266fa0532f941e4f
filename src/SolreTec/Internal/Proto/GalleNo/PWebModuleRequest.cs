/*
 * Holds a request as a protobuf message and converts it to and from the protobuf wire format.
 * Typed properties hold the fields, which are strings, unsigned and signed integers, flags, a bet
 * id and one repeated list of 64-bit values. InternalWriteTo and CalculateSize walk the fields in
 * the same order and skip any field at its default (empty string, zero, false), so a default field
 * costs no bytes and reads back as the default. Parsing through Parser or
 * MergeFrom(CodedInputStream) ends in InternalMergeFrom, which sends each known tag to its
 * property and keeps unrecognised fields in _unknownFields, so writing the message again
 * reproduces them. Equals, GetHashCode, Clone and MergeFrom(other) all cover the same field set
 * plus the unknown fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PWebModuleRequest : pb::IMessage<PWebModuleRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser that builds each new message through the parameterless constructor and then
    /// fills it from the input, so parsing always starts from all-default fields.
    /// </summary>
    private static readonly pb::MessageParser<PWebModuleRequest> _parser = new pb::MessageParser<PWebModuleRequest>(() => new PWebModuleRequest());
    /// <summary>
    /// Fields read from input whose tags match no case in InternalMergeFrom; it stays null until
    /// the first such field arrives, and its contents are written back after the known fields on
    /// output.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PWebModuleRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's schema at position 0 of the file's message list, so the index must
      // agree with the order of that list.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebModuleRequest() {
      // Calls the partial hook; if no other part of the class implements it, the call compiles
      // away and the fields keep their initialisers (empty strings, zeros, an empty list).
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebModuleRequest(PWebModuleRequest other) : this() {
      // Strings and numbers are assigned directly; .NET strings are immutable, so the copy cannot
      // be changed through the original.
      trx_ = other.trx_;
      token_ = other.token_;
      session_ = other.session_;
      game_ = other.game_;
      dkf_ = other.dkf_;
      bet_ = other.bet_;
      line_ = other.line_;
      full_ = other.full_;
      method_ = other.method_;
      currency_ = other.currency_;
      place_ = other.place_;
      isMultiPlace_ = other.isMultiPlace_;
      autoTakeKf_ = other.autoTakeKf_;
      placeCount_ = other.placeCount_;
      // The list is cloned rather than shared, so adding to Targets on the copy leaves the
      // original's list untouched.
      targets_ = other.targets_.Clone();
      betId_ = other.betId_;
      // Unknown fields are cloned too, so the copy writes the same extra bytes as the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebModuleRequest Clone() {
      return new PWebModuleRequest(this);
    }

    /// <summary>Field number for the "trx" field.</summary>
    public const int TrxFieldNumber = 1;
    /// <summary>
    /// Strings start empty and every setter rejects null, so each string property is non-null and
    /// the Length checks in writing, sizing, hashing and merging never meet null.
    /// </summary>
    private string trx_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Trx {
      get { return trx_; }
      set {
        // Throws ArgumentNullException on null; to clear the field, assign an empty string, which
        // also drops it from the output.
        trx_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 2;
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "session" field.</summary>
    public const int SessionFieldNumber = 3;
    private string session_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Session {
      get { return session_; }
      set {
        session_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "game" field.</summary>
    public const int GameFieldNumber = 4;
    private string game_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Game {
      get { return game_; }
      set {
        game_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "dkf" field.</summary>
    public const int DkfFieldNumber = 5;
    /// <summary>
    /// Unsigned 32-bit values are written as plain varints: a value below 128 takes one byte, while
    /// 300 takes two.
    /// </summary>
    private uint dkf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Dkf {
      get { return dkf_; }
      set {
        dkf_ = value;
      }
    }

    /// <summary>Field number for the "bet" field.</summary>
    public const int BetFieldNumber = 6;
    private ulong bet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Bet {
      get { return bet_; }
      set {
        bet_ = value;
      }
    }

    /// <summary>Field number for the "line" field.</summary>
    public const int LineFieldNumber = 7;
    private uint line_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Line {
      get { return line_; }
      set {
        line_ = value;
      }
    }

    /// <summary>Field number for the "full" field.</summary>
    public const int FullFieldNumber = 8;
    private bool full_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Full {
      get { return full_; }
      set {
        full_ = value;
      }
    }

    /// <summary>Field number for the "method" field.</summary>
    public const int MethodFieldNumber = 9;
    private string method_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Method {
      get { return method_; }
      set {
        method_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "currency" field.</summary>
    public const int CurrencyFieldNumber = 10;
    private string currency_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Currency {
      get { return currency_; }
      set {
        currency_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "place" field.</summary>
    public const int PlaceFieldNumber = 11;
    private uint place_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Place {
      get { return place_; }
      set {
        place_ = value;
      }
    }

    /// <summary>Field number for the "is_multi_place" field.</summary>
    public const int IsMultiPlaceFieldNumber = 13;
    private bool isMultiPlace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsMultiPlace {
      get { return isMultiPlace_; }
      set {
        isMultiPlace_ = value;
      }
    }

    /// <summary>Field number for the "auto_take_kf" field.</summary>
    public const int AutoTakeKfFieldNumber = 14;
    /// <summary>
    /// Signed int64 goes out as a plain varint, so a negative AutoTakeKf takes ten bytes on the
    /// wire while a small positive value takes one.
    /// </summary>
    private long autoTakeKf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long AutoTakeKf {
      get { return autoTakeKf_; }
      set {
        autoTakeKf_ = value;
      }
    }

    /// <summary>Field number for the "place_count" field.</summary>
    public const int PlaceCountFieldNumber = 15;
    private uint placeCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PlaceCount {
      get { return placeCount_; }
      set {
        placeCount_ = value;
      }
    }

    /// <summary>Field number for the "targets" field.</summary>
    public const int TargetsFieldNumber = 30;
    /// <summary>
    /// Codec for field 30 in packed form: 242 is (30 &lt;&lt; 3) | 2, the length-delimited wire
    /// type, so the whole list becomes one tag, one length and the run of varints. Targets {5, 300}
    /// costs 2 tag bytes (242 needs two as a varint), 1 length byte and 3 value bytes, 6 in all.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_targets_codec
        = pb::FieldCodec.ForInt64(242);
    /// <summary>
    /// Readonly with a getter only: callers change the contents through Targets (Add, Clear) but
    /// can never replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<long> targets_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<long> Targets {
      get { return targets_; }
    }

    /// <summary>Field number for the "bet_id" field.</summary>
    public const int BetIdFieldNumber = 31;
    private string betId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string BetId {
      get { return betId_; }
      set {
        betId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Anything that is not a PWebModuleRequest, including null, becomes null through the cast
      // and so compares unequal.
      return Equals(other as PWebModuleRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PWebModuleRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value in declaration order, and the first difference returns false.
      if (Trx != other.Trx) return false;
      if (Token != other.Token) return false;
      if (Session != other.Session) return false;
      if (Game != other.Game) return false;
      if (Dkf != other.Dkf) return false;
      if (Bet != other.Bet) return false;
      if (Line != other.Line) return false;
      if (Full != other.Full) return false;
      if (Method != other.Method) return false;
      if (Currency != other.Currency) return false;
      if (Place != other.Place) return false;
      if (IsMultiPlace != other.IsMultiPlace) return false;
      if (AutoTakeKf != other.AutoTakeKf) return false;
      if (PlaceCount != other.PlaceCount) return false;
      // List equality checks the count and then the elements in order, so the same targets in a
      // different order are unequal.
      if(!targets_.Equals(other.targets_)) return false;
      if (BetId != other.BetId) return false;
      // Unknown fields count as well: two messages with identical known fields but different
      // unrecognised input are not equal, while two null sets compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. With XOR, equal hashes cancel:
      // if Trx and Token hold the same string, their two contributions undo each other.
      int hash = 1;
      if (Trx.Length != 0) hash ^= Trx.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (Session.Length != 0) hash ^= Session.GetHashCode();
      if (Game.Length != 0) hash ^= Game.GetHashCode();
      if (Dkf != 0) hash ^= Dkf.GetHashCode();
      if (Bet != 0UL) hash ^= Bet.GetHashCode();
      if (Line != 0) hash ^= Line.GetHashCode();
      if (Full != false) hash ^= Full.GetHashCode();
      if (Method.Length != 0) hash ^= Method.GetHashCode();
      if (Currency.Length != 0) hash ^= Currency.GetHashCode();
      if (Place != 0) hash ^= Place.GetHashCode();
      if (IsMultiPlace != false) hash ^= IsMultiPlace.GetHashCode();
      if (AutoTakeKf != 0L) hash ^= AutoTakeKf.GetHashCode();
      if (PlaceCount != 0) hash ^= PlaceCount.GetHashCode();
      // The list is hashed even when empty, unlike the scalar fields, which are skipped at their
      // defaults.
      hash ^= targets_.GetHashCode();
      if (BetId.Length != 0) hash ^= BetId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as diagnostic JSON; the DebuggerDisplay attribute on the class shows
      // this same text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls InternalWriteTo below with a WriteContext over the stream.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag byte is (field number << 3) | wire type, so 10 is field 1 with type 2
      // (length-delimited) and 40 is field 5 with type 0 (varint). Fields go out in field-number
      // order and only when they are non-default.
      if (Trx.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Trx);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Token);
      }
      if (Session.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Session);
      }
      if (Game.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Game);
      }
      if (Dkf != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Dkf);
      }
      if (Bet != 0UL) {
        output.WriteRawTag(48);
        output.WriteUInt64(Bet);
      }
      if (Line != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Line);
      }
      if (Full != false) {
        output.WriteRawTag(64);
        output.WriteBool(Full);
      }
      if (Method.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Method);
      }
      if (Currency.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Currency);
      }
      if (Place != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(Place);
      }
      if (IsMultiPlace != false) {
        output.WriteRawTag(104);
        output.WriteBool(IsMultiPlace);
      }
      if (AutoTakeKf != 0L) {
        output.WriteRawTag(112);
        output.WriteInt64(AutoTakeKf);
      }
      if (PlaceCount != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(PlaceCount);
      }
      // Writes nothing when Targets is empty; otherwise it writes one packed record under the
      // codec's tag 242.
      targets_.WriteTo(ref output, _repeated_targets_codec);
      if (BetId.Length != 0) {
        // Field 31 gives tag 250, which is 128 or more and so takes two varint bytes, 250 and 1
        // (0xFA 0x01).
        output.WriteRawTag(250, 1);
        output.WriteString(BetId);
      }
      if (_unknownFields != null) {
        // Unknown fields come last, after all known ones, so their position in the original input
        // is not kept.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must mirror InternalWriteTo field for field, because the total has to equal the number of
      // bytes that method produces.
      int size = 0;
      if (Trx.Length != 0) {
        // One tag byte, plus the varint length prefix, plus the UTF-8 bytes: Trx "abc" costs 1 + 1
        // + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Trx);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (Session.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Session);
      }
      if (Game.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Game);
      }
      if (Dkf != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Dkf);
      }
      if (Bet != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Bet);
      }
      if (Line != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
      }
      if (Full != false) {
        // One tag byte plus one byte for true; false is never written, so it adds nothing.
        size += 1 + 1;
      }
      if (Method.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Method);
      }
      if (Currency.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Currency);
      }
      if (Place != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Place);
      }
      if (IsMultiPlace != false) {
        size += 1 + 1;
      }
      if (AutoTakeKf != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AutoTakeKf);
      }
      if (PlaceCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlaceCount);
      }
      // The codec's figure covers the tag, the length prefix and the packed values, and it is 0
      // for an empty list.
      size += targets_.CalculateSize(_repeated_targets_codec);
      if (BetId.Length != 0) {
        // Two tag bytes, matching the 250, 1 written for field 31.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BetId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PWebModuleRequest other) {
      // A null source leaves this message unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this message; an empty string or zero in other
      // keeps the current value, so a merge can never reset a field to its default.
      if (other.Trx.Length != 0) {
        Trx = other.Trx;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.Session.Length != 0) {
        Session = other.Session;
      }
      if (other.Game.Length != 0) {
        Game = other.Game;
      }
      if (other.Dkf != 0) {
        Dkf = other.Dkf;
      }
      if (other.Bet != 0UL) {
        Bet = other.Bet;
      }
      if (other.Line != 0) {
        Line = other.Line;
      }
      if (other.Full != false) {
        Full = other.Full;
      }
      if (other.Method.Length != 0) {
        Method = other.Method;
      }
      if (other.Currency.Length != 0) {
        Currency = other.Currency;
      }
      if (other.Place != 0) {
        Place = other.Place;
      }
      if (other.IsMultiPlace != false) {
        IsMultiPlace = other.IsMultiPlace;
      }
      if (other.AutoTakeKf != 0L) {
        AutoTakeKf = other.AutoTakeKf;
      }
      if (other.PlaceCount != 0) {
        PlaceCount = other.PlaceCount;
      }
      // Repeated values are appended, not replaced: 2 targets here plus 3 in other gives 5.
      targets_.Add(other.targets_);
      if (other.BetId.Length != 0) {
        BetId = other.BetId;
      }
      // Unknown fields from both messages are combined into one set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands off to InternalMergeFrom through a ParseContext; fields already set stay unless the
      // input carries a new value for them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags that match no case, including a known field number sent with an unexpected wire
            // type (field 1 as varint gives tag 8), are stored in _unknownFields rather than
            // dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a scalar field appears more than once in the input, each occurrence overwrites
            // the last, so the final value wins.
            Trx = input.ReadString();
            break;
          }
          case 18: {
            Token = input.ReadString();
            break;
          }
          case 26: {
            Session = input.ReadString();
            break;
          }
          case 34: {
            Game = input.ReadString();
            break;
          }
          case 40: {
            Dkf = input.ReadUInt32();
            break;
          }
          case 48: {
            Bet = input.ReadUInt64();
            break;
          }
          case 56: {
            Line = input.ReadUInt32();
            break;
          }
          case 64: {
            Full = input.ReadBool();
            break;
          }
          case 74: {
            Method = input.ReadString();
            break;
          }
          case 82: {
            Currency = input.ReadString();
            break;
          }
          case 88: {
            Place = input.ReadUInt32();
            break;
          }
          case 104: {
            IsMultiPlace = input.ReadBool();
            break;
          }
          case 112: {
            AutoTakeKf = input.ReadInt64();
            break;
          }
          case 120: {
            PlaceCount = input.ReadUInt32();
            break;
          }
          // Field 30 is read in both encodings: 242 for a packed run and 240 for a single unpacked
          // varint, and either way the values are appended to Targets.
          case 242:
          case 240: {
            targets_.AddEntriesFrom(ref input, _repeated_targets_codec);
            break;
          }
          // The switch sees the decoded tag value 250, not the two raw bytes written for it.
          case 250: {
            BetId = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
