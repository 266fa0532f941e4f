/*
 * Holds one module response as a protobuf message and converts it to and from the protobuf binary
 * wire format. Incoming bytes enter through Parser or MergeFrom(CodedInputStream), which hand
 * control to InternalMergeFrom. That loop reads tags, sets the string and integer fields directly,
 * and creates nested messages such as Time, Balance or the per-game module and generator states on
 * first sight before merging into them. Outgoing bytes go through WriteTo into InternalWriteTo,
 * which writes only fields holding non-default values, and CalculateSize must predict exactly the
 * bytes that method writes. Tags the class does not recognise are kept in _unknownFields, so they
 * survive a parse and write round trip and take part in Equals and GetHashCode.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>
  /// Get response from server for module
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class PWebModuleResponse : pb::IMessage<PWebModuleResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers, and its factory gives every parse a fresh empty
    /// instance. ParseFrom therefore never reuses or alters a message the caller already holds.
    /// </summary>
    private static readonly pb::MessageParser<PWebModuleResponse> _parser = new pb::MessageParser<PWebModuleResponse>(() => new PWebModuleResponse());
    /// <summary>
    /// The default branch of InternalMergeFrom collects tags the class does not know into this set.
    /// It stays null until the first such tag arrives, which is why every use below checks for null
    /// or goes through UnknownFieldSet helpers that accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// This is the usual entry point for decoding: Parser.ParseFrom(bytes) builds a new instance
    /// and fills it through InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PWebModuleResponse> Parser { get { return _parser; } }

    /// <summary>
    /// The descriptor is looked up on each access from the shared file-level descriptor, and this
    /// class caches none of it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is this message's position among the top-level messages in the descriptor returned
      // by GalleNoMainReflection. It must keep pointing at this type if messages there are
      // reordered.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[1]; }
    }

    /// <summary>
    /// Interface form of Descriptor, so code that holds only an IMessage reaches the same static
    /// metadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves strings empty, numbers zero and every nested message null. These are exactly the
    /// values InternalWriteTo treats as absent and skips, so a new instance serializes to zero
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PWebModuleResponse() {
    }

    /// <summary>
    /// Makes a deep copy. Numbers and strings are assigned, and nested messages are cloned, so
    /// later changes inside the copy's nested messages never reach other, and the reverse.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PWebModuleResponse(PWebModuleResponse other) : this() {
      // Strings are immutable, so sharing the reference is as good as copying the text.
      trx_ = other.trx_;
      code_ = other.code_;
      error_ = other.error_;
      // A nested message is cloned only when it is set; a null stays null, so the copy has the
      // same set of present fields as the source.
      time_ = other.time_ != null ? other.time_.Clone() : null;
      info_ = other.info_ != null ? other.info_.Clone() : null;
      balance_ = other.balance_ != null ? other.balance_.Clone() : null;
      generatorInfo_ = other.generatorInfo_ != null ? other.generatorInfo_.Clone() : null;
      localJackpots_ = other.localJackpots_ != null ? other.localJackpots_.Clone() : null;
      multiHandBalances_ = other.multiHandBalances_ != null ? other.multiHandBalances_.Clone() : null;
      serverTime_ = other.serverTime_;
      requestDurationMs_ = other.requestDurationMs_;
      rocketModuleState_ = other.rocketModuleState_ != null ? other.rocketModuleState_.Clone() : null;
      rocketGeneratorState_ = other.rocketGeneratorState_ != null ? other.rocketGeneratorState_.Clone() : null;
      spin_ = other.spin_ != null ? other.spin_.Clone() : null;
      penaltyModuleState_ = other.penaltyModuleState_ != null ? other.penaltyModuleState_.Clone() : null;
      penaltyGeneratorState_ = other.penaltyGeneratorState_ != null ? other.penaltyGeneratorState_.Clone() : null;
      kenoModuleState_ = other.kenoModuleState_ != null ? other.kenoModuleState_.Clone() : null;
      kenoGeneratorState_ = other.kenoGeneratorState_ != null ? other.kenoGeneratorState_.Clone() : null;
      ballsModuleState_ = other.ballsModuleState_ != null ? other.ballsModuleState_.Clone() : null;
      ballsGeneratorState_ = other.ballsGeneratorState_ != null ? other.ballsGeneratorState_.Clone() : null;
      racesModuleState_ = other.racesModuleState_ != null ? other.racesModuleState_.Clone() : null;
      racesGeneratorState_ = other.racesGeneratorState_ != null ? other.racesGeneratorState_.Clone() : null;
      fortunaModuleState_ = other.fortunaModuleState_ != null ? other.fortunaModuleState_.Clone() : null;
      fortunaGeneratorState_ = other.fortunaGeneratorState_ != null ? other.fortunaGeneratorState_.Clone() : null;
      // Unknown fields are cloned too, so the copy writes them back out just as the source would.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PWebModuleResponse Clone() {
      // Same deep copy as the copy constructor; the result shares nothing mutable with this
      // instance.
      return new PWebModuleResponse(this);
    }

    /// <summary>Field number for the "trx" field.</summary>
    public const int TrxFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so the Trx.Length checks below never meet null.
    /// An empty value counts as not set and is never written.
    /// </summary>
    private string trx_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Trx {
      get { return trx_; }
      set {
        // A null value is rejected with ArgumentNullException. This keeps the never-null rule that
        // Equals, GetHashCode and the write path rely on when they read Trx.Length.
        trx_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 2;
    /// <summary>
    /// Zero is the unset value: a Code of 0 is neither written nor hashed, and a parsed message
    /// that lacked the field reads back as 0.
    /// </summary>
    private uint code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 3;
    /// <summary>
    /// Follows the same empty-not-null rule as trx_, so an empty Error is left off the wire.
    /// </summary>
    private string error_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Error {
      get { return error_; }
      set {
        // Same null check as Trx, for the same reason.
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 9;
    /// <summary>
    /// For nested message fields like this one, presence is carried by null. Null means absent and
    /// is skipped when writing, while an empty but non-null instance is still written, as a tag
    /// followed by a zero length.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PWebTime time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PWebTime Time {
      get { return time_; }
      set {
        // Accepts any value, including null; assigning null clears the field so it is no longer
        // written.
        time_ = value;
      }
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 10;
    private global::SolreTec.Internal.Proto.GalleNo.PWebInfo info_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PWebInfo Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    /// <summary>Field number for the "balance" field.</summary>
    public const int BalanceFieldNumber = 11;
    private global::SolreTec.Internal.Proto.GalleNo.PWebBalance balance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PWebBalance Balance {
      get { return balance_; }
      set {
        balance_ = value;
      }
    }

    /// <summary>Field number for the "generator_info" field.</summary>
    public const int GeneratorInfoFieldNumber = 12;
    private global::SolreTec.Internal.Proto.GalleNo.PWebGeneratorInfo generatorInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PWebGeneratorInfo GeneratorInfo {
      get { return generatorInfo_; }
      set {
        generatorInfo_ = value;
      }
    }

    /// <summary>Field number for the "local_jackpots" field.</summary>
    public const int LocalJackpotsFieldNumber = 13;
    private global::SolreTec.Internal.Proto.GalleNo.PLocalJackpots localJackpots_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PLocalJackpots LocalJackpots {
      get { return localJackpots_; }
      set {
        localJackpots_ = value;
      }
    }

    /// <summary>Field number for the "multi_hand_balances" field.</summary>
    public const int MultiHandBalancesFieldNumber = 14;
    private global::SolreTec.Internal.Proto.GalleNo.PWebMultiHandBalance multiHandBalances_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PWebMultiHandBalance MultiHandBalances {
      get { return multiHandBalances_; }
      set {
        multiHandBalances_ = value;
      }
    }

    /// <summary>Field number for the "server_time" field.</summary>
    public const int ServerTimeFieldNumber = 15;
    /// <summary>
    /// Written with WriteInt64, so a negative value takes ten bytes on the wire, while a small
    /// positive one takes one or two.
    /// </summary>
    private long serverTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long ServerTime {
      get { return serverTime_; }
      set {
        serverTime_ = value;
      }
    }

    /// <summary>Field number for the "request_duration_ms" field.</summary>
    public const int RequestDurationMsFieldNumber = 16;
    /// <summary>
    /// Unsigned, with 0 counting as absent. Because this is field 16, its tag needs two bytes,
    /// unlike fields 1 to 15.
    /// </summary>
    private ulong requestDurationMs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong RequestDurationMs {
      get { return requestDurationMs_; }
      set {
        requestDurationMs_ = value;
      }
    }

    /// <summary>Field number for the "rocket_module_state" field.</summary>
    public const int RocketModuleStateFieldNumber = 20;
    /// <summary>
    /// Fields 20 to 31 come in pairs of a ModuleState and a GeneratorState message for rocket,
    /// penalty, keno, balls, races and fortuna. This class treats each one independently, so any
    /// mix of them may be set.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PModuleRocketState rocketModuleState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleRocketState RocketModuleState {
      get { return rocketModuleState_; }
      set {
        rocketModuleState_ = value;
      }
    }

    /// <summary>Field number for the "rocket_generator_state" field.</summary>
    public const int RocketGeneratorStateFieldNumber = 21;
    private global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorState rocketGeneratorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorState RocketGeneratorState {
      get { return rocketGeneratorState_; }
      set {
        rocketGeneratorState_ = value;
      }
    }

    /// <summary>Field number for the "spin" field.</summary>
    public const int SpinFieldNumber = 19;
    /// <summary>
    /// Declared after the rocket fields, but field number 19 is lower than theirs, so the write
    /// path and the read switch handle Spin first.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PSpin spin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PSpin Spin {
      get { return spin_; }
      set {
        spin_ = value;
      }
    }

    /// <summary>Field number for the "penalty_module_state" field.</summary>
    public const int PenaltyModuleStateFieldNumber = 22;
    private global::SolreTec.Internal.Proto.GalleNo.PModulePenaltyState penaltyModuleState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModulePenaltyState PenaltyModuleState {
      get { return penaltyModuleState_; }
      set {
        penaltyModuleState_ = value;
      }
    }

    /// <summary>Field number for the "penalty_generator_state" field.</summary>
    public const int PenaltyGeneratorStateFieldNumber = 23;
    private global::SolreTec.Internal.Proto.GalleNo.PPenaltyGeneratorState penaltyGeneratorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PPenaltyGeneratorState PenaltyGeneratorState {
      get { return penaltyGeneratorState_; }
      set {
        penaltyGeneratorState_ = value;
      }
    }

    /// <summary>Field number for the "keno_module_state" field.</summary>
    public const int KenoModuleStateFieldNumber = 24;
    private global::SolreTec.Internal.Proto.GalleNo.PModuleKenoState kenoModuleState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleKenoState KenoModuleState {
      get { return kenoModuleState_; }
      set {
        kenoModuleState_ = value;
      }
    }

    /// <summary>Field number for the "keno_generator_state" field.</summary>
    public const int KenoGeneratorStateFieldNumber = 25;
    private global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorState kenoGeneratorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorState KenoGeneratorState {
      get { return kenoGeneratorState_; }
      set {
        kenoGeneratorState_ = value;
      }
    }

    /// <summary>Field number for the "balls_module_state" field.</summary>
    public const int BallsModuleStateFieldNumber = 26;
    private global::SolreTec.Internal.Proto.GalleNo.PModuleBallsState ballsModuleState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleBallsState BallsModuleState {
      get { return ballsModuleState_; }
      set {
        ballsModuleState_ = value;
      }
    }

    /// <summary>Field number for the "balls_generator_state" field.</summary>
    public const int BallsGeneratorStateFieldNumber = 27;
    private global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorState ballsGeneratorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorState BallsGeneratorState {
      get { return ballsGeneratorState_; }
      set {
        ballsGeneratorState_ = value;
      }
    }

    /// <summary>Field number for the "races_module_state" field.</summary>
    public const int RacesModuleStateFieldNumber = 28;
    private global::SolreTec.Internal.Proto.GalleNo.PModuleRacesState racesModuleState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleRacesState RacesModuleState {
      get { return racesModuleState_; }
      set {
        racesModuleState_ = value;
      }
    }

    /// <summary>Field number for the "races_generator_state" field.</summary>
    public const int RacesGeneratorStateFieldNumber = 29;
    private global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorState racesGeneratorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorState RacesGeneratorState {
      get { return racesGeneratorState_; }
      set {
        racesGeneratorState_ = value;
      }
    }

    /// <summary>Field number for the "fortuna_module_state" field.</summary>
    public const int FortunaModuleStateFieldNumber = 30;
    private global::SolreTec.Internal.Proto.GalleNo.PModuleFortunaState fortunaModuleState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleFortunaState FortunaModuleState {
      get { return fortunaModuleState_; }
      set {
        fortunaModuleState_ = value;
      }
    }

    /// <summary>Field number for the "fortuna_generator_state" field.</summary>
    public const int FortunaGeneratorStateFieldNumber = 31;
    /// <summary>
    /// Field 31 is the highest number in this message. Its tag, 250, needs two varint bytes, so no
    /// tag here is longer than two bytes.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PFortunaGeneratorState fortunaGeneratorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PFortunaGeneratorState FortunaGeneratorState {
      get { return fortunaGeneratorState_; }
      set {
        fortunaGeneratorState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Anything that is not a PWebModuleResponse, including null, becomes null under the cast and
      // so compares unequal in the typed overload.
      return Equals(other as PWebModuleResponse);
    }

    /// <summary>
    /// Compares by value, field by field. Strings and numbers are compared directly. Nested
    /// messages go through object.Equals, which treats two nulls as equal and a null against a
    /// non-null as unequal, and otherwise calls the nested message's own Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PWebModuleResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Shortcut for comparing an instance with itself, which skips the field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Trx != other.Trx) return false;
      if (Code != other.Code) return false;
      if (Error != other.Error) return false;
      if (!object.Equals(Time, other.Time)) return false;
      if (!object.Equals(Info, other.Info)) return false;
      if (!object.Equals(Balance, other.Balance)) return false;
      if (!object.Equals(GeneratorInfo, other.GeneratorInfo)) return false;
      if (!object.Equals(LocalJackpots, other.LocalJackpots)) return false;
      if (!object.Equals(MultiHandBalances, other.MultiHandBalances)) return false;
      if (ServerTime != other.ServerTime) return false;
      if (RequestDurationMs != other.RequestDurationMs) return false;
      if (!object.Equals(RocketModuleState, other.RocketModuleState)) return false;
      if (!object.Equals(RocketGeneratorState, other.RocketGeneratorState)) return false;
      if (!object.Equals(Spin, other.Spin)) return false;
      if (!object.Equals(PenaltyModuleState, other.PenaltyModuleState)) return false;
      if (!object.Equals(PenaltyGeneratorState, other.PenaltyGeneratorState)) return false;
      if (!object.Equals(KenoModuleState, other.KenoModuleState)) return false;
      if (!object.Equals(KenoGeneratorState, other.KenoGeneratorState)) return false;
      if (!object.Equals(BallsModuleState, other.BallsModuleState)) return false;
      if (!object.Equals(BallsGeneratorState, other.BallsGeneratorState)) return false;
      if (!object.Equals(RacesModuleState, other.RacesModuleState)) return false;
      if (!object.Equals(RacesGeneratorState, other.RacesGeneratorState)) return false;
      if (!object.Equals(FortunaModuleState, other.FortunaModuleState)) return false;
      if (!object.Equals(FortunaGeneratorState, other.FortunaGeneratorState)) return false;
      // Unknown fields count too, so two messages that differ only in unrecognised tags are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field holding a non-default value, which keeps
      // hashes consistent with Equals. Example: a message with only Code set to 5 gives 1 ^ 5 = 4,
      // because a uint hashes to its own value.
      int hash = 1;
      // Default values are skipped, so an empty Trx and a never-set one add nothing; Equals also
      // sees both as the empty string.
      if (Trx.Length != 0) hash ^= Trx.GetHashCode();
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      // Tests the backing field, then hashes through the property; both refer to the same nested
      // message.
      if (time_ != null) hash ^= Time.GetHashCode();
      if (info_ != null) hash ^= Info.GetHashCode();
      if (balance_ != null) hash ^= Balance.GetHashCode();
      if (generatorInfo_ != null) hash ^= GeneratorInfo.GetHashCode();
      if (localJackpots_ != null) hash ^= LocalJackpots.GetHashCode();
      if (multiHandBalances_ != null) hash ^= MultiHandBalances.GetHashCode();
      if (ServerTime != 0L) hash ^= ServerTime.GetHashCode();
      if (RequestDurationMs != 0UL) hash ^= RequestDurationMs.GetHashCode();
      if (rocketModuleState_ != null) hash ^= RocketModuleState.GetHashCode();
      if (rocketGeneratorState_ != null) hash ^= RocketGeneratorState.GetHashCode();
      if (spin_ != null) hash ^= Spin.GetHashCode();
      if (penaltyModuleState_ != null) hash ^= PenaltyModuleState.GetHashCode();
      if (penaltyGeneratorState_ != null) hash ^= PenaltyGeneratorState.GetHashCode();
      if (kenoModuleState_ != null) hash ^= KenoModuleState.GetHashCode();
      if (kenoGeneratorState_ != null) hash ^= KenoGeneratorState.GetHashCode();
      if (ballsModuleState_ != null) hash ^= BallsModuleState.GetHashCode();
      if (ballsGeneratorState_ != null) hash ^= BallsGeneratorState.GetHashCode();
      if (racesModuleState_ != null) hash ^= RacesModuleState.GetHashCode();
      if (racesGeneratorState_ != null) hash ^= RacesGeneratorState.GetHashCode();
      if (fortunaModuleState_ != null) hash ^= FortunaModuleState.GetHashCode();
      if (fortunaGeneratorState_ != null) hash ^= FortunaGeneratorState.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for display. The binary read and write paths here never
      // use it.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Goes through the buffer-based writer, which ends up in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the present fields in ascending field-number order, each as a tag followed by its
    /// value. A tag is the field number shifted left three bits, combined with the wire type. Trx
    /// is field 1 with length-delimited type 2, so its tag is (1 &lt;&lt; 3) | 2 = 10. Code is
    /// field 2 with varint type 0, giving 16.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Trx.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Trx);
      }
      if (Code != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Code);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Error);
      }
      if (time_ != null) {
        // Time is field 9 and length-delimited, so its tag is (9 << 3) | 2 = 74. WriteMessage puts
        // the nested message's size before its bytes, so CalculateSize must also be correct for
        // each nested message.
        output.WriteRawTag(74);
        output.WriteMessage(Time);
      }
      if (info_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Info);
      }
      if (balance_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Balance);
      }
      if (generatorInfo_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(GeneratorInfo);
      }
      if (localJackpots_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(LocalJackpots);
      }
      if (multiHandBalances_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(MultiHandBalances);
      }
      if (ServerTime != 0L) {
        // Field 15 is the last whose tag fits in one byte: (15 << 3) | 0 = 120.
        output.WriteRawTag(120);
        output.WriteInt64(ServerTime);
      }
      if (RequestDurationMs != 0UL) {
        // Field 16 as a varint gives tag 128, which no longer fits in seven bits. It is therefore
        // written as the two varint bytes 128 and 1 (0x80, 0x01).
        output.WriteRawTag(128, 1);
        output.WriteUInt64(RequestDurationMs);
      }
      if (spin_ != null) {
        // Spin is field 19 and goes before the rocket fields 20 and 21 to keep ascending order.
        // Its tag is (19 << 3) | 2 = 154, written as the bytes 154 and 1.
        output.WriteRawTag(154, 1);
        output.WriteMessage(Spin);
      }
      if (rocketModuleState_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(RocketModuleState);
      }
      if (rocketGeneratorState_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(RocketGeneratorState);
      }
      if (penaltyModuleState_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(PenaltyModuleState);
      }
      if (penaltyGeneratorState_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(PenaltyGeneratorState);
      }
      if (kenoModuleState_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(KenoModuleState);
      }
      if (kenoGeneratorState_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(KenoGeneratorState);
      }
      if (ballsModuleState_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(BallsModuleState);
      }
      if (ballsGeneratorState_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(BallsGeneratorState);
      }
      if (racesModuleState_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(RacesModuleState);
      }
      if (racesGeneratorState_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(RacesGeneratorState);
      }
      if (fortunaModuleState_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(FortunaModuleState);
      }
      if (fortunaGeneratorState_ != null) {
        // Field 31 gives (31 << 3) | 2 = 250, the highest tag in this message.
        output.WriteRawTag(250, 1);
        output.WriteMessage(FortunaGeneratorState);
      }
      // Unknown fields kept from parsing are written after all the known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Trx.Length != 0) {
        // ComputeStringSize covers the length prefix and the UTF-8 bytes; the leading 1 is the
        // one-byte tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Trx);
      }
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Code);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      if (time_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Time);
      }
      if (info_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (balance_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Balance);
      }
      if (generatorInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GeneratorInfo);
      }
      if (localJackpots_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocalJackpots);
      }
      if (multiHandBalances_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MultiHandBalances);
      }
      if (ServerTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ServerTime);
      }
      if (RequestDurationMs != 0UL) {
        // From field 16 on, the tag itself takes two bytes, hence 2 instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(RequestDurationMs);
      }
      if (rocketModuleState_ != null) {
        // Here the order of additions does not affect the total, unlike the order of writes in
        // InternalWriteTo. These lines follow declaration order, with Spin after the rocket
        // fields.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RocketModuleState);
      }
      if (rocketGeneratorState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RocketGeneratorState);
      }
      if (spin_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Spin);
      }
      if (penaltyModuleState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PenaltyModuleState);
      }
      if (penaltyGeneratorState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PenaltyGeneratorState);
      }
      if (kenoModuleState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(KenoModuleState);
      }
      if (kenoGeneratorState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(KenoGeneratorState);
      }
      if (ballsModuleState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BallsModuleState);
      }
      if (ballsGeneratorState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BallsGeneratorState);
      }
      if (racesModuleState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RacesModuleState);
      }
      if (racesGeneratorState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RacesGeneratorState);
      }
      if (fortunaModuleState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(FortunaModuleState);
      }
      if (fortunaGeneratorState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(FortunaGeneratorState);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PWebModuleResponse other) {
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge can never reset a field to empty or zero;
      // to clear a field, set it directly.
      if (other.Trx.Length != 0) {
        Trx = other.Trx;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
      if (other.time_ != null) {
        // When the target nested message is missing, an empty one is created and then merged into.
        // Fields already set in an existing target survive unless other also sets them, and the
        // nested message from other is never stored here itself.
        if (time_ == null) {
          Time = new global::SolreTec.Internal.Proto.GalleNo.PWebTime();
        }
        Time.MergeFrom(other.Time);
      }
      if (other.info_ != null) {
        if (info_ == null) {
          Info = new global::SolreTec.Internal.Proto.GalleNo.PWebInfo();
        }
        Info.MergeFrom(other.Info);
      }
      if (other.balance_ != null) {
        if (balance_ == null) {
          Balance = new global::SolreTec.Internal.Proto.GalleNo.PWebBalance();
        }
        Balance.MergeFrom(other.Balance);
      }
      if (other.generatorInfo_ != null) {
        if (generatorInfo_ == null) {
          GeneratorInfo = new global::SolreTec.Internal.Proto.GalleNo.PWebGeneratorInfo();
        }
        GeneratorInfo.MergeFrom(other.GeneratorInfo);
      }
      if (other.localJackpots_ != null) {
        if (localJackpots_ == null) {
          LocalJackpots = new global::SolreTec.Internal.Proto.GalleNo.PLocalJackpots();
        }
        LocalJackpots.MergeFrom(other.LocalJackpots);
      }
      if (other.multiHandBalances_ != null) {
        if (multiHandBalances_ == null) {
          MultiHandBalances = new global::SolreTec.Internal.Proto.GalleNo.PWebMultiHandBalance();
        }
        MultiHandBalances.MergeFrom(other.MultiHandBalances);
      }
      if (other.ServerTime != 0L) {
        ServerTime = other.ServerTime;
      }
      if (other.RequestDurationMs != 0UL) {
        RequestDurationMs = other.RequestDurationMs;
      }
      if (other.rocketModuleState_ != null) {
        if (rocketModuleState_ == null) {
          RocketModuleState = new global::SolreTec.Internal.Proto.GalleNo.PModuleRocketState();
        }
        RocketModuleState.MergeFrom(other.RocketModuleState);
      }
      if (other.rocketGeneratorState_ != null) {
        if (rocketGeneratorState_ == null) {
          RocketGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorState();
        }
        RocketGeneratorState.MergeFrom(other.RocketGeneratorState);
      }
      if (other.spin_ != null) {
        if (spin_ == null) {
          Spin = new global::SolreTec.Internal.Proto.GalleNo.PSpin();
        }
        Spin.MergeFrom(other.Spin);
      }
      if (other.penaltyModuleState_ != null) {
        if (penaltyModuleState_ == null) {
          PenaltyModuleState = new global::SolreTec.Internal.Proto.GalleNo.PModulePenaltyState();
        }
        PenaltyModuleState.MergeFrom(other.PenaltyModuleState);
      }
      if (other.penaltyGeneratorState_ != null) {
        if (penaltyGeneratorState_ == null) {
          PenaltyGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PPenaltyGeneratorState();
        }
        PenaltyGeneratorState.MergeFrom(other.PenaltyGeneratorState);
      }
      if (other.kenoModuleState_ != null) {
        if (kenoModuleState_ == null) {
          KenoModuleState = new global::SolreTec.Internal.Proto.GalleNo.PModuleKenoState();
        }
        KenoModuleState.MergeFrom(other.KenoModuleState);
      }
      if (other.kenoGeneratorState_ != null) {
        if (kenoGeneratorState_ == null) {
          KenoGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorState();
        }
        KenoGeneratorState.MergeFrom(other.KenoGeneratorState);
      }
      if (other.ballsModuleState_ != null) {
        if (ballsModuleState_ == null) {
          BallsModuleState = new global::SolreTec.Internal.Proto.GalleNo.PModuleBallsState();
        }
        BallsModuleState.MergeFrom(other.BallsModuleState);
      }
      if (other.ballsGeneratorState_ != null) {
        if (ballsGeneratorState_ == null) {
          BallsGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorState();
        }
        BallsGeneratorState.MergeFrom(other.BallsGeneratorState);
      }
      if (other.racesModuleState_ != null) {
        if (racesModuleState_ == null) {
          RacesModuleState = new global::SolreTec.Internal.Proto.GalleNo.PModuleRacesState();
        }
        RacesModuleState.MergeFrom(other.RacesModuleState);
      }
      if (other.racesGeneratorState_ != null) {
        if (racesGeneratorState_ == null) {
          RacesGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorState();
        }
        RacesGeneratorState.MergeFrom(other.RacesGeneratorState);
      }
      if (other.fortunaModuleState_ != null) {
        if (fortunaModuleState_ == null) {
          FortunaModuleState = new global::SolreTec.Internal.Proto.GalleNo.PModuleFortunaState();
        }
        FortunaModuleState.MergeFrom(other.FortunaModuleState);
      }
      if (other.fortunaGeneratorState_ != null) {
        if (fortunaGeneratorState_ == null) {
          FortunaGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PFortunaGeneratorState();
        }
        FortunaGeneratorState.MergeFrom(other.FortunaGeneratorState);
      }
      // Combines both sets of unknown fields, so none from either side are lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Decodes by merging into this instance, so existing values stay unless the input sets them.
      // Call it on a fresh instance for a plain parse.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, so InternalWriteTo writes them
            // back out. This includes a known field number arriving with a different wire type,
            // because that produces a different tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Trx = input.ReadString();
            break;
          }
          case 16: {
            Code = input.ReadUInt32();
            break;
          }
          case 26: {
            Error = input.ReadString();
            break;
          }
          case 74: {
            // If a nested message appears again in the input, it is merged into the existing
            // instance instead of replacing it, as protobuf requires for a field repeated on the
            // wire.
            if (time_ == null) {
              Time = new global::SolreTec.Internal.Proto.GalleNo.PWebTime();
            }
            input.ReadMessage(Time);
            break;
          }
          case 82: {
            if (info_ == null) {
              Info = new global::SolreTec.Internal.Proto.GalleNo.PWebInfo();
            }
            input.ReadMessage(Info);
            break;
          }
          case 90: {
            if (balance_ == null) {
              Balance = new global::SolreTec.Internal.Proto.GalleNo.PWebBalance();
            }
            input.ReadMessage(Balance);
            break;
          }
          case 98: {
            if (generatorInfo_ == null) {
              GeneratorInfo = new global::SolreTec.Internal.Proto.GalleNo.PWebGeneratorInfo();
            }
            input.ReadMessage(GeneratorInfo);
            break;
          }
          case 106: {
            if (localJackpots_ == null) {
              LocalJackpots = new global::SolreTec.Internal.Proto.GalleNo.PLocalJackpots();
            }
            input.ReadMessage(LocalJackpots);
            break;
          }
          case 114: {
            if (multiHandBalances_ == null) {
              MultiHandBalances = new global::SolreTec.Internal.Proto.GalleNo.PWebMultiHandBalance();
            }
            input.ReadMessage(MultiHandBalances);
            break;
          }
          case 120: {
            ServerTime = input.ReadInt64();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 128 and 1 written for field 16
          // arrive here as 128.
          case 128: {
            RequestDurationMs = input.ReadUInt64();
            break;
          }
          // 154 is field 19 (Spin). The cases follow field-number order, but parsing accepts tags
          // in any order.
          case 154: {
            if (spin_ == null) {
              Spin = new global::SolreTec.Internal.Proto.GalleNo.PSpin();
            }
            input.ReadMessage(Spin);
            break;
          }
          case 162: {
            if (rocketModuleState_ == null) {
              RocketModuleState = new global::SolreTec.Internal.Proto.GalleNo.PModuleRocketState();
            }
            input.ReadMessage(RocketModuleState);
            break;
          }
          case 170: {
            if (rocketGeneratorState_ == null) {
              RocketGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorState();
            }
            input.ReadMessage(RocketGeneratorState);
            break;
          }
          case 178: {
            if (penaltyModuleState_ == null) {
              PenaltyModuleState = new global::SolreTec.Internal.Proto.GalleNo.PModulePenaltyState();
            }
            input.ReadMessage(PenaltyModuleState);
            break;
          }
          case 186: {
            if (penaltyGeneratorState_ == null) {
              PenaltyGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PPenaltyGeneratorState();
            }
            input.ReadMessage(PenaltyGeneratorState);
            break;
          }
          case 194: {
            if (kenoModuleState_ == null) {
              KenoModuleState = new global::SolreTec.Internal.Proto.GalleNo.PModuleKenoState();
            }
            input.ReadMessage(KenoModuleState);
            break;
          }
          case 202: {
            if (kenoGeneratorState_ == null) {
              KenoGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorState();
            }
            input.ReadMessage(KenoGeneratorState);
            break;
          }
          case 210: {
            if (ballsModuleState_ == null) {
              BallsModuleState = new global::SolreTec.Internal.Proto.GalleNo.PModuleBallsState();
            }
            input.ReadMessage(BallsModuleState);
            break;
          }
          case 218: {
            if (ballsGeneratorState_ == null) {
              BallsGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorState();
            }
            input.ReadMessage(BallsGeneratorState);
            break;
          }
          case 226: {
            if (racesModuleState_ == null) {
              RacesModuleState = new global::SolreTec.Internal.Proto.GalleNo.PModuleRacesState();
            }
            input.ReadMessage(RacesModuleState);
            break;
          }
          case 234: {
            if (racesGeneratorState_ == null) {
              RacesGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorState();
            }
            input.ReadMessage(RacesGeneratorState);
            break;
          }
          case 242: {
            if (fortunaModuleState_ == null) {
              FortunaModuleState = new global::SolreTec.Internal.Proto.GalleNo.PModuleFortunaState();
            }
            input.ReadMessage(FortunaModuleState);
            break;
          }
          // Field 31 is the last known tag; any higher tag falls to the default branch and is kept
          // as an unknown field.
          case 250: {
            if (fortunaGeneratorState_ == null) {
              FortunaGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PFortunaGeneratorState();
            }
            input.ReadMessage(FortunaGeneratorState);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
