/*
 * Holds six values, Place, Round, Bet, Win, Kf and Phase, as a Protocol Buffers message and
 * converts them to and from the binary wire format. Reading enters through Parser or
 * MergeFrom(CodedInputStream) and ends in InternalMergeFrom. Writing enters through WriteTo and
 * ends in InternalWriteTo, with CalculateSize giving the byte count that InternalWriteTo will
 * produce. Zero numbers and a Phase of Undefined count as unset, so they are not written, hashed
 * or copied by a merge. Tags the message does not know are kept in _unknownFields and written back
 * out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PModuleRocketPlaceState : pb::IMessage<PModuleRocketPlaceState>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PModuleRocketPlaceState> _parser = new pb::MessageParser<PModuleRocketPlaceState>(() => new PModuleRocketPlaceState());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PModuleRocketPlaceState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 1 of the reflection class's message list, so the index must match this type's
      // position there for reflection and diagnostic output to describe this message.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoModuleRocketReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PModuleRocketPlaceState() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PModuleRocketPlaceState(PModuleRocketPlaceState other) : this() {
      // Every field here is a number or an enum, so a plain assignment gives the copy its own
      // values; only the unknown fields need an explicit clone.
      place_ = other.place_;
      round_ = other.round_;
      bet_ = other.bet_;
      win_ = other.win_;
      kf_ = other.kf_;
      phase_ = other.phase_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PModuleRocketPlaceState Clone() {
      return new PModuleRocketPlaceState(this);
    }

    /// <summary>Field number for the "place" field.</summary>
    public const int PlaceFieldNumber = 1;
    private uint place_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Place {
      get { return place_; }
      set {
        place_ = value;
      }
    }

    /// <summary>Field number for the "round" field.</summary>
    public const int RoundFieldNumber = 2;
    private ulong round_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    /// <summary>Field number for the "bet" field.</summary>
    public const int BetFieldNumber = 3;
    private long bet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Bet {
      get { return bet_; }
      set {
        bet_ = value;
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 4;
    private long win_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    /// <summary>Field number for the "kf" field.</summary>
    public const int KfFieldNumber = 5;
    private long kf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Kf {
      get { return kf_; }
      set {
        kf_ = value;
      }
    }

    /// <summary>Field number for the "phase" field.</summary>
    public const int PhaseFieldNumber = 6;
    /// <summary>
    /// Starts at Undefined, which the rest of the class treats as unset: it is skipped when
    /// writing, hashing, sizing and merging.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PRocketPlacePhases phase_ = global::SolreTec.Internal.Proto.GalleNo.PRocketPlacePhases.Undefined;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PRocketPlacePhases Phase {
      get { return phase_; }
      set {
        phase_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PModuleRocketPlaceState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PModuleRocketPlaceState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All six fields and the unknown fields must match; Phase is compared as an enum value, so
      // two different numeric values are unequal even if neither is a named member.
      if (Place != other.Place) return false;
      if (Round != other.Round) return false;
      if (Bet != other.Bet) return false;
      if (Win != other.Win) return false;
      if (Kf != other.Kf) return false;
      if (Phase != other.Phase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field that differs from its default; since XOR is order-free,
      // swapping the values of Bet and Win can give the same hash.
      int hash = 1;
      if (Place != 0) hash ^= Place.GetHashCode();
      if (Round != 0UL) hash ^= Round.GetHashCode();
      if (Bet != 0L) hash ^= Bet.GetHashCode();
      if (Win != 0L) hash ^= Win.GetHashCode();
      if (Kf != 0L) hash ^= Kf.GetHashCode();
      if (Phase != global::SolreTec.Internal.Proto.GalleNo.PRocketPlacePhases.Undefined) hash ^= Phase.GetHashCode();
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
      // Tags 8, 16, 24, 32, 40 and 48 are fields 1 to 6, each shifted left by 3 with wire type 0
      // (varint); fields are written in field-number order, each only when it is non-default.
      if (Place != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Place);
      }
      if (Round != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Round);
      }
      if (Bet != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Bet);
      }
      if (Win != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Win);
      }
      if (Kf != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Kf);
      }
      if (Phase != global::SolreTec.Internal.Proto.GalleNo.PRocketPlacePhases.Undefined) {
        output.WriteRawTag(48);
        // The enum goes out as its underlying int, so any numeric value held in Phase is written
        // as it stands.
        output.WriteEnum((int) Phase);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // For example, Place 3 adds 1+1, Round 1000 adds 1+2 because 1000 needs two varint bytes,
      // and Bet -1 adds 1+10 because a negative int64 is sign-extended, for a total of 15.
      int size = 0;
      if (Place != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Place);
      }
      if (Round != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Round);
      }
      if (Bet != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Bet);
      }
      if (Win != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Win);
      }
      if (Kf != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Kf);
      }
      if (Phase != global::SolreTec.Internal.Proto.GalleNo.PRocketPlacePhases.Undefined) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Phase);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PModuleRocketPlaceState other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when other holds a non-default value, so other's zeros and
      // Undefined never overwrite values already set here.
      if (other.Place != 0) {
        Place = other.Place;
      }
      if (other.Round != 0UL) {
        Round = other.Round;
      }
      if (other.Bet != 0L) {
        Bet = other.Bet;
      }
      if (other.Win != 0L) {
        Win = other.Win;
      }
      if (other.Kf != 0L) {
        Kf = other.Kf;
      }
      if (other.Phase != global::SolreTec.Internal.Proto.GalleNo.PRocketPlacePhases.Undefined) {
        Phase = other.Phase;
      }
      // Unknown fields from both messages are combined, not replaced.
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
      // A tag that appears more than once overwrites the earlier value, so the last occurrence
      // wins.
      switch(tag) {
          default:
            // Unmatched tags, including a known field number with an unexpected wire type, are
            // kept so they can be written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Place = input.ReadUInt32();
            break;
          }
          case 16: {
            Round = input.ReadUInt64();
            break;
          }
          case 24: {
            Bet = input.ReadInt64();
            break;
          }
          case 32: {
            Win = input.ReadInt64();
            break;
          }
          case 40: {
            Kf = input.ReadInt64();
            break;
          }
          case 48: {
            // The raw int is cast without a range check, so a number the enum does not name is
            // kept as that number and written back unchanged.
            Phase = (global::SolreTec.Internal.Proto.GalleNo.PRocketPlacePhases) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
