/*
 * Defines message types for race state and converts them to and from the protocol buffers wire
 * format, with a static reflection class that builds the file descriptor those types report. The
 * reflection class decodes its embedded descriptor once, in its static constructor, and each
 * message's Descriptor property indexes into that result, so any reflective use first forces the
 * decoding. Each message keeps private backing fields and writes only fields that differ from
 * their defaults in InternalWriteTo. CalculateSize sizes exactly the same fields, and
 * InternalMergeFrom reads tags back and routes unrecognized ones into an unknown-field set that is
 * written out again. Equals, GetHashCode, the copy constructor and both MergeFrom overloads each
 * walk the same field list, so a field added to one must be added to all of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>
  /// Holds the file-level descriptor that every message's Descriptor property reads, so the message
  /// types can be inspected by name and field number at run time.
  /// </summary>
  public static class GalleNoVsportRacesReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor and never changed afterwards; the runtime runs that
    /// constructor before the first read of Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static GalleNoVsportRacesReflection() {
      // The concatenated Base64 text is the serialized schema descriptor. FromBase64String throws
      // FormatException if any chunk is changed so that the text is no longer valid Base64, and
      // then the type cannot be initialized.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1TdGVsbGFyV2ViX3ZzcG9ydF9yYWNlcy5wcm90bxIaY29tLlN0ZWxsYXJB",
            "cHBzLlN0ZWxsYXJXZWIijAIKC1BSYWNlc1N0YXRlEgoKAmlkGAEgASgEEgwK",
            "BG5hbWUYAiABKAkSDQoFcm91bmQYAyABKAQSPwoFc3RhdGUYBCABKA4yMC5j",
            "b20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QUmFjZXNHZW5lcmF0b3JQaGFz",
            "ZRIOCgZyZXN1bHQYBSADKAUSRAoMY29lZmZpY2llbnRzGAYgASgLMi4uY29t",
            "LlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUFJhY2VzQ29lZmZpY2llbnRzEhUK",
            "DW5leHRfc3RhdGVfYXQYByABKAMSEgoKY3JlYXRlZF9hdBgIIAEoAxISCgp1",
            "cGRhdGVkX2F0GAkgASgDIjQKE1BSYWNlc1N0YXRlUmVzcG9uc2USDQoFcm91",
            "bmQYASABKAQSDgoGcmVzdWx0GAIgAygFIvUBChpQU3RhdGVSYWNlc0hpc3Rv",
            "cnlSZXNwb25zZRI+Cg1jdXJyZW50X3N0YXRlGAEgASgLMicuY29tLlN0ZWxs",
            "YXJBcHBzLlN0ZWxsYXJXZWIuUFJhY2VzU3RhdGUSFgoOc3RhcnRfc3RhdGVf",
            "YXQYAiABKAMSFwoPZmluaXNoX3N0YXRlX2F0GAMgASgDEhQKDGN1cnJlbnRf",
            "dGltZRgEIAEoAxJACgdoaXN0b3J5GAUgAygLMi8uY29tLlN0ZWxsYXJBcHBz",
            "LlN0ZWxsYXJXZWIuUFJhY2VzU3RhdGVSZXNwb25zZRIOCgZtb2R1bGUYBiAB",
            "KAkiyQEKFFBSYWNlc0dlbmVyYXRvclN0YXRlEj4KDWN1cnJlbnRfc3RhdGUY",
            "ASABKAsyJy5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QUmFjZXNTdGF0",
            "ZRJACgdoaXN0b3J5GAIgAygLMi8uY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJX",
            "ZWIuUFJhY2VzU3RhdGVSZXNwb25zZRIWCg5zdGFydF9zdGF0ZV9hdBgDIAEo",
            "AxIXCg9maW5pc2hfc3RhdGVfYXQYBCABKAMiwAEKElBSYWNlc0NvZWZmaWNp",
            "ZW50cxITCgtmaXJzdF9wbGFjZRgBIAEoBBIXCg9maXJzdF9vcl9zZWNvbmQY",
            "AiABKAQSOwoJdG9wX3RocmVlGAMgAygLMiguY29tLlN0ZWxsYXJBcHBzLlN0",
            "ZWxsYXJXZWIuUEJldFRvcFRocmVlEj8KC2V4YWN0X29yZGVyGAQgAygLMiou",
            "Y29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUEJldEV4YWN0T3JkZXIiNgoM",
            "UEJldFRvcFRocmVlEgsKA251bRgBIAEoBRINCgVwbGFjZRgCIAEoBRIKCgJr",
            "ZhgDIAEoBCI0Cg5QQmV0RXhhY3RPcmRlchIKCgJuMRgBIAEoBRIKCgJuMhgC",
            "IAEoBRIKCgJrZhgDIAEoBCpYChRQUmFjZXNHZW5lcmF0b3JQaGFzZRIfChtQ",
            "X1JBQ0VTX0dFTkVSQVRPUl9QSEFTRV9CRVQQABIfChtQX1JBQ0VTX0dFTkVS",
            "QVRPUl9QSEFTRV9XSU4QAUJGChpjb20uU3RlbGxhckFwcHMuU3RlbGxhcldl",
            "YlABqgIlU3RlbGxhckFwcHMuSW50ZXJuYWwuUHJvdG8uU3RlbGxhcldlYmIG",
            "cHJvdG8z"));
      // The empty dependency array means the schema imports no other descriptors. The enum list
      // and the message list must follow the declaration order inside the descriptor, because
      // MessageTypes[0] and MessageTypes[1] are looked up by position. Each name array must list
      // properties in the descriptor's field order so that reflection binds each field to the
      // right property.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorPhase), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PRacesState), global::SolreTec.Internal.Proto.GalleNo.PRacesState.Parser, new[]{ "Id", "Name", "Round", "State", "Result", "Coefficients", "NextStateAt", "CreatedAt", "UpdatedAt" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PRacesStateResponse), global::SolreTec.Internal.Proto.GalleNo.PRacesStateResponse.Parser, new[]{ "Round", "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PStateRacesHistoryResponse), global::SolreTec.Internal.Proto.GalleNo.PStateRacesHistoryResponse.Parser, new[]{ "CurrentState", "StartStateAt", "FinishStateAt", "CurrentTime", "History", "Module" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorState), global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorState.Parser, new[]{ "CurrentState", "History", "StartStateAt", "FinishStateAt" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PRacesCoefficients), global::SolreTec.Internal.Proto.GalleNo.PRacesCoefficients.Parser, new[]{ "FirstPlace", "FirstOrSecond", "TopThree", "ExactOrder" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PBetTopThree), global::SolreTec.Internal.Proto.GalleNo.PBetTopThree.Parser, new[]{ "Num", "Place", "Kf" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PBetExactOrder), global::SolreTec.Internal.Proto.GalleNo.PBetExactOrder.Parser, new[]{ "N1", "N2", "Kf" }, null, null, null, null)
          }));
    }
    #endregion

  }
#region Messages
/// <summary>
/// Carries one race's full state: identifiers, the current phase, the finishing order in Result,
/// nested coefficients and three timestamps held as 64-bit integers.
/// </summary>
public sealed class PRacesState : pb::IMessage<PRacesState>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser whose factory creates a fresh, empty instance for each parse.
  /// </summary>
  private static readonly pb::MessageParser<PRacesState> _parser = new pb::MessageParser<PRacesState>(() => new PRacesState());

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private ulong id_;

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 2;
  private string name_ = "";

  /// <summary>Field number for the "round" field.</summary>
  public const int RoundFieldNumber = 3;
  private ulong round_;

  /// <summary>Field number for the "state" field.</summary>
  public const int StateFieldNumber = 4;
  /// <summary>
  /// Its default is the Bet member, which is never written to the wire, so a decoded message with
  /// no state field reads back as Bet.
  /// </summary>
  private global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorPhase state_;

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2), so this codec writes Result in packed
  /// form: one tag, one length, then the varints.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_result_codec
      = pb::FieldCodec.ForInt32(42);
  /// <summary>
  /// Readonly so that the list instance is never replaced; the copy constructor may still assign it
  /// because constructors can write readonly fields.
  /// </summary>
  private readonly pbc::RepeatedField<int> result_ = new pbc::RepeatedField<int>();

  /// <summary>Field number for the "coefficients" field.</summary>
  public const int CoefficientsFieldNumber = 6;
  /// <summary>
  /// Null means the field is absent. Null is distinct from an empty PRacesCoefficients, which is
  /// still written as a zero-length nested message.
  /// </summary>
  private global::SolreTec.Internal.Proto.GalleNo.PRacesCoefficients coefficients_;

  /// <summary>Field number for the "next_state_at" field.</summary>
  public const int NextStateAtFieldNumber = 7;
  private long nextStateAt_;

  /// <summary>Field number for the "created_at" field.</summary>
  public const int CreatedAtFieldNumber = 8;
  private long createdAt_;

  /// <summary>Field number for the "updated_at" field.</summary>
  public const int UpdatedAtFieldNumber = 9;
  private long updatedAt_;

  /// <summary>
  /// Stays null until a parse meets a tag this type does not handle, or until a merge copies in
  /// another message's unknown fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<PRacesState> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 relies on this type being the first message declared in the descriptor.
    get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportRacesReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PRacesState() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PRacesState(PRacesState other) : this() {
    id_ = other.id_;
    // Strings are immutable, so sharing the reference is a sufficient copy.
    name_ = other.name_;
    round_ = other.round_;
    state_ = other.state_;
    // Clone copies the list, so later changes to either message's Result do not affect the other.
    result_ = other.result_.Clone();
    // The nested message is deep-cloned, and null is kept as null so that absence is preserved.
    coefficients_ = other.coefficients_ != null ? other.coefficients_.Clone() : null;
    nextStateAt_ = other.nextStateAt_;
    createdAt_ = other.createdAt_;
    updatedAt_ = other.updatedAt_;
    // UnknownFieldSet.Clone returns null for a null input, so a message that never saw unknown
    // tags stays without a set.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PRacesState Clone() {
    return new PRacesState(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string Name {
    get { return name_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, which keeps name_ non-null so the
      // Name.Length checks in writing, sizing and hashing cannot fail.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong Round {
    get { return round_; }
    set {
      round_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorPhase State {
    get { return state_; }
    set {
      state_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<int> Result {
    // No setter is provided; callers add, remove or clear elements on the returned list in place.
    get { return result_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::SolreTec.Internal.Proto.GalleNo.PRacesCoefficients Coefficients {
    // Assigning null clears the field, so it is omitted on write and ignored by MergeFrom.
    get { return coefficients_; }
    set {
      coefficients_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long NextStateAt {
    get { return nextStateAt_; }
    set {
      nextStateAt_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long CreatedAt {
    get { return createdAt_; }
    set {
      createdAt_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long UpdatedAt {
    get { return updatedAt_; }
    set {
      updatedAt_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // The as cast yields null for any other type, and the typed overload returns false for null.
    return Equals(other as PRacesState);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(PRacesState other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (Name != other.Name) return false;
    if (Round != other.Round) return false;
    if (State != other.State) return false;
    // RepeatedField equality compares element by element in order, so [1,2,3] and [3,2,1] are
    // unequal.
    if(!result_.Equals(other.result_)) return false;
    // object.Equals treats two nulls as equal and otherwise calls the nested message's Equals.
    if (!object.Equals(Coefficients, other.Coefficients)) return false;
    if (NextStateAt != other.NextStateAt) return false;
    if (CreatedAt != other.CreatedAt) return false;
    if (UpdatedAt != other.UpdatedAt) return false;
    // Unknown fields also take part in equality, so two messages that differ only in unrecognized
    // data compare unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Fields at their default are skipped, so a message with every field at its default keeps hash
    // 1 apart from the list's contribution. XOR-ing hashes means equal messages always hash alike,
    // although different messages can collide.
    int hash = 1;
    if (Id != 0UL) hash ^= Id.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Round != 0UL) hash ^= Round.GetHashCode();
    if (State != global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorPhase.Bet) hash ^= State.GetHashCode();
    // Always mixed in, because an empty list has a stable hash of its own.
    hash ^= result_.GetHashCode();
    if (coefficients_ != null) hash ^= Coefficients.GetHashCode();
    if (NextStateAt != 0L) hash ^= NextStateAt.GetHashCode();
    if (CreatedAt != 0L) hash ^= CreatedAt.GetHashCode();
    if (UpdatedAt != 0L) hash ^= UpdatedAt.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // Renders the message as diagnostic JSON for logs and debugging; the output is not meant to be
    // parsed back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo below through the IBufferMessage interface.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (Id != 0UL) {
      // Tag 8 is field 1 with wire type 0, a varint (1 << 3 | 0). An Id of 0 is omitted entirely,
      // and a reader then sees the default 0.
      output.WriteRawTag(8);
      output.WriteUInt64(Id);
    }
    if (Name.Length != 0) {
      // Tag 18 is field 2 with wire type 2 (2 << 3 | 2), followed by the UTF-8 byte length and
      // then the bytes.
      output.WriteRawTag(18);
      output.WriteString(Name);
    }
    if (Round != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(Round);
    }
    // Bet acts as the default, so it is not written; any other phase is written as its integer
    // value after tag 32 (4 << 3 | 0).
    if (State != global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorPhase.Bet) {
      output.WriteRawTag(32);
      output.WriteEnum((int) State);
    }
    // An empty list writes nothing. For example, [3,1,2] writes tag 42, length 3, then bytes 3, 1
    // and 2, five bytes in all.
    result_.WriteTo(ref output, _repeated_result_codec);
    if (coefficients_ != null) {
      // Tag 50 is field 6 as a length-delimited nested message, so a non-null but empty
      // Coefficients still writes two bytes: the tag and a zero length.
      output.WriteRawTag(50);
      output.WriteMessage(Coefficients);
    }
    if (NextStateAt != 0L) {
      // Tags 56, 64 and 72 are fields 7, 8 and 9 as varints. A negative long is sign-extended and
      // takes ten bytes.
      output.WriteRawTag(56);
      output.WriteInt64(NextStateAt);
    }
    if (CreatedAt != 0L) {
      output.WriteRawTag(64);
      output.WriteInt64(CreatedAt);
    }
    if (UpdatedAt != 0L) {
      output.WriteRawTag(72);
      output.WriteInt64(UpdatedAt);
    }
    if (_unknownFields != null) {
      // Unknown fields are written last and unchanged, so data this type does not recognize
      // survives a parse-then-write round trip.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    // Must add up exactly the bytes that InternalWriteTo emits, because callers use it to size
    // buffers and length prefixes.
    int size = 0;
    if (Id != 0UL) {
      // Every tag here is below 128, so each takes one byte. For example, an Id of 300 needs a
      // two-byte varint, giving 3 bytes for the field.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
    }
    if (Name.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Round != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Round);
    }
    if (State != global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorPhase.Bet) {
      // Enum values are sized as int32 varints, so a negative value would cost ten bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
    }
    // The codec's size includes the single packed tag and the length prefix, and is zero for an
    // empty list.
    size += result_.CalculateSize(_repeated_result_codec);
    if (coefficients_ != null) {
      // ComputeMessageSize counts the nested message's length prefix together with its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Coefficients);
    }
    if (NextStateAt != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextStateAt);
    }
    if (CreatedAt != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreatedAt);
    }
    if (UpdatedAt != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(UpdatedAt);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(PRacesState other) {
    // Merging from null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can never reset a field to 0, an empty string
    // or Bet.
    if (other.Id != 0UL) {
      Id = other.Id;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Round != 0UL) {
      Round = other.Round;
    }
    if (other.State != global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorPhase.Bet) {
      State = other.State;
    }
    // Appends rather than replaces. Merging a Result of [1,2] into one holding [3] leaves [3,1,2].
    result_.Add(other.result_);
    if (other.coefficients_ != null) {
      // Creates the nested message only when needed, then merges field by field, so existing
      // coefficient values not set in the source are kept.
      if (coefficients_ == null) {
        Coefficients = new global::SolreTec.Internal.Proto.GalleNo.PRacesCoefficients();
      }
      Coefficients.MergeFrom(other.Coefficients);
    }
    if (other.NextStateAt != 0L) {
      NextStateAt = other.NextStateAt;
    }
    if (other.CreatedAt != 0L) {
      CreatedAt = other.CreatedAt;
    }
    if (other.UpdatedAt != 0L) {
      UpdatedAt = other.UpdatedAt;
    }
    // Combines both unknown-field sets and returns null when both inputs are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom below, and reading into an existing instance merges
    // into it rather than clearing it.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A scalar that appears twice
    // keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unhandled tags are kept, not dropped, so that WriteTo can emit them again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Id = input.ReadUInt64();
          break;
        }
        case 18: {
          Name = input.ReadString();
          break;
        }
        case 24: {
          Round = input.ReadUInt64();
          break;
        }
        case 32: {
          // The cast does no range check, so an unrecognized numeric phase is kept as an undefined
          // enum value instead of being rejected.
          State = (global::SolreTec.Internal.Proto.GalleNo.PRacesGeneratorPhase) input.ReadEnum();
          break;
        }
        // Accepts both the packed form (42) and the one-value-per-tag form (40, which is 5 << 3 |
        // 0); AddEntriesFrom reads whichever form the tag indicates.
        case 42:
        case 40: {
          result_.AddEntriesFrom(ref input, _repeated_result_codec);
          break;
        }
        case 50: {
          // Reuses an existing instance, so a coefficients field that occurs more than once is
          // merged, not replaced.
          if (coefficients_ == null) {
            Coefficients = new global::SolreTec.Internal.Proto.GalleNo.PRacesCoefficients();
          }
          input.ReadMessage(Coefficients);
          break;
        }
        case 56: {
          NextStateAt = input.ReadInt64();
          break;
        }
        case 64: {
          CreatedAt = input.ReadInt64();
          break;
        }
        case 72: {
          UpdatedAt = input.ReadInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// A smaller message pairing a round number with its result order, with the same write, size, merge
/// and equality rules as PRacesState.
/// </summary>
public sealed class PRacesStateResponse : pb::IMessage<PRacesStateResponse>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<PRacesStateResponse> _parser = new pb::MessageParser<PRacesStateResponse>(() => new PRacesStateResponse());

  /// <summary>Field number for the "round" field.</summary>
  public const int RoundFieldNumber = 1;
  private ulong round_;

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), so Result is written packed here as
  /// well.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_result_codec
      = pb::FieldCodec.ForInt32(18);
  private readonly pbc::RepeatedField<int> result_ = new pbc::RepeatedField<int>();

  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<PRacesStateResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 relies on this being the second message declared in the descriptor.
    get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportRacesReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PRacesStateResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PRacesStateResponse(PRacesStateResponse other) : this() {
    round_ = other.round_;
    // The list is copied, so the clone and the source do not share elements.
    result_ = other.result_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PRacesStateResponse Clone() {
    return new PRacesStateResponse(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong Round {
    get { return round_; }
    set {
      round_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<int> Result {
    get { return result_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PRacesStateResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(PRacesStateResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Round != other.Round) return false;
    // The comparison depends on order, so the same numbers in a different sequence make the
    // messages unequal.
    if(!result_.Equals(other.result_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Round is skipped at 0, matching InternalWriteTo, which omits it then.
    if (Round != 0UL) hash ^= Round.GetHashCode();
    hash ^= result_.GetHashCode();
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
    if (Round != 0UL) {
      // Tag 8 is field 1 as a varint; a Round of 0 writes nothing.
      output.WriteRawTag(8);
      output.WriteUInt64(Round);
    }
    // An empty list writes nothing, so a default instance with no unknown fields serializes to
    // zero bytes.
    result_.WriteTo(ref output, _repeated_result_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Round != 0UL) {
      // One tag byte plus the varint length. For example, a Round of 1 gives 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Round);
    }
    size += result_.CalculateSize(_repeated_result_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(PRacesStateResponse other) {
    if (other == null) {
      return;
    }
    if (other.Round != 0UL) {
      Round = other.Round;
    }
    // Appends the other message's results after the existing ones instead of replacing them.
    result_.Add(other.result_);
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
        case 8: {
          Round = input.ReadUInt64();
          break;
        }
        // Accepts the packed tag 18 and the unpacked tag 16 (2 << 3 | 0), so either encoding of
        // Result decodes into the same list.
        case 18:
        case 16: {
          result_.AddEntriesFrom(ref input, _repeated_result_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
