/*
 * Holds one bet record with an id string, round, amount, type, win, phase, a Kf value and a count,
 * and converts it to and from the protobuf binary format. Parsing enters through Parser or
 * MergeFrom(CodedInputStream), which hand control to InternalMergeFrom. Writing enters through
 * WriteTo, which reaches InternalWriteTo, and CalculateSize must agree with it byte for byte.
 * Every field follows the proto3 rule that a default value (empty, zero or Pending) counts as
 * unset. Such a field is never written, never hashed and never copied by MergeFrom. Tags the
 * parser does not recognise are kept in _unknownFields and written back out after the known
 * fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PFortunaBet : pb::IMessage<PFortunaBet>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared by all callers; its factory gives each parse a fresh empty instance, which
    /// InternalMergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<PFortunaBet> _parser = new pb::MessageParser<PFortunaBet>(() => new PFortunaBet());
    /// <summary>
    /// Stays null until a parse or merge brings in a field this class does not recognise, so every
    /// use of it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PFortunaBet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves to the second message type registered in GalleNoVsportModuleFortunaReflection, so
      // the order of messages in that descriptor decides which schema this class reports.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModuleFortunaReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PFortunaBet() {
      OnConstruction();
    }

    /// <summary>
    /// A partial hook that the constructor calls; if no other part of the class supplies a body,
    /// the call compiles to nothing.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PFortunaBet(PFortunaBet other) : this() {
      // Copying the fields directly is enough for a full copy because each one is a value type or
      // an immutable string; only the unknown-field set needs its own clone so that later edits do
      // not reach the source.
      betId_ = other.betId_;
      round_ = other.round_;
      betAmount_ = other.betAmount_;
      type_ = other.type_;
      win_ = other.win_;
      phase_ = other.phase_;
      kf_ = other.kf_;
      count_ = other.count_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PFortunaBet Clone() {
      return new PFortunaBet(this);
    }

    /// <summary>Field number for the "bet_id" field.</summary>
    public const int BetIdFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string and the setter rejects null, so the Length checks further down can
    /// never throw.
    /// </summary>
    private string betId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string BetId {
      get { return betId_; }
      set {
        // Assigning null throws ArgumentNullException; assign "" to clear the id, which also drops
        // it from the wire output.
        betId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    /// <summary>Field number for the "bet_amount" field.</summary>
    public const int BetAmountFieldNumber = 3;
    private long betAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long BetAmount {
      get { return betAmount_; }
      set {
        betAmount_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 4;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 5;
    private long win_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    /// <summary>Field number for the "phase" field.</summary>
    public const int PhaseFieldNumber = 6;
    /// <summary>
    /// Pending is the default, so a bet in that phase looks the same as one with no phase set and
    /// is left out of the encoding.
    /// </summary>
    private global::SolreTec.Internal.Proto.GalleNo.PFortunaBetPhase phase_ = global::SolreTec.Internal.Proto.GalleNo.PFortunaBetPhase.Pending;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::SolreTec.Internal.Proto.GalleNo.PFortunaBetPhase Phase {
      get { return phase_; }
      set {
        phase_ = value;
      }
    }

    /// <summary>Field number for the "kf" field.</summary>
    public const int KfFieldNumber = 7;
    private long kf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Kf {
      get { return kf_; }
      set {
        kf_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 8;
    private uint count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast gives null for any other type, and the typed overload then returns false.
      return Equals(other as PFortunaBet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PFortunaBet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality here is an ordinal comparison, so ids that differ only in case are
      // different bets.
      if (BetId != other.BetId) return false;
      if (Round != other.Round) return false;
      if (BetAmount != other.BetAmount) return false;
      if (Type != other.Type) return false;
      if (Win != other.Win) return false;
      if (Phase != other.Phase) return false;
      if (Kf != other.Kf) return false;
      if (Count != other.Count) return false;
      // Preserved unknown data counts toward equality, so two bets with identical known fields can
      // still compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs in only the non-default fields, so equal messages always hash alike; fields left at
      // their defaults add nothing to the hash.
      int hash = 1;
      if (BetId.Length != 0) hash ^= BetId.GetHashCode();
      if (Round != 0UL) hash ^= Round.GetHashCode();
      if (BetAmount != 0L) hash ^= BetAmount.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Win != 0L) hash ^= Win.GetHashCode();
      if (Phase != global::SolreTec.Internal.Proto.GalleNo.PFortunaBetPhase.Pending) hash ^= Phase.GetHashCode();
      if (Kf != 0L) hash ^= Kf.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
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
      // WriteRawMessage sends control back into InternalWriteTo below, so that method holds the
      // real encoding.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field number and only when they are not at their default.
      // Tag 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire type.
      if (BetId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(BetId);
      }
      if (Round != 0UL) {
        // Tag 16 is (2 << 3) | 0, a varint; the later tags 24, 32, 40, 48, 56 and 64 follow the
        // same pattern for fields 3 to 8.
        output.WriteRawTag(16);
        output.WriteUInt64(Round);
      }
      if (BetAmount != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(BetAmount);
      }
      if (Type != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Type);
      }
      if (Win != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Win);
      }
      if (Phase != global::SolreTec.Internal.Proto.GalleNo.PFortunaBetPhase.Pending) {
        output.WriteRawTag(48);
        // The enum is written as its underlying integer, so a number with no named member still
        // round-trips.
        output.WriteEnum((int) Phase);
      }
      if (Kf != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(Kf);
      }
      if (Count != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(Count);
      }
      // Unknown fields go out last and unchanged, which lets a parse followed by a write keep data
      // this class cannot read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Mirrors InternalWriteTo field by field; if the two disagree, the byte count reserved for
      // this message is wrong.
      int size = 0;
      if (BetId.Length != 0) {
        // The leading 1 is the tag byte, since field numbers up to 15 fit in one byte. For
        // example, BetId "abc" costs 1 + 1 length byte + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BetId);
      }
      if (Round != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Round);
      }
      if (BetAmount != 0L) {
        // Int64 varints sign-extend, so a negative amount always takes 10 bytes plus the tag, 11
        // in total, while BetAmount 100 takes 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetAmount);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Win != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Win);
      }
      if (Phase != global::SolreTec.Internal.Proto.GalleNo.PFortunaBetPhase.Pending) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Phase);
      }
      if (Kf != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Kf);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PFortunaBet other) {
      // Merging from null does nothing and leaves this bet unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset Win to 0, BetId to "" or
      // Phase back to Pending; to do that, assign the property directly.
      if (other.BetId.Length != 0) {
        BetId = other.BetId;
      }
      if (other.Round != 0UL) {
        Round = other.Round;
      }
      if (other.BetAmount != 0L) {
        BetAmount = other.BetAmount;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Win != 0L) {
        Win = other.Win;
      }
      if (other.Phase != global::SolreTec.Internal.Proto.GalleNo.PFortunaBetPhase.Pending) {
        Phase = other.Phase;
      }
      if (other.Kf != 0L) {
        Kf = other.Kf;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      // Combines both unknown-field sets instead of replacing this one.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage sends control into InternalMergeFrom below, and the fields read there are
      // merged into this instance, not reset first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, so parsing stops here and returns control to
      // whatever group encloses this message.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below is stored as unknown, including a known field number that
            // arrives with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a field number appears more than once, each read overwrites the last, so the
            // final occurrence wins.
            BetId = input.ReadString();
            break;
          }
          case 16: {
            Round = input.ReadUInt64();
            break;
          }
          case 24: {
            BetAmount = input.ReadInt64();
            break;
          }
          case 32: {
            Type = input.ReadInt32();
            break;
          }
          case 40: {
            Win = input.ReadInt64();
            break;
          }
          case 48: {
            // The cast keeps numbers outside the defined enum members as they are, without raising
            // an error.
            Phase = (global::SolreTec.Internal.Proto.GalleNo.PFortunaBetPhase) input.ReadEnum();
            break;
          }
          case 56: {
            Kf = input.ReadInt64();
            break;
          }
          case 64: {
            Count = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
