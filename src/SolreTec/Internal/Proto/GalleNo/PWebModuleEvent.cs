/*
 * Holds a message made of four scalar fields (three strings and a signed 64-bit ServerTime), eight
 * optional sub-messages at fields 5 to 12 and one more sub-message, Info, at field 100, and
 * converts it to and from the protobuf binary wire format. The stream-based WriteTo and MergeFrom
 * pass control to the library, which calls back into InternalWriteTo and InternalMergeFrom;
 * CalculateSize must give exactly the byte count InternalWriteTo writes. Scalars count as unset
 * when zero or empty, while sub-messages count as unset only when null, so an empty sub-message
 * that has been set is still written and read back non-null. Merging, whether from another message
 * or from bytes, goes field by field, and sub-messages are merged into rather than replaced.
 * Unrecognised tags are kept in _unknownFields and written again after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PWebModuleEvent : pb::IMessage<PWebModuleEvent>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory gives a new empty message for each parse, so parses never share
    /// state.
    /// </summary>
    private static readonly pb::MessageParser<PWebModuleEvent> _parser = new pb::MessageParser<PWebModuleEvent>(() => new PWebModuleEvent());
    /// <summary>
    /// Null until an unrecognised field is read or merged; each method below checks for null before
    /// touching it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PWebModuleEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Chooses this message by its position in the file descriptor's message list, so the index
      // has to match the message order in that descriptor.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebModuleEvent() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebModuleEvent(PWebModuleEvent other) : this() {
      // The strings and ServerTime can be copied directly because strings are immutable and a long
      // is a value.
      module_ = other.module_;
      game_ = other.game_;
      token_ = other.token_;
      serverTime_ = other.serverTime_;
      // Each sub-message is cloned instead of shared, so editing the copy's sub-messages cannot
      // change the source; a null field stays null.
      rocketGeneratorState_ = other.rocketGeneratorState_ != null ? other.rocketGeneratorState_.Clone() : null;
      penaltyGeneratorState_ = other.penaltyGeneratorState_ != null ? other.penaltyGeneratorState_.Clone() : null;
      ballsGeneratorState_ = other.ballsGeneratorState_ != null ? other.ballsGeneratorState_.Clone() : null;
      kenoGeneratorState_ = other.kenoGeneratorState_ != null ? other.kenoGeneratorState_.Clone() : null;
      kenoGeneratorStakes_ = other.kenoGeneratorStakes_ != null ? other.kenoGeneratorStakes_.Clone() : null;
      ballsGeneratorStakes_ = other.ballsGeneratorStakes_ != null ? other.ballsGeneratorStakes_.Clone() : null;
      racesGeneratorState_ = other.racesGeneratorState_ != null ? other.racesGeneratorState_.Clone() : null;
      fortunaGeneratorState_ = other.fortunaGeneratorState_ != null ? other.fortunaGeneratorState_.Clone() : null;
      // Info is cloned in the same way, so the whole tree below this message is copied deeply.
      info_ = other.info_ != null ? other.info_.Clone() : null;
      // Unknown fields are cloned too, keeping later merges into the copy away from the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebModuleEvent Clone() {
      return new PWebModuleEvent(this);
    }

    /// <summary>Field number for the "module" field.</summary>
    public const int ModuleFieldNumber = 1;
    private string module_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Module {
      get { return module_; }
      set {
        // A null assignment throws an ArgumentNullException, so Module is never null and the
        // Length checks below need no null guard; Game and Token follow the same rule.
        module_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "game" field.</summary>
    public const int GameFieldNumber = 2;
    private string game_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Game {
      get { return game_; }
      set {
        game_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 3;
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "server_time" field.</summary>
    public const int ServerTimeFieldNumber = 4;
    /// <summary>
    /// Signed 64-bit value with no check on its range; a negative value is still written, but it
    /// takes the full 10-byte varint.
    /// </summary>
    private long serverTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long ServerTime {
      get { return serverTime_; }
      set {
        serverTime_ = value;
      }
    }

    /// <summary>Field number for the "rocket_generator_state" field.</summary>
    public const int RocketGeneratorStateFieldNumber = 5;
    /// <summary>
    /// Null means the field is absent: it is then not written, not hashed and not merged.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorState rocketGeneratorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorState RocketGeneratorState {
      get { return rocketGeneratorState_; }
      set {
        // Unlike the string setters this accepts null, and assigning null is how the field is
        // removed from the message; the same holds for every sub-message property below.
        rocketGeneratorState_ = value;
      }
    }

    /// <summary>Field number for the "penalty_generator_state" field.</summary>
    public const int PenaltyGeneratorStateFieldNumber = 6;
    private global::SolreTec.Internal.Proto.GalleNo.PPenaltyGeneratorState penaltyGeneratorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PPenaltyGeneratorState PenaltyGeneratorState {
      get { return penaltyGeneratorState_; }
      set {
        penaltyGeneratorState_ = value;
      }
    }

    /// <summary>Field number for the "balls_generator_state" field.</summary>
    public const int BallsGeneratorStateFieldNumber = 7;
    private global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorState ballsGeneratorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorState BallsGeneratorState {
      get { return ballsGeneratorState_; }
      set {
        ballsGeneratorState_ = value;
      }
    }

    /// <summary>Field number for the "keno_generator_state" field.</summary>
    public const int KenoGeneratorStateFieldNumber = 8;
    private global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorState kenoGeneratorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorState KenoGeneratorState {
      get { return kenoGeneratorState_; }
      set {
        kenoGeneratorState_ = value;
      }
    }

    /// <summary>Field number for the "keno_generator_stakes" field.</summary>
    public const int KenoGeneratorStakesFieldNumber = 9;
    private global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorStakes kenoGeneratorStakes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorStakes KenoGeneratorStakes {
      get { return kenoGeneratorStakes_; }
      set {
        kenoGeneratorStakes_ = value;
      }
    }

    /// <summary>Field number for the "balls_generator_stakes" field.</summary>
    public const int BallsGeneratorStakesFieldNumber = 10;
    private global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorStakes ballsGeneratorStakes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorStakes BallsGeneratorStakes {
      get { return ballsGeneratorStakes_; }
      set {
        ballsGeneratorStakes_ = value;
      }
    }

    /// <summary>Field number for the "races_generator_state" field.</summary>
    public const int RacesGeneratorStateFieldNumber = 11;
    private global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorState racesGeneratorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorState RacesGeneratorState {
      get { return racesGeneratorState_; }
      set {
        racesGeneratorState_ = value;
      }
    }

    /// <summary>Field number for the "fortuna_generator_state" field.</summary>
    public const int FortunaGeneratorStateFieldNumber = 12;
    private global::SolreTec.Internal.Proto.GalleNo.PFortunaGeneratorState fortunaGeneratorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PFortunaGeneratorState FortunaGeneratorState {
      get { return fortunaGeneratorState_; }
      set {
        fortunaGeneratorState_ = value;
      }
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 100;
    /// <summary>
    /// Field number 100 is high enough that its tag needs two bytes on the wire, unlike fields 1 to
    /// 12, which each fit in one.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PWebEventInfo info_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PWebEventInfo Info {
      get { return info_; }
      set {
        // The assigned instance is stored as is, not copied, so later edits to it through another
        // reference show up in this message.
        info_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PWebModuleEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PWebModuleEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value with the != operator, so two distinct but equal string instances
      // count as equal.
      if (Module != other.Module) return false;
      if (Game != other.Game) return false;
      if (Token != other.Token) return false;
      if (ServerTime != other.ServerTime) return false;
      // object.Equals returns true when both are null, false when only one is, and otherwise calls
      // the sub-message's own Equals, which compares it field by field.
      if (!object.Equals(RocketGeneratorState, other.RocketGeneratorState)) return false;
      if (!object.Equals(PenaltyGeneratorState, other.PenaltyGeneratorState)) return false;
      if (!object.Equals(BallsGeneratorState, other.BallsGeneratorState)) return false;
      if (!object.Equals(KenoGeneratorState, other.KenoGeneratorState)) return false;
      if (!object.Equals(KenoGeneratorStakes, other.KenoGeneratorStakes)) return false;
      if (!object.Equals(BallsGeneratorStakes, other.BallsGeneratorStakes)) return false;
      if (!object.Equals(RacesGeneratorState, other.RacesGeneratorState)) return false;
      if (!object.Equals(FortunaGeneratorState, other.FortunaGeneratorState)) return false;
      // Info is compared the same way, and the unknown fields below must match as well.
      if (!object.Equals(Info, other.Info)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only fields that are set feed the hash, matching the rules Equals uses, so a message with
      // nothing set and no unknown fields hashes to 1.
      int hash = 1;
      if (Module.Length != 0) hash ^= Module.GetHashCode();
      if (Game.Length != 0) hash ^= Game.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (ServerTime != 0L) hash ^= ServerTime.GetHashCode();
      // The null check reads the backing field and the hash reads the property, but both refer to
      // the same object.
      if (rocketGeneratorState_ != null) hash ^= RocketGeneratorState.GetHashCode();
      if (penaltyGeneratorState_ != null) hash ^= PenaltyGeneratorState.GetHashCode();
      if (ballsGeneratorState_ != null) hash ^= BallsGeneratorState.GetHashCode();
      if (kenoGeneratorState_ != null) hash ^= KenoGeneratorState.GetHashCode();
      if (kenoGeneratorStakes_ != null) hash ^= KenoGeneratorStakes.GetHashCode();
      if (ballsGeneratorStakes_ != null) hash ^= BallsGeneratorStakes.GetHashCode();
      if (racesGeneratorState_ != null) hash ^= RacesGeneratorState.GetHashCode();
      if (fortunaGeneratorState_ != null) hash ^= FortunaGeneratorState.GetHashCode();
      if (info_ != null) hash ^= Info.GetHashCode();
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
      if (Module.Length != 0) {
        // Tag 10 is field 1 length-delimited: (1 << 3) | 2 = 10; Game and Token follow as 18 and
        // 26.
        output.WriteRawTag(10);
        output.WriteString(Module);
      }
      if (Game.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Game);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Token);
      }
      if (ServerTime != 0L) {
        // Tag 32 is field 4 as a varint: (4 << 3) | 0 = 32.
        output.WriteRawTag(32);
        output.WriteInt64(ServerTime);
      }
      if (rocketGeneratorState_ != null) {
        // Tag 42 is field 5 length-delimited: (5 << 3) | 2 = 42; each following sub-message tag is
        // 8 higher, one field number up, reaching 98 for field 12.
        output.WriteRawTag(42);
        // WriteMessage writes the sub-message's length as a varint and then its bytes, which is
        // why its size is counted with ComputeMessageSize below.
        output.WriteMessage(RocketGeneratorState);
      }
      if (penaltyGeneratorState_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(PenaltyGeneratorState);
      }
      if (ballsGeneratorState_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(BallsGeneratorState);
      }
      if (kenoGeneratorState_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(KenoGeneratorState);
      }
      if (kenoGeneratorStakes_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(KenoGeneratorStakes);
      }
      if (ballsGeneratorStakes_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(BallsGeneratorStakes);
      }
      if (racesGeneratorState_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(RacesGeneratorState);
      }
      if (fortunaGeneratorState_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(FortunaGeneratorState);
      }
      if (info_ != null) {
        // Tag (100 << 3) | 2 = 802 as a varint: the low 7 bits are 34, plus the 128 continuation
        // bit gives 162, and 802 >> 7 = 6 gives the second byte.
        output.WriteRawTag(162, 6);
        output.WriteMessage(Info);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after every known field, so the byte order can differ from
        // the original input.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Module.Length != 0) {
        // Each string adds 1 tag byte plus its length prefix and UTF-8 bytes, so a Module of "abc"
        // adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Module);
      }
      if (Game.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Game);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (ServerTime != 0L) {
        // ComputeInt64Size gives 10 for any negative value, so a ServerTime of -1 adds 1 + 10 = 11
        // bytes, while a small positive value such as 5 adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ServerTime);
      }
      if (rocketGeneratorState_ != null) {
        // ComputeMessageSize is the sub-message's own CalculateSize plus its length prefix, so an
        // empty but non-null sub-message still costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RocketGeneratorState);
      }
      if (penaltyGeneratorState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PenaltyGeneratorState);
      }
      if (ballsGeneratorState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BallsGeneratorState);
      }
      if (kenoGeneratorState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(KenoGeneratorState);
      }
      if (kenoGeneratorStakes_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(KenoGeneratorStakes);
      }
      if (ballsGeneratorStakes_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BallsGeneratorStakes);
      }
      if (racesGeneratorState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RacesGeneratorState);
      }
      if (fortunaGeneratorState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FortunaGeneratorState);
      }
      if (info_ != null) {
        // Two bytes for the two-byte tag written above (162, 6) instead of the one byte used for
        // lower field numbers.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (_unknownFields != null) {
        // Adds the exact size of the unknown fields, which InternalWriteTo emits unchanged.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PWebModuleEvent other) {
      if (other == null) {
        return;
      }
      // Empty strings and a zero ServerTime are treated as unset and skipped, so MergeFrom cannot
      // clear them; assign the property directly for that.
      if (other.Module.Length != 0) {
        Module = other.Module;
      }
      if (other.Game.Length != 0) {
        Game = other.Game;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.ServerTime != 0L) {
        ServerTime = other.ServerTime;
      }
      if (other.rocketGeneratorState_ != null) {
        // A target that is still null gets a fresh instance first, so the merge below always has
        // an object to merge into.
        if (rocketGeneratorState_ == null) {
          RocketGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorState();
        }
        // Merges recursively: fields already set in this sub-message are kept unless the other
        // side's sub-message overrides them, following that type's own MergeFrom rules.
        RocketGeneratorState.MergeFrom(other.RocketGeneratorState);
      }
      if (other.penaltyGeneratorState_ != null) {
        if (penaltyGeneratorState_ == null) {
          PenaltyGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PPenaltyGeneratorState();
        }
        PenaltyGeneratorState.MergeFrom(other.PenaltyGeneratorState);
      }
      if (other.ballsGeneratorState_ != null) {
        if (ballsGeneratorState_ == null) {
          BallsGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorState();
        }
        BallsGeneratorState.MergeFrom(other.BallsGeneratorState);
      }
      if (other.kenoGeneratorState_ != null) {
        if (kenoGeneratorState_ == null) {
          KenoGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorState();
        }
        KenoGeneratorState.MergeFrom(other.KenoGeneratorState);
      }
      if (other.kenoGeneratorStakes_ != null) {
        if (kenoGeneratorStakes_ == null) {
          KenoGeneratorStakes = new global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorStakes();
        }
        KenoGeneratorStakes.MergeFrom(other.KenoGeneratorStakes);
      }
      if (other.ballsGeneratorStakes_ != null) {
        if (ballsGeneratorStakes_ == null) {
          BallsGeneratorStakes = new global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorStakes();
        }
        BallsGeneratorStakes.MergeFrom(other.BallsGeneratorStakes);
      }
      if (other.racesGeneratorState_ != null) {
        if (racesGeneratorState_ == null) {
          RacesGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorState();
        }
        RacesGeneratorState.MergeFrom(other.RacesGeneratorState);
      }
      if (other.fortunaGeneratorState_ != null) {
        if (fortunaGeneratorState_ == null) {
          FortunaGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PFortunaGeneratorState();
        }
        FortunaGeneratorState.MergeFrom(other.FortunaGeneratorState);
      }
      // Info is merged the same way, creating it first when absent.
      if (other.info_ != null) {
        if (info_ == null) {
          Info = new global::SolreTec.Internal.Proto.GalleNo.PWebEventInfo();
        }
        Info.MergeFrom(other.Info);
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library reads from the stream and calls back into InternalMergeFrom, so anything
      // already set stays unless the input overwrites or merges into it.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the input or the current length limit is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are its wire type, and 4 marks the end of a group, which
      // belongs to an enclosing group rather than to this message.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any unmatched tag, including a known field number sent with a different wire type,
            // goes into the unknown set instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated scalar tags overwrite, so the last Module, Game, Token or ServerTime in the
            // input wins.
            Module = input.ReadString();
            break;
          }
          case 18: {
            Game = input.ReadString();
            break;
          }
          case 26: {
            Token = input.ReadString();
            break;
          }
          case 32: {
            ServerTime = input.ReadInt64();
            break;
          }
          case 42: {
            // If field 5 appears twice, the second occurrence is merged into the instance built
            // from the first rather than replacing it; the same holds for every sub-message case
            // below.
            if (rocketGeneratorState_ == null) {
              RocketGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorState();
            }
            // ReadMessage reads the length prefix and parses exactly that many bytes into the
            // given instance, which then resumes this loop at the next tag.
            input.ReadMessage(RocketGeneratorState);
            break;
          }
          case 50: {
            if (penaltyGeneratorState_ == null) {
              PenaltyGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PPenaltyGeneratorState();
            }
            input.ReadMessage(PenaltyGeneratorState);
            break;
          }
          case 58: {
            if (ballsGeneratorState_ == null) {
              BallsGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorState();
            }
            input.ReadMessage(BallsGeneratorState);
            break;
          }
          case 66: {
            if (kenoGeneratorState_ == null) {
              KenoGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorState();
            }
            input.ReadMessage(KenoGeneratorState);
            break;
          }
          case 74: {
            if (kenoGeneratorStakes_ == null) {
              KenoGeneratorStakes = new global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorStakes();
            }
            input.ReadMessage(KenoGeneratorStakes);
            break;
          }
          case 82: {
            if (ballsGeneratorStakes_ == null) {
              BallsGeneratorStakes = new global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorStakes();
            }
            input.ReadMessage(BallsGeneratorStakes);
            break;
          }
          case 90: {
            if (racesGeneratorState_ == null) {
              RacesGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorState();
            }
            input.ReadMessage(RacesGeneratorState);
            break;
          }
          case 98: {
            if (fortunaGeneratorState_ == null) {
              FortunaGeneratorState = new global::SolreTec.Internal.Proto.GalleNo.PFortunaGeneratorState();
            }
            input.ReadMessage(FortunaGeneratorState);
            break;
          }
          // 802 is (100 << 3) | 2, the value the two bytes 162, 6 written in InternalWriteTo
          // decode to.
          case 802: {
            if (info_ == null) {
              Info = new global::SolreTec.Internal.Proto.GalleNo.PWebEventInfo();
            }
            input.ReadMessage(Info);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
