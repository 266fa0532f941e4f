/*
 * Holds one keno receipt position as a protobuf message: a bet id, a game name, a round, a bet
 * amount, kf, a win, a status and a repeated list of numbers. Reads and writes go through the
 * buffer interface. WriteTo hands the message to the output stream, which calls InternalWriteTo,
 * and MergeFrom(CodedInputStream) ends in InternalMergeFrom. Scalar fields set to their default of
 * zero or empty are left out of the bytes, the size, the hash and merges. Field tags the code does
 * not know are kept in _unknownFields, so the next write preserves them.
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
/// A sealed message class, with value equality over all fields and protobuf binary serialization.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class PKenoReceiptPosition : pb::IMessage<PKenoReceiptPosition>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser; its factory creates a new empty instance for each parse, so parsed messages
  /// never share state.
  /// </summary>
  private static readonly pb::MessageParser<PKenoReceiptPosition> _parser = new pb::MessageParser<PKenoReceiptPosition>(() => new PKenoReceiptPosition());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in; every use below checks for null or
  /// passes it to UnknownFieldSet helpers.
  /// </summary>
  private global::Google.Protobuf.UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PKenoReceiptPosition> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // The message descriptor is taken by index 3 from the keno reflection file's message list, so
    // it depends on the order of messages in that file.
    get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModuleKenoReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PKenoReceiptPosition() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PKenoReceiptPosition(PKenoReceiptPosition other) : this() {
    // Scalars and the string are copied by assignment. A string is immutable, so sharing it is
    // harmless.
    betId_ = other.betId_;
    game_ = other.game_;
    round_ = other.round_;
    betAmount_ = other.betAmount_;
    kf_ = other.kf_;
    win_ = other.win_;
    status_ = other.status_;
    // The list is cloned rather than shared, so adding a number to the copy does not change the
    // original.
    numbers_ = other.numbers_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Same result as the copy constructor; for example, a clone with BetId 7 compares Equal to its
  /// source until either one is changed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PKenoReceiptPosition Clone() {
    return new PKenoReceiptPosition(this);
  }

  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int BetIdFieldNumber = 1;
  private int betId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int BetId {
    get { return betId_; }
    set {
      betId_ = value;
    }
  }

  /// <summary>Field number for the "game" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int GameFieldNumber = 2;
  /// <summary>
  /// Starts as the empty string, not null, so Game.Length can be read everywhere without a null
  /// check.
  /// </summary>
  private string game_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Game {
    get { return game_; }
    set {
      // A null assignment throws ArgumentNullException, which keeps the non-null rule the rest of
      // the class depends on.
      game_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "round" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int RoundFieldNumber = 3;
  private ulong round_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong Round {
    get { return round_; }
    set {
      round_ = value;
    }
  }

  /// <summary>Field number for the "bet_amount" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int BetAmountFieldNumber = 4;
  private long betAmount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long BetAmount {
    get { return betAmount_; }
    set {
      betAmount_ = value;
    }
  }

  /// <summary>Field number for the "kf" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int KfFieldNumber = 5;
  private long kf_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long Kf {
    get { return kf_; }
    set {
      kf_ = value;
    }
  }

  /// <summary>Field number for the "win" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int WinFieldNumber = 6;
  private long win_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long Win {
    get { return win_; }
    set {
      win_ = value;
    }
  }

  /// <summary>Field number for the "status" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int StatusFieldNumber = 7;
  /// <summary>
  /// Any int read from the wire is cast into this enum, even values with no named member, so Status
  /// may hold unnamed values.
  /// </summary>
  private global::SolreTec.Internal.Proto.GalleNo.PCashdeskBetPhase status_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::SolreTec.Internal.Proto.GalleNo.PCashdeskBetPhase Status {
    get { return status_; }
    set {
      status_ = value;
    }
  }

  /// <summary>Field number for the "numbers" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int NumbersFieldNumber = 20;
  /// <summary>
  /// Tag 162 is field 20 with wire type 2 (20 &lt;&lt; 3 = 160, 160 | 2 = 162), so numbers are
  /// written as one packed, length-prefixed block.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_numbers_codec
      = pb::FieldCodec.ForUInt32(162);
  /// <summary>
  /// Readonly with no setter: callers change the contents through Numbers, but cannot replace or
  /// null the list.
  /// </summary>
  private readonly pbc::RepeatedField<uint> numbers_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<uint> Numbers {
    get { return numbers_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PKenoReceiptPosition);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PKenoReceiptPosition other) {
    // A null argument, including a failed cast from Equals(object), is never equal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in declaration order; Game uses string value equality, not reference
    // equality.
    if (BetId != other.BetId) return false;
    if (Game != other.Game) return false;
    if (Round != other.Round) return false;
    if (BetAmount != other.BetAmount) return false;
    if (Kf != other.Kf) return false;
    if (Win != other.Win) return false;
    if (Status != other.Status) return false;
    // List equality is by element and order, so [3, 5] differs from [5, 3].
    if(!numbers_.Equals(other.numbers_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Fields at their default value are skipped. A message with everything unset hashes to 1 XOR
    // the empty list's hash, whatever the unknown fields.
    int hash = 1;
    if (BetId != 0) hash ^= BetId.GetHashCode();
    if (Game.Length != 0) hash ^= Game.GetHashCode();
    if (Round != 0UL) hash ^= Round.GetHashCode();
    if (BetAmount != 0L) hash ^= BetAmount.GetHashCode();
    if (Kf != 0L) hash ^= Kf.GetHashCode();
    if (Win != 0L) hash ^= Win.GetHashCode();
    if (Status != 0) hash ^= Status.GetHashCode();
    hash ^= numbers_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Formats the message as diagnostic JSON text, meant for logs and debugging, not as wire
    // output.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Only a bridge: the stream calls back into InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 8 is field 1 as a varint (1 << 3 | 0). A zero BetId writes nothing, and a reader then
    // leaves it at its default of 0.
    if (BetId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(BetId);
    }
    // Tag 18 is field 2 with wire type 2: a length prefix followed by the UTF-8 bytes.
    if (Game.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Game);
    }
    if (Round != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(Round);
    }
    if (BetAmount != 0L) {
      output.WriteRawTag(32);
      output.WriteInt64(BetAmount);
    }
    if (Kf != 0L) {
      output.WriteRawTag(40);
      output.WriteInt64(Kf);
    }
    if (Win != 0L) {
      output.WriteRawTag(48);
      output.WriteInt64(Win);
    }
    // Tag 56 is field 7 as a varint, holding the enum's int value.
    if (Status != 0) {
      output.WriteRawTag(56);
      output.WriteEnum((int) Status);
    }
    // Writes nothing for an empty list; otherwise it writes tag 162, the byte length, then each
    // value as a varint.
    numbers_.WriteTo(ref output, _repeated_numbers_codec);
    // Unknown fields are written after the known ones, so a round trip keeps data from newer
    // senders.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must agree with InternalWriteTo byte for byte, since length prefixes of enclosing messages
    // depend on it.
    int size = 0;
    if (BetId != 0) {
      // Each single-byte tag adds 1. For example, BetId 300 needs a 2-byte varint, for 3 bytes in
      // total; a negative BetId takes a 10-byte varint.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BetId);
    }
    if (Game.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Game);
    }
    if (Round != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Round);
    }
    if (BetAmount != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetAmount);
    }
    if (Kf != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Kf);
    }
    if (Win != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Win);
    }
    if (Status != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
    }
    // Counts the tag, the length prefix and the packed values together, or 0 when the list is
    // empty.
    size += numbers_.CalculateSize(_repeated_numbers_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PKenoReceiptPosition other) {
    // Merging null is a no-op, not an error.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite. With this BetAmount 5 and other.BetAmount 0, BetAmount
    // stays 5, so a merge can never reset a field to zero.
    if (other.BetId != 0) {
      BetId = other.BetId;
    }
    if (other.Game.Length != 0) {
      Game = other.Game;
    }
    if (other.Round != 0UL) {
      Round = other.Round;
    }
    if (other.BetAmount != 0L) {
      BetAmount = other.BetAmount;
    }
    if (other.Kf != 0L) {
      Kf = other.Kf;
    }
    if (other.Win != 0L) {
      Win = other.Win;
    }
    if (other.Status != 0) {
      Status = other.Status;
    }
    // Numbers are appended, not replaced. Merging [1, 2] into [4] gives [4, 1, 2].
    numbers_.Add(other.numbers_);
    // Unknown fields from both sides are combined; the result stays null only when both are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Only a bridge: the stream calls back into InternalMergeFrom, which merges into the current
    // values rather than clearing them first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are kept instead of dropped, so they survive a later write.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // When a tag appears more than once, the last value read wins, as with any scalar setter.
        case 8: {
          BetId = input.ReadInt32();
          break;
        }
        case 18: {
          Game = input.ReadString();
          break;
        }
        case 24: {
          Round = input.ReadUInt64();
          break;
        }
        case 32: {
          BetAmount = input.ReadInt64();
          break;
        }
        case 40: {
          Kf = input.ReadInt64();
          break;
        }
        case 48: {
          Win = input.ReadInt64();
          break;
        }
        case 56: {
          // No range check is made, so unknown enum numbers are kept as cast values.
          Status = (global::SolreTec.Internal.Proto.GalleNo.PCashdeskBetPhase) input.ReadEnum();
          break;
        }
        // 160 is field 20 sent unpacked (one varint per tag) and 162 is the packed form; both are
        // accepted, and both append to the list.
        case 160:
        case 162: {
          numbers_.AddEntriesFrom(ref input, _repeated_numbers_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
