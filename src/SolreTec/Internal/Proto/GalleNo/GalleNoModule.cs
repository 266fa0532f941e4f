/*
 * Protocol buffer message classes for a module state record. PModuleState carries a string key, a
 * dirty flag and up to nine optional nested state messages, and PModuleJackpotsState carries a
 * repeated list of jackpot entries. Each class serializes through the IBufferMessage path: WriteTo
 * hands the message to the output stream, which calls back into InternalWriteTo.
 * MergeFrom(CodedInputStream) does the same through the input stream, which calls
 * InternalMergeFrom. CalculateSize must count exactly the bytes InternalWriteTo emits, because
 * length prefixes of enclosing messages depend on it. Unrecognised tags read from the wire are
 * kept in _unknownFields and written back after the known fields, so a round trip preserves them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  #region Messages
  /// <summary>
  /// Root message. A null nested field means that part of the state is absent, and every method
  /// below tests the backing field for null before touching it.
  /// </summary>
  public sealed class PModuleState : pb::IMessage<PModuleState>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser. Its factory builds an empty instance, which parsing then fills through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PModuleState> _parser = new pb::MessageParser<PModuleState>(() => new PModuleState());
    /// <summary>
    /// Holds wire fields whose tags this class does not recognise. It stays null until the first
    /// such field arrives, which is why every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PModuleState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // This type is entry 0 in the file descriptor's message list; the jackpots list type below
      // uses entry 1.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoModuleReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PModuleState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PModuleState(PModuleState other) : this() {
      key_ = other.key_;
      isDirty_ = other.isDirty_;
      finalBonuses_ = other.finalBonuses_ != null ? other.finalBonuses_.Clone() : null;
      jackpots_ = other.jackpots_ != null ? other.jackpots_.Clone() : null;
      spinX_ = other.spinX_ != null ? other.spinX_.Clone() : null;
      rocket_ = other.rocket_ != null ? other.rocket_.Clone() : null;
      penalty_ = other.penalty_ != null ? other.penalty_.Clone() : null;
      keno_ = other.keno_ != null ? other.keno_.Clone() : null;
      balls_ = other.balls_ != null ? other.balls_.Clone() : null;
      races_ = other.races_ != null ? other.races_.Clone() : null;
      fortuna_ = other.fortuna_ != null ? other.fortuna_.Clone() : null;
      // Unknown fields are copied as well, so a cloned message writes them back out just as the
      // original would.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PModuleState Clone() {
      return new PModuleState(this);
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    /// <summary>
    /// Defaults to empty rather than null. The empty string is the unset value, so it is neither
    /// written, hashed nor merged over another key.
    /// </summary>
    private string key_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Key {
      get { return key_; }
      set {
        // Rejects null with ArgumentNullException. This is what lets the Key.Length checks
        // elsewhere dereference Key without a null test.
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_dirty" field.</summary>
    public const int IsDirtyFieldNumber = 2;
    /// <summary>
    /// False is the unset value: it is skipped on write and in the hash, and a merge cannot turn
    /// true back to false.
    /// </summary>
    private bool isDirty_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsDirty {
      get { return isDirty_; }
      set {
        isDirty_ = value;
      }
    }

    /// <summary>Field number for the "finalBonuses" field.</summary>
    public const int FinalBonusesFieldNumber = 8;
    /// <summary>
    /// Field numbers 8, 9 and 10 fit in a one-byte tag. The later fields, numbered 20 to 70, need
    /// two-byte tags, which is why CalculateSize adds 2 for them.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PModuleFinalBonuses finalBonuses_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleFinalBonuses FinalBonuses {
      get { return finalBonuses_; }
      set {
        // Nested setters accept null, which marks that part as absent. Unlike Key, there is no
        // null check here.
        finalBonuses_ = value;
      }
    }

    /// <summary>Field number for the "jackpots" field.</summary>
    public const int JackpotsFieldNumber = 9;
    private global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotsState jackpots_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotsState Jackpots {
      get { return jackpots_; }
      set {
        jackpots_ = value;
      }
    }

    /// <summary>Field number for the "spinX" field.</summary>
    public const int SpinXFieldNumber = 10;
    private global::SolreTec.Internal.Proto.GalleNo.PModuleSpinxState spinX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleSpinxState SpinX {
      get { return spinX_; }
      set {
        spinX_ = value;
      }
    }

    /// <summary>Field number for the "rocket" field.</summary>
    public const int RocketFieldNumber = 20;
    /// <summary>
    /// Field 20 with wire type 2 gives tag 20*8+2 = 162, which is above 127 and so needs two varint
    /// bytes.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PModuleRocketState rocket_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleRocketState Rocket {
      get { return rocket_; }
      set {
        rocket_ = value;
      }
    }

    /// <summary>Field number for the "penalty" field.</summary>
    public const int PenaltyFieldNumber = 30;
    private global::SolreTec.Internal.Proto.GalleNo.PModulePenaltyState penalty_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModulePenaltyState Penalty {
      get { return penalty_; }
      set {
        penalty_ = value;
      }
    }

    /// <summary>Field number for the "keno" field.</summary>
    public const int KenoFieldNumber = 40;
    private global::SolreTec.Internal.Proto.GalleNo.PModuleKenoState keno_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleKenoState Keno {
      get { return keno_; }
      set {
        keno_ = value;
      }
    }

    /// <summary>Field number for the "balls" field.</summary>
    public const int BallsFieldNumber = 50;
    private global::SolreTec.Internal.Proto.GalleNo.PModuleBallsState balls_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleBallsState Balls {
      get { return balls_; }
      set {
        balls_ = value;
      }
    }

    /// <summary>Field number for the "races" field.</summary>
    public const int RacesFieldNumber = 60;
    private global::SolreTec.Internal.Proto.GalleNo.PModuleRacesState races_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleRacesState Races {
      get { return races_; }
      set {
        races_ = value;
      }
    }

    /// <summary>Field number for the "fortuna" field.</summary>
    public const int FortunaFieldNumber = 70;
    private global::SolreTec.Internal.Proto.GalleNo.PModuleFortunaState fortuna_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PModuleFortunaState Fortuna {
      get { return fortuna_; }
      set {
        fortuna_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast turns any argument that is not a PModuleState into null, and the typed
      // overload then returns false.
      return Equals(other as PModuleState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PModuleState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value with the == operator.
      if (Key != other.Key) return false;
      if (IsDirty != other.IsDirty) return false;
      // Nested messages go through object.Equals, so two nulls are equal, while null against a
      // present message is not.
      if (!object.Equals(FinalBonuses, other.FinalBonuses)) return false;
      if (!object.Equals(Jackpots, other.Jackpots)) return false;
      if (!object.Equals(SpinX, other.SpinX)) return false;
      if (!object.Equals(Rocket, other.Rocket)) return false;
      if (!object.Equals(Penalty, other.Penalty)) return false;
      if (!object.Equals(Keno, other.Keno)) return false;
      if (!object.Equals(Balls, other.Balls)) return false;
      if (!object.Equals(Races, other.Races)) return false;
      if (!object.Equals(Fortuna, other.Fortuna)) return false;
      // The unknown field sets take part in equality, so two messages that differ only in
      // unrecognised wire data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field that differs from its default. A message with nothing
      // set therefore hashes to 1, and because XOR is order-independent, the order in which fields
      // are mixed does not matter.
      int hash = 1;
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      if (IsDirty != false) hash ^= IsDirty.GetHashCode();
      if (finalBonuses_ != null) hash ^= FinalBonuses.GetHashCode();
      if (jackpots_ != null) hash ^= Jackpots.GetHashCode();
      if (spinX_ != null) hash ^= SpinX.GetHashCode();
      if (rocket_ != null) hash ^= Rocket.GetHashCode();
      if (penalty_ != null) hash ^= Penalty.GetHashCode();
      if (keno_ != null) hash ^= Keno.GetHashCode();
      if (balls_ != null) hash ^= Balls.GetHashCode();
      if (races_ != null) hash ^= Races.GetHashCode();
      if (fortuna_ != null) hash ^= Fortuna.GetHashCode();
      // Unknown fields affect the hash just as they affect Equals, which keeps the two consistent.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Produces a JSON-style diagnostic text of the message for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are emitted in ascending field number and only when they differ from the default.
      // An empty Key or a false IsDirty produces no bytes at all.
      if (Key.Length != 0) {
        // Tag 10 is field 1 shifted left by three bits plus wire type 2 (length-delimited): 1*8+2
        // = 10.
        output.WriteRawTag(10);
        output.WriteString(Key);
      }
      if (IsDirty != false) {
        // Tag 16 is field 2 with wire type 0 (varint): 2*8+0 = 16.
        output.WriteRawTag(16);
        output.WriteBool(IsDirty);
      }
      if (finalBonuses_ != null) {
        // Field 8, length-delimited: 8*8+2 = 66. WriteMessage writes the submessage's length and
        // then its bytes.
        output.WriteRawTag(66);
        output.WriteMessage(FinalBonuses);
      }
      if (jackpots_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Jackpots);
      }
      if (spinX_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(SpinX);
      }
      if (rocket_ != null) {
        // Tag 162 needs two varint bytes. Its low seven bits, 34, with the continuation bit set
        // give 162, and 162 >> 7 gives 1.
        output.WriteRawTag(162, 1);
        output.WriteMessage(Rocket);
      }
      if (penalty_ != null) {
        // Field 30: 30*8+2 = 242 = 1*128 + 114, so the bytes are 114 plus the continuation bit
        // (242), then 1.
        output.WriteRawTag(242, 1);
        output.WriteMessage(Penalty);
      }
      if (keno_ != null) {
        // Field 40: 322 = 2*128 + 66, so the bytes are 194 (66 plus 128), then 2.
        output.WriteRawTag(194, 2);
        output.WriteMessage(Keno);
      }
      if (balls_ != null) {
        // Field 50: 402 = 3*128 + 18, so the bytes are 146 and 3.
        output.WriteRawTag(146, 3);
        output.WriteMessage(Balls);
      }
      if (races_ != null) {
        // Field 60: 482 = 3*128 + 98, so the bytes are 226 and 3.
        output.WriteRawTag(226, 3);
        output.WriteMessage(Races);
      }
      if (fortuna_ != null) {
        // Field 70: 562 = 4*128 + 50, so the bytes are 178 and 4.
        output.WriteRawTag(178, 4);
        output.WriteMessage(Fortuna);
      }
      // Unknown fields go last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Mirrors InternalWriteTo field by field. A field added there must be counted here under the
      // same condition, or an enclosing message's length prefix will be wrong.
      int size = 0;
      if (Key.Length != 0) {
        // One tag byte plus ComputeStringSize, which counts the UTF-8 length prefix and the
        // encoded bytes. For a Key of two ASCII characters that is 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      if (IsDirty != false) {
        // One tag byte plus one byte for the varint-encoded true.
        size += 1 + 1;
      }
      if (finalBonuses_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FinalBonuses);
      }
      if (jackpots_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Jackpots);
      }
      if (spinX_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SpinX);
      }
      if (rocket_ != null) {
        // Two tag bytes for the fields numbered 20 and up, matching the two-byte tags written
        // above. ComputeMessageSize includes the submessage's own length prefix.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Rocket);
      }
      if (penalty_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Penalty);
      }
      if (keno_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Keno);
      }
      if (balls_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Balls);
      }
      if (races_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Races);
      }
      if (fortuna_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Fortuna);
      }
      // Unknown fields are sized in full, since they are written back verbatim.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PModuleState other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite. Merging a source whose Key is empty keeps this Key,
      // and an IsDirty of true stays true when the source has false, so a merge can never clear
      // these fields.
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      if (other.IsDirty != false) {
        IsDirty = other.IsDirty;
      }
      if (other.finalBonuses_ != null) {
        // Nested messages merge recursively instead of being replaced. An absent target is first
        // created empty and then merged into, so this message never holds the source's own
        // instance.
        if (finalBonuses_ == null) {
          FinalBonuses = new global::SolreTec.Internal.Proto.GalleNo.PModuleFinalBonuses();
        }
        FinalBonuses.MergeFrom(other.FinalBonuses);
      }
      if (other.jackpots_ != null) {
        if (jackpots_ == null) {
          Jackpots = new global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotsState();
        }
        Jackpots.MergeFrom(other.Jackpots);
      }
      if (other.spinX_ != null) {
        if (spinX_ == null) {
          SpinX = new global::SolreTec.Internal.Proto.GalleNo.PModuleSpinxState();
        }
        SpinX.MergeFrom(other.SpinX);
      }
      if (other.rocket_ != null) {
        if (rocket_ == null) {
          Rocket = new global::SolreTec.Internal.Proto.GalleNo.PModuleRocketState();
        }
        Rocket.MergeFrom(other.Rocket);
      }
      if (other.penalty_ != null) {
        if (penalty_ == null) {
          Penalty = new global::SolreTec.Internal.Proto.GalleNo.PModulePenaltyState();
        }
        Penalty.MergeFrom(other.Penalty);
      }
      if (other.keno_ != null) {
        if (keno_ == null) {
          Keno = new global::SolreTec.Internal.Proto.GalleNo.PModuleKenoState();
        }
        Keno.MergeFrom(other.Keno);
      }
      if (other.balls_ != null) {
        if (balls_ == null) {
          Balls = new global::SolreTec.Internal.Proto.GalleNo.PModuleBallsState();
        }
        Balls.MergeFrom(other.Balls);
      }
      if (other.races_ != null) {
        if (races_ == null) {
          Races = new global::SolreTec.Internal.Proto.GalleNo.PModuleRacesState();
        }
        Races.MergeFrom(other.Races);
      }
      if (other.fortuna_ != null) {
        if (fortuna_ == null) {
          Fortuna = new global::SolreTec.Internal.Proto.GalleNo.PModuleFortunaState();
        }
        Fortuna.MergeFrom(other.Fortuna);
      }
      // The source's unknown fields are added to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom below. Parsing into a non-empty message merges
      // into it rather than resetting it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop. The cases match whole decoded tag values, so field 20 appears as 162, not as the two
      // bytes that were written.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is stored as unknown rather than rejected. This includes a known
            // field number arriving with another wire type; Key sent as a varint, for example,
            // would be tag 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated scalar occurrence overwrites the earlier value, so the last one on the
            // wire wins.
            Key = input.ReadString();
            break;
          }
          case 16: {
            IsDirty = input.ReadBool();
            break;
          }
          case 66: {
            // A second occurrence of the same submessage tag merges into the instance already read
            // instead of replacing it.
            if (finalBonuses_ == null) {
              FinalBonuses = new global::SolreTec.Internal.Proto.GalleNo.PModuleFinalBonuses();
            }
            input.ReadMessage(FinalBonuses);
            break;
          }
          case 74: {
            if (jackpots_ == null) {
              Jackpots = new global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotsState();
            }
            input.ReadMessage(Jackpots);
            break;
          }
          case 82: {
            if (spinX_ == null) {
              SpinX = new global::SolreTec.Internal.Proto.GalleNo.PModuleSpinxState();
            }
            input.ReadMessage(SpinX);
            break;
          }
          case 162: {
            if (rocket_ == null) {
              Rocket = new global::SolreTec.Internal.Proto.GalleNo.PModuleRocketState();
            }
            input.ReadMessage(Rocket);
            break;
          }
          case 242: {
            if (penalty_ == null) {
              Penalty = new global::SolreTec.Internal.Proto.GalleNo.PModulePenaltyState();
            }
            input.ReadMessage(Penalty);
            break;
          }
          case 322: {
            if (keno_ == null) {
              Keno = new global::SolreTec.Internal.Proto.GalleNo.PModuleKenoState();
            }
            input.ReadMessage(Keno);
            break;
          }
          case 402: {
            if (balls_ == null) {
              Balls = new global::SolreTec.Internal.Proto.GalleNo.PModuleBallsState();
            }
            input.ReadMessage(Balls);
            break;
          }
          case 482: {
            if (races_ == null) {
              Races = new global::SolreTec.Internal.Proto.GalleNo.PModuleRacesState();
            }
            input.ReadMessage(Races);
            break;
          }
          case 562: {
            if (fortuna_ == null) {
              Fortuna = new global::SolreTec.Internal.Proto.GalleNo.PModuleFortunaState();
            }
            input.ReadMessage(Fortuna);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a single repeated list of PModuleJackpotState entries. The list is created once with the
  /// object and the field is readonly, so it is never null.
  /// </summary>
  public sealed class PModuleJackpotsState : pb::IMessage<PModuleJackpotsState>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PModuleJackpotsState> _parser = new pb::MessageParser<PModuleJackpotsState>(() => new PModuleJackpotsState());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PModuleJackpotsState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // This type is entry 1 in the file descriptor's message list.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoModuleReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PModuleJackpotsState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PModuleJackpotsState(PModuleJackpotsState other) : this() {
      // No null check is needed here, unlike PModuleState's copy constructor, because jackpots_ is
      // readonly and always initialised.
      jackpots_ = other.jackpots_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PModuleJackpotsState Clone() {
      return new PModuleJackpotsState(this);
    }

    /// <summary>Field number for the "jackpots" field.</summary>
    public const int JackpotsFieldNumber = 1;
    /// <summary>
    /// Codec for the list elements. Tag 10 is field 1 with wire type 2, and each element is parsed
    /// with PModuleJackpotState.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotState> _repeated_jackpots_codec
        = pb::FieldCodec.ForMessage(10, global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotState.Parser);
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotState> jackpots_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotState>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotState> Jackpots {
      // Getter only: callers can add, remove or clear entries on the returned list but cannot
      // replace it.
      get { return jackpots_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PModuleJackpotsState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PModuleJackpotsState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares entries one by one in order, so the same entries in a different
      // order are unequal.
      if(!jackpots_.Equals(other.jackpots_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when the list is empty, unlike PModuleState's
      // default-skipping fields.
      hash ^= jackpots_.GetHashCode();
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
      // Routes through WriteRawMessage to InternalWriteTo below, as in PModuleState.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each element is written as its own tag-10 record with a length prefix. An empty list
      // writes nothing.
      jackpots_.WriteTo(ref output, _repeated_jackpots_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // The codec supplies the per-element tag size, so three entries cost three tag bytes plus
      // each entry's length-prefixed size.
      size += jackpots_.CalculateSize(_repeated_jackpots_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PModuleJackpotsState other) {
      if (other == null) {
        return;
      }
      // Merging appends the source's entries after the existing ones. Nothing is deduplicated, so
      // merging the same source twice doubles its entries.
      jackpots_.Add(other.jackpots_);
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag-10 record on the wire adds one element. Entries split across several
            // records, or arriving from several merged messages, accumulate in wire order.
            jackpots_.AddEntriesFrom(ref input, _repeated_jackpots_codec);
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
