/*
 * Defines three protocol buffer message classes used with spin results: PSpinExtra (the
 * FgType/FgCount/FgAdd values and dealer cards), PWinObject (one win entry) and PWinBonus (one
 * bonus entry). Each class can copy, compare, hash, size, write and parse itself in the protobuf
 * wire format. Writing runs WriteTo → CodedOutputStream.WriteRawMessage → InternalWriteTo, and
 * reading runs MergeFrom(CodedInputStream) → ReadRawMessage → InternalMergeFrom, so the explicit
 * interface methods hold the per-field logic. Scalar fields at their default (0, empty string, or
 * the enum member chosen as default) are skipped when writing, hashing and merging. Repeated
 * fields are always hashed and appended, and fields with unrecognized tags are kept and written
 * back.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 1591, 0612, 3021, 8981
namespace SolreTec.Internal.Proto.GalleNo {
#region Messages
/// <summary>
/// FG称号
/// </summary>
public sealed class PSpinExtra : pb::IMessage<PSpinExtra>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory gives each parse a new empty PSpinExtra, so parsed messages never share lists or
  /// unknown fields.
  /// </summary>
  private static readonly pb::MessageParser<PSpinExtra> _parser = new pb::MessageParser<PSpinExtra>(() => new PSpinExtra());
  /// <summary>
  /// Stays null until a field with an unrecognized tag is read or merged in; every use below checks
  /// for null before touching it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<PSpinExtra> Parser { get { return _parser; } }

  /// <summary>
  /// Reflection descriptor taken from position 1 of the file's message list; ToString's JSON output
  /// depends on it.
  /// </summary>
  public static pbr::MessageDescriptor Descriptor {
    get { return GalleNoSpinReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Field number for the "fg_type" field.</summary>
  public const int FgTypeFieldNumber = 1;
  /// <summary>Field number for the "fg_count" field.</summary>
  public const int FgCountFieldNumber = 2;
  private int fgCount_;

  /// <summary>Field number for the "fg_add" field.</summary>
  public const int FgAddFieldNumber = 3;
  private int fgAdd_;

  /// <summary>Field number for the "dealer_cards" field.</summary>
  public const int DealerCardsFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 with wire type 2 (4*8+2 = 34), so dealer cards are written packed, as one
  /// length-prefixed block of varints.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_dealerCards_codec
      = pb::FieldCodec.ForInt32(34);
  /// <summary>
  /// Readonly and never null; callers change its contents through DealerCards, which has no setter.
  /// </summary>
  private readonly pbc::RepeatedField<int> dealerCards_ = new pbc::RepeatedField<int>();

  public PSpinExtra() {
  }

  /// <summary>
  /// The list and unknown fields are cloned so later edits to the copy leave the source untouched;
  /// the string is immutable and can be shared.
  /// </summary>
  public PSpinExtra(PSpinExtra other) : this() {
    fgType_ = other.fgType_;
    fgCount_ = other.fgCount_;
    fgAdd_ = other.fgAdd_;
    dealerCards_ = other.dealerCards_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>Gets a new instance of this message</summary>
  public PSpinExtra Clone() {
    return new PSpinExtra(this);
  }

  /// <summary>
  /// Starts empty rather than null, so the Length checks in writing, hashing and merging never meet
  /// null.
  /// </summary>
  private string fgType_ = "";

  /// <summary>
  /// FG类型
  /// </summary>
  public string FgType {
    get { return fgType_; }
    set {
      // Null throws ArgumentNullException; an empty string is how an unset value is represented.
      fgType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// FG次数
  /// </summary>
  public int FgCount {
    get { return fgCount_; }
    set {
      fgCount_ = value;
    }
  }

  /// <summary>
  /// FG累计
  /// </summary>
  public int FgAdd {
    get { return fgAdd_; }
    set {
      fgAdd_ = value;
    }
  }

  /// <summary>
  /// 庄家牌
  /// </summary>
  public pbc::RepeatedField<int> DealerCards {
    // To replace the cards, clear and refill this list, because there is no setter.
    get { return dealerCards_; }
  }

  /// <inheritdoc />
  public override bool Equals(object other) {
    return Equals(other as PSpinExtra);
  }

  /// <inheritdoc />
  public bool Equals(PSpinExtra other) {
    // Null is never equal; the reference check is a shortcut before the field-by-field comparison.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (FgType != other.FgType) return false;
    if (FgCount != other.FgCount) return false;
    if (FgAdd != other.FgAdd) return false;
    // The list comparison is element by element and order-sensitive, so [1,2] and [2,1] differ.
    if(!dealerCards_.Equals(other.dealerCards_)) return false;
    // The static Equals makes two null unknown-field sets equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <inheritdoc />
  public override int GetHashCode() {
    int hash = 1;
    // Default values add nothing to the hash, matching that they are not written, so equal
    // messages hash alike.
    if (FgType.Length != 0) hash ^= FgType.GetHashCode();
    if (FgCount != 0) hash ^= FgCount.GetHashCode();
    if (FgAdd != 0) hash ^= FgAdd.GetHashCode();
    hash ^= dealerCards_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <inheritdoc />
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <inheritdoc />
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 10 is field 1 with wire type 2 (1*8+2): a length prefix followed by UTF-8 bytes.
    if (FgType.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(FgType);
    }
    if (FgCount != 0) {
      // Tag 16 is field 2 as a varint; FgCount = 5 writes two bytes, 16 then 5, while a negative
      // value takes ten bytes after the tag.
      output.WriteRawTag(16);
      output.WriteInt32(FgCount);
    }
    if (FgAdd != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(FgAdd);
    }
    // Always called; an empty list writes nothing.
    dealerCards_.WriteTo(ref output, _repeated_dealerCards_codec);
    if (_unknownFields != null) {
      // Unknown fields go after all known fields, so their position relative to known fields in
      // the input is not kept.
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <inheritdoc />
  public int CalculateSize() {
    int size = 0;
    if (FgType.Length != 0) {
      // The 1 is the tag byte, since tags for fields 1–15 fit in one byte; FgType "abc" counts 1 +
      // 1 length byte + 3 = 5. These conditions must match InternalWriteTo, or the computed size
      // will not match the bytes written.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FgType);
    }
    if (FgCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FgCount);
    }
    if (FgAdd != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FgAdd);
    }
    size += dealerCards_.CalculateSize(_repeated_dealerCards_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <inheritdoc />
  public void MergeFrom(PSpinExtra other) {
    // Merging null changes nothing.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can never reset a field back to 0 or an empty
    // string.
    if (other.FgType.Length != 0) {
      FgType = other.FgType;
    }
    if (other.FgCount != 0) {
      FgCount = other.FgCount;
    }
    if (other.FgAdd != 0) {
      FgAdd = other.FgAdd;
    }
    // Lists are appended, not replaced: merging [3] into [1,2] gives [1,2,3].
    dealerCards_.Add(other.dealerCards_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <inheritdoc />
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. Parsing into a non-empty
    // instance therefore merges into it.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are stored instead of dropped, so they survive a read-then-write
          // round trip.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If a scalar field appears more than once, the last value read wins.
          FgType = input.ReadString();
          break;
        }
        case 16: {
          FgCount = input.ReadInt32();
          break;
        }
        case 24: {
          FgAdd = input.ReadInt32();
          break;
        }
        // Tag 34 is the packed form and 32 the single-varint form of field 4; both are accepted,
        // and the values are appended.
        case 34:
        case 32: {
          dealerCards_.AddEntriesFrom(ref input, _repeated_dealerCards_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// 赢钱明细
/// </summary>
public sealed class PWinObject : pb::IMessage<PWinObject>
    , pb::IBufferMessage
{
  /// <summary>
  /// Each parse starts from a new empty PWinObject.
  /// </summary>
  private static readonly pb::MessageParser<PWinObject> _parser = new pb::MessageParser<PWinObject>(() => new PWinObject());
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<PWinObject> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return GalleNoSpinReflection.Descriptor.MessageTypes[2]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  /// <summary>
  /// WinObjectTypesLine is this field's default: it is never written, and an absent field reads
  /// back as it.
  /// </summary>
  private PWinObjectTypes type_ = PWinObjectTypes.WinObjectTypesLine;

  /// <summary>Field number for the "index" field.</summary>
  public const int IndexFieldNumber = 2;
  private int index_;

  /// <summary>Field number for the "symbol" field.</summary>
  public const int SymbolFieldNumber = 3;
  private int symbol_;

  /// <summary>Field number for the "matrix" field.</summary>
  public const int MatrixFieldNumber = 4;
  /// <summary>
  /// Field 4 uses wire type 2 (tag 34), so the matrix is written packed.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_matrix_codec
      = pb::FieldCodec.ForInt32(34);
  private readonly pbc::RepeatedField<int> matrix_ = new pbc::RepeatedField<int>();

  /// <summary>Field number for the "win" field.</summary>
  public const int WinFieldNumber = 5;
  /// <summary>
  /// Int64, written under tag 40 (field 5 as a varint).
  /// </summary>
  private long win_;

  /// <summary>Field number for the "event" field.</summary>
  public const int EventFieldNumber = 6;
  private string event_ = "";

  public PWinObject() {
  }

  /// <summary>
  /// The matrix and unknown fields are cloned so the copy owns its own list; the enum, ints, long
  /// and string are copied as values or shared immutably.
  /// </summary>
  public PWinObject(PWinObject other) : this() {
    type_ = other.type_;
    index_ = other.index_;
    symbol_ = other.symbol_;
    matrix_ = other.matrix_.Clone();
    win_ = other.win_;
    event_ = other.event_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>Gets a new instance of this message</summary>
  public PWinObject Clone() {
    return new PWinObject(this);
  }

  /// <summary>
  /// 类型
  /// </summary>
  public PWinObjectTypes Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>
  /// 下标，
  /// 0：SlotTotalWin
  /// 1：various feature n
  /// 1111：Stacked_freespins_feature_result
  /// 2：Cascading bonus（次数）
  /// 3：Stacked_cascading_feature_result
  /// 4：Line_win
  /// 5：Static_super_stacked_objects
  /// 6：Super_stacked_objects
  /// 7：Cascade_stacking_objects
  /// 8：Super_stacked_collectible_transform
  /// 9：Super_stack_objects_new
  /// 11：Stack_objects_expanding
  /// 12：Stack_objects_shrink
  /// 13：Collectibles_1x2_full_transform_1/Collectibles_1x2_full_transform_2 (直接识别成功/还原成功)
  /// 14：Expand_wheel_win
  /// 15：Spin_wheel_win
  /// 16：Hybrid_pick_bonus (选择结果以base10表示)
  /// 18：Sticky_freespins (free spin次数)
  /// 19：Bonus（次数）
  /// 20：Collect_meter
  /// 21：Holder_colors（次数）
  /// 22：Holder_popping
  /// 100：Special_object_collect_meter mystery
  /// 125：wheel_win_cancer
  /// 126：Hold_N_Win_Result
  /// </summary>
  public int Index {
    get { return index_; }
    set {
      index_ = value;
    }
  }

  /// <summary>
  /// 图标
  /// </summary>
  public int Symbol {
    get { return symbol_; }
    set {
      symbol_ = value;
    }
  }

  /// <summary>
  /// 矩阵
  /// </summary>
  public pbc::RepeatedField<int> Matrix {
    get { return matrix_; }
  }

  /// <summary>
  /// 赢钱
  /// </summary>
  public long Win {
    get { return win_; }
    set {
      win_ = value;
    }
  }

  /// <summary>
  /// 事件
  /// </summary>
  public string Event {
    get { return event_; }
    set {
      // Null throws ArgumentNullException; "" means no event.
      event_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <inheritdoc />
  public override bool Equals(object other) {
    return Equals(other as PWinObject);
  }

  /// <inheritdoc />
  public bool Equals(PWinObject other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (Index != other.Index) return false;
    if (Symbol != other.Symbol) return false;
    // The matrix must match element by element and in order.
    if(!matrix_.Equals(other.matrix_)) return false;
    if (Win != other.Win) return false;
    if (Event != other.Event) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <inheritdoc />
  public override int GetHashCode() {
    int hash = 1;
    // A Type equal to WinObjectTypesLine adds nothing to the hash, in the same way it is left out
    // when writing.
    if (Type != PWinObjectTypes.WinObjectTypesLine) hash ^= Type.GetHashCode();
    if (Index != 0) hash ^= Index.GetHashCode();
    if (Symbol != 0) hash ^= Symbol.GetHashCode();
    hash ^= matrix_.GetHashCode();
    if (Win != 0L) hash ^= Win.GetHashCode();
    if (Event.Length != 0) hash ^= Event.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <inheritdoc />
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <inheritdoc />
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 8 is field 1 as a varint; the enum is written as its integer value.
    if (Type != PWinObjectTypes.WinObjectTypesLine) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Type);
    }
    if (Index != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Index);
    }
    if (Symbol != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Symbol);
    }
    // Written between Symbol and Win, so fields go out in field-number order.
    matrix_.WriteTo(ref output, _repeated_matrix_codec);
    if (Win != 0L) {
      // Tag 40 is field 5 as a varint; Win = 100 takes one byte after the tag, and values of 128
      // or more take more bytes.
      output.WriteRawTag(40);
      output.WriteInt64(Win);
    }
    if (Event.Length != 0) {
      // Tag 50 is field 6 with wire type 2 (6*8+2), a length-prefixed string.
      output.WriteRawTag(50);
      output.WriteString(Event);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <inheritdoc />
  public int CalculateSize() {
    int size = 0;
    if (Type != PWinObjectTypes.WinObjectTypesLine) {
      // The enum size is computed from its integer value, exactly as InternalWriteTo writes it.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (Index != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
    }
    if (Symbol != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Symbol);
    }
    size += matrix_.CalculateSize(_repeated_matrix_codec);
    if (Win != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Win);
    }
    if (Event.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Event);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <inheritdoc />
  public void MergeFrom(PWinObject other) {
    if (other == null) {
      return;
    }
    // Only a Type other than WinObjectTypesLine replaces the current one, so a merge cannot set it
    // back to that value.
    if (other.Type != PWinObjectTypes.WinObjectTypesLine) {
      Type = other.Type;
    }
    if (other.Index != 0) {
      Index = other.Index;
    }
    if (other.Symbol != 0) {
      Symbol = other.Symbol;
    }
    // Matrix values are appended after the existing ones.
    matrix_.Add(other.matrix_);
    if (other.Win != 0L) {
      Win = other.Win;
    }
    if (other.Event.Length != 0) {
      Event = other.Event;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <inheritdoc />
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // The cast keeps any integer, so a number that no PWinObjectTypes member names is stored
          // as is and written back unchanged.
          Type = (PWinObjectTypes) input.ReadEnum();
          break;
        }
        case 16: {
          Index = input.ReadInt32();
          break;
        }
        case 24: {
          Symbol = input.ReadInt32();
          break;
        }
        // Both the packed form (34) and the single-varint form (32) of field 4 are appended to the
        // matrix.
        case 34:
        case 32: {
          matrix_.AddEntriesFrom(ref input, _repeated_matrix_codec);
          break;
        }
        case 40: {
          Win = input.ReadInt64();
          break;
        }
        case 50: {
          Event = input.ReadString();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Holds a PWinBonusTypes value and a list of integer results; WinBonusTypesUndefined is its
/// default Type and is never written.
/// </summary>
public sealed class PWinBonus : pb::IMessage<PWinBonus>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<PWinBonus> _parser = new pb::MessageParser<PWinBonus>(() => new PWinBonus());
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<PWinBonus> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return GalleNoSpinReflection.Descriptor.MessageTypes[3]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  private PWinBonusTypes type_ = PWinBonusTypes.WinBonusTypesUndefined;

  /// <summary>Field number for the "bonus" field.</summary>
  public const int BonusFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (2*8+2), so bonus values are written packed.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_bonus_codec
      = pb::FieldCodec.ForInt32(18);
  private readonly pbc::RepeatedField<int> bonus_ = new pbc::RepeatedField<int>();

  public PWinBonus() {
  }

  /// <summary>
  /// The bonus list is cloned so the copy can be changed without affecting the source.
  /// </summary>
  public PWinBonus(PWinBonus other) : this() {
    type_ = other.type_;
    bonus_ = other.bonus_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>Gets a new instance of this message</summary>
  public PWinBonus Clone() {
    return new PWinBonus(this);
  }

  /// <summary>
  /// 类型
  /// </summary>
  public PWinBonusTypes Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>
  /// 触发结果、
  /// </summary>
  public pbc::RepeatedField<int> Bonus {
    get { return bonus_; }
  }

  /// <inheritdoc />
  public override bool Equals(object other) {
    return Equals(other as PWinBonus);
  }

  /// <inheritdoc />
  public bool Equals(PWinBonus other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    // Bonus lists must hold the same values in the same order.
    if(!bonus_.Equals(other.bonus_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <inheritdoc />
  public override int GetHashCode() {
    int hash = 1;
    // WinBonusTypesUndefined adds nothing, keeping the hash consistent with what is written.
    if (Type != PWinBonusTypes.WinBonusTypesUndefined) hash ^= Type.GetHashCode();
    hash ^= bonus_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <inheritdoc />
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <inheritdoc />
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (Type != PWinBonusTypes.WinBonusTypesUndefined) {
      // Tag 8 is field 1 as a varint, holding the enum's integer value.
      output.WriteRawTag(8);
      output.WriteEnum((int) Type);
    }
    bonus_.WriteTo(ref output, _repeated_bonus_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <inheritdoc />
  public int CalculateSize() {
    int size = 0;
    if (Type != PWinBonusTypes.WinBonusTypesUndefined) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    // An empty bonus list adds 0 bytes, matching the nothing written for it.
    size += bonus_.CalculateSize(_repeated_bonus_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <inheritdoc />
  public void MergeFrom(PWinBonus other) {
    if (other == null) {
      return;
    }
    // Only a Type other than WinBonusTypesUndefined overwrites, and bonus values are appended
    // after the existing ones.
    if (other.Type != PWinBonusTypes.WinBonusTypesUndefined) {
      Type = other.Type;
    }
    bonus_.Add(other.bonus_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <inheritdoc />
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Any integer is kept, even one that no PWinBonusTypes member names.
          Type = (PWinBonusTypes) input.ReadEnum();
          break;
        }
        // Tag 18 (packed) and tag 16 (field 2 as a single varint) both append to the bonus list.
        case 18:
        case 16: {
          bonus_.AddEntriesFrom(ref input, _repeated_bonus_codec);
          break;
        }
      }
    }
  }
}
#endregion

}
