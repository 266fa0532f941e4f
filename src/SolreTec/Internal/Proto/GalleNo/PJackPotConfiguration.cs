/*
 * Holds one protobuf message made of nine single-valued fields and two string lists, Modules and
 * CronStrings, and converts it to and from the protobuf wire format. Id and StartValue are uint64;
 * BorderMax, BorderMin, Percent, MinBet and MinKf are int64; Name is a string and Order an int32.
 * Parsing enters through Parser or MergeFrom(CodedInputStream) and ends in InternalMergeFrom,
 * while serialising enters through WriteTo and ends in InternalWriteTo, with CalculateSize
 * counting the same bytes. Single-valued fields at their default are skipped on write, on merge
 * and in the hash, whereas the two lists always take part and grow by appending on both merge and
 * parse. No relation between BorderMin and BorderMax and no range on Percent is checked; values
 * pass through as given.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PJackPotConfiguration : pb::IMessage<PJackPotConfiguration>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Builds each parsed instance through the public constructor; PJackPotConfigurations hands
    /// this parser to its list codec, so every entry of that list is created here.
    /// </summary>
    private static readonly pb::MessageParser<PJackPotConfiguration> _parser = new pb::MessageParser<PJackPotConfiguration>(() => new PJackPotConfiguration());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PJackPotConfiguration> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 must match this message's position in the GalleNoCommonReflection descriptor's
      // message list.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoCommonReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PJackPotConfiguration() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PJackPotConfiguration(PJackPotConfiguration other) : this() {
      // Scalars and the Name reference are copied directly, while the two lists and the
      // unknown-field set are cloned, so adding to the copy's Modules or CronStrings leaves the
      // source's lists as they were.
      id_ = other.id_;
      borderMax_ = other.borderMax_;
      borderMin_ = other.borderMin_;
      startValue_ = other.startValue_;
      percent_ = other.percent_;
      minBet_ = other.minBet_;
      minKf_ = other.minKf_;
      name_ = other.name_;
      order_ = other.order_;
      modules_ = other.modules_.Clone();
      cronStrings_ = other.cronStrings_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PJackPotConfiguration Clone() {
      return new PJackPotConfiguration(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Id is unsigned, covering 0 through 2^64 - 1, and an Id of 0 cannot be told apart from an
    /// unset one by any method below.
    /// </summary>
    private ulong id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "border_max" field.</summary>
    public const int BorderMaxFieldNumber = 2;
    /// <summary>
    /// BorderMax and BorderMin are plain int64 varints rather than zigzag, so negative values are
    /// accepted but cost ten bytes each on the wire.
    /// </summary>
    private long borderMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long BorderMax {
      get { return borderMax_; }
      set {
        borderMax_ = value;
      }
    }

    /// <summary>Field number for the "border_min" field.</summary>
    public const int BorderMinFieldNumber = 3;
    private long borderMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long BorderMin {
      get { return borderMin_; }
      set {
        borderMin_ = value;
      }
    }

    /// <summary>Field number for the "start_value" field.</summary>
    public const int StartValueFieldNumber = 4;
    private ulong startValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong StartValue {
      get { return startValue_; }
      set {
        startValue_ = value;
      }
    }

    /// <summary>Field number for the "percent" field.</summary>
    public const int PercentFieldNumber = 5;
    private long percent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Percent {
      get { return percent_; }
      set {
        percent_ = value;
      }
    }

    /// <summary>Field number for the "min_bet" field.</summary>
    public const int MinBetFieldNumber = 6;
    private long minBet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long MinBet {
      get { return minBet_; }
      set {
        minBet_ = value;
      }
    }

    /// <summary>Field number for the "min_kf" field.</summary>
    public const int MinKfFieldNumber = 7;
    private long minKf_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long MinKf {
      get { return minKf_; }
      set {
        minKf_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 8;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        // Rejects null, so the Name.Length tests below need no null check; an empty Name is the
        // default and is never written.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "order" field.</summary>
    public const int OrderFieldNumber = 9;
    private int order_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order {
      get { return order_; }
      set {
        order_ = value;
      }
    }

    /// <summary>Field number for the "modules" field.</summary>
    public const int ModulesFieldNumber = 10;
    /// <summary>
    /// Tag 82 is field 10 with wire type 2 (10 &lt;&lt; 3 | 2); each item is written as its own
    /// tagged, length-prefixed string rather than as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_modules_codec
        = pb::FieldCodec.ForString(82);
    /// <summary>
    /// Exposed through a getter only, so callers change the list in place and cannot replace it
    /// with another list.
    /// </summary>
    private readonly pbc::RepeatedField<string> modules_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> Modules {
      get { return modules_; }
    }

    /// <summary>Field number for the "cron_strings" field.</summary>
    public const int CronStringsFieldNumber = 11;
    /// <summary>
    /// Tag 90 is field 11 with wire type 2 (11 &lt;&lt; 3 | 2), encoded the same way as Modules.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_cronStrings_codec
        = pb::FieldCodec.ForString(90);
    private readonly pbc::RepeatedField<string> cronStrings_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> CronStrings {
      get { return cronStrings_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PJackPotConfiguration);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PJackPotConfiguration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison follows declaration order and returns at the first difference.
      if (Id != other.Id) return false;
      if (BorderMax != other.BorderMax) return false;
      if (BorderMin != other.BorderMin) return false;
      if (StartValue != other.StartValue) return false;
      if (Percent != other.Percent) return false;
      if (MinBet != other.MinBet) return false;
      if (MinKf != other.MinKf) return false;
      if (Name != other.Name) return false;
      if (Order != other.Order) return false;
      // Lists compare element by element in order, so the same modules in a different order make
      // the messages unequal.
      if(!modules_.Equals(other.modules_)) return false;
      if(!cronStrings_.Equals(other.cronStrings_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Default scalars are skipped so they add nothing to the hash, matching the write path.
      if (Id != 0UL) hash ^= Id.GetHashCode();
      if (BorderMax != 0L) hash ^= BorderMax.GetHashCode();
      if (BorderMin != 0L) hash ^= BorderMin.GetHashCode();
      if (StartValue != 0UL) hash ^= StartValue.GetHashCode();
      if (Percent != 0L) hash ^= Percent.GetHashCode();
      if (MinBet != 0L) hash ^= MinBet.GetHashCode();
      if (MinKf != 0L) hash ^= MinKf.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Order != 0) hash ^= Order.GetHashCode();
      // The lists are mixed in whatever their length, since they have no skipped default form
      // here.
      hash ^= modules_.GetHashCode();
      hash ^= cronStrings_.GetHashCode();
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
      if (Id != 0UL) {
        // Tag bytes follow field << 3 | wire type: 8 for field 1 up to 72 for field 9, all varints
        // except 66, which is field 8 (Name) as length-delimited.
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      if (BorderMax != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(BorderMax);
      }
      if (BorderMin != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(BorderMin);
      }
      if (StartValue != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(StartValue);
      }
      if (Percent != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Percent);
      }
      if (MinBet != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(MinBet);
      }
      if (MinKf != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(MinKf);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Name);
      }
      if (Order != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Order);
      }
      // Lists are written after Order, one tagged entry per item; an empty list writes nothing.
      modules_.WriteTo(ref output, _repeated_modules_codec);
      cronStrings_.WriteTo(ref output, _repeated_cronStrings_codec);
      if (_unknownFields != null) {
        // Unknown fields go last, after both lists.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0UL) {
        // Every tag here is below 128 and fits in one byte, hence each 1 +; for example Id = 300
        // adds 1 + 2 = 3 bytes, since 300 needs two seven-bit varint groups.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (BorderMax != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BorderMax);
      }
      if (BorderMin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BorderMin);
      }
      if (StartValue != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(StartValue);
      }
      if (Percent != 0L) {
        // Percent, MinBet and MinKf are signed int64 varints, so a value of -1 adds 1 + 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Percent);
      }
      if (MinBet != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinBet);
      }
      if (MinKf != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinKf);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Order != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Order);
      }
      // For each item the codec counts one tag byte, the length prefix and the string's UTF-8
      // bytes.
      size += modules_.CalculateSize(_repeated_modules_codec);
      size += cronStrings_.CalculateSize(_repeated_cronStrings_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PJackPotConfiguration other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite, so merging Id = 0 into Id = 42 keeps 42 and a merge
      // can never clear a value.
      if (other.Id != 0UL) {
        Id = other.Id;
      }
      if (other.BorderMax != 0L) {
        BorderMax = other.BorderMax;
      }
      if (other.BorderMin != 0L) {
        BorderMin = other.BorderMin;
      }
      if (other.StartValue != 0UL) {
        StartValue = other.StartValue;
      }
      if (other.Percent != 0L) {
        Percent = other.Percent;
      }
      if (other.MinBet != 0L) {
        MinBet = other.MinBet;
      }
      if (other.MinKf != 0L) {
        MinKf = other.MinKf;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Order != 0) {
        Order = other.Order;
      }
      // Lists are appended rather than replaced, and duplicates are kept: merging Modules [b] into
      // [a, b] gives [a, b, b].
      modules_.Add(other.modules_);
      cronStrings_.Add(other.cronStrings_);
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
      // ReadTag returns 0 at the end of the input or of the enclosing length-delimited block,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are kept rather than rejected, as are known field numbers arriving
            // with a different wire type, since the cases match whole tags.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // For every single-valued field, a later occurrence on the wire replaces an earlier one.
          case 8: {
            Id = input.ReadUInt64();
            break;
          }
          case 16: {
            BorderMax = input.ReadInt64();
            break;
          }
          case 24: {
            BorderMin = input.ReadInt64();
            break;
          }
          case 32: {
            StartValue = input.ReadUInt64();
            break;
          }
          case 40: {
            Percent = input.ReadInt64();
            break;
          }
          case 48: {
            MinBet = input.ReadInt64();
            break;
          }
          case 56: {
            MinKf = input.ReadInt64();
            break;
          }
          case 66: {
            Name = input.ReadString();
            break;
          }
          case 72: {
            Order = input.ReadInt32();
            break;
          }
          case 82: {
            // Each tag-82 occurrence adds one string, so parsing again into the same instance
            // keeps adding to Modules instead of replacing it.
            modules_.AddEntriesFrom(ref input, _repeated_modules_codec);
            break;
          }
          case 90: {
            // CronStrings grows the same way, one string per tag-90 occurrence.
            cronStrings_.AddEntriesFrom(ref input, _repeated_cronStrings_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
