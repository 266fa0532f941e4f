/*
 * Holds one protobuf message of four scalar fields, a string Slug and three int32 values Bet, Lint
 * and Count, and converts it to and from the protobuf wire format. Reading enters through Parser
 * or MergeFrom(CodedInputStream) and ends in InternalMergeFrom. Writing enters through WriteTo and
 * ends in InternalWriteTo, and CalculateSize must count exactly the bytes InternalWriteTo emits. A
 * field at its default (empty string or zero) is never written, never merged in from another
 * message and never mixed into the hash, so a zero Bet and an absent Bet look the same. Tags the
 * reader does not recognise are kept in _unknownFields and written back out after the known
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
  public sealed partial class PFreeGame : pb::IMessage<PFreeGame>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared by every caller; each parse builds a fresh PFreeGame through the public constructor
    /// and then fills it, so the parser itself keeps no message state.
    /// </summary>
    private static readonly pb::MessageParser<PFreeGame> _parser = new pb::MessageParser<PFreeGame>(() => new PFreeGame());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; the null checks in GetHashCode,
    /// InternalWriteTo and CalculateSize depend on that.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PFreeGame> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position, so index 1 must match where this message sits in the
      // GalleNoCommonReflection descriptor's message list.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoCommonReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PFreeGame() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PFreeGame(PFreeGame other) : this() {
      // The ints are copied by value and the string by reference, which strings allow since they
      // cannot change in place; the unknown-field set is cloned so later merges into the copy
      // leave the source untouched.
      slug_ = other.slug_;
      bet_ = other.bet_;
      lint_ = other.lint_;
      count_ = other.count_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PFreeGame Clone() {
      return new PFreeGame(this);
    }

    /// <summary>Field number for the "slug" field.</summary>
    public const int SlugFieldNumber = 1;
    private string slug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Slug {
      get { return slug_; }
      set {
        // Rejects null, so Slug is always a string and the Slug.Length tests elsewhere need no
        // null check; clearing the field means assigning an empty string.
        slug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bet" field.</summary>
    public const int BetFieldNumber = 2;
    private int bet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Bet {
      get { return bet_; }
      set {
        bet_ = value;
      }
    }

    /// <summary>Field number for the "lint" field.</summary>
    public const int LintFieldNumber = 3;
    private int lint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Lint {
      get { return lint_; }
      set {
        lint_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 10;
    /// <summary>
    /// Count uses field number 10 rather than 4, so its tag byte is 80 (10 &lt;&lt; 3 | 0, a
    /// varint).
    /// </summary>
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PFreeGame);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PFreeGame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value, not by reference.
      if (Slug != other.Slug) return false;
      if (Bet != other.Bet) return false;
      if (Lint != other.Lint) return false;
      if (Count != other.Count) return false;
      // Unknown fields take part in equality, so two messages with identical known fields but
      // different unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Defaults are skipped, so a message with every field at its default and no unknown fields
      // hashes to 1.
      if (Slug.Length != 0) hash ^= Slug.GetHashCode();
      if (Bet != 0) hash ^= Bet.GetHashCode();
      if (Lint != 0) hash ^= Lint.GetHashCode();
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
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Slug.Length != 0) {
        // Tag 10 is field 1 with wire type 2, length-delimited (1 << 3 | 2); tags 16 and 24 below
        // are fields 2 and 3 as varints.
        output.WriteRawTag(10);
        output.WriteString(Slug);
      }
      if (Bet != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Bet);
      }
      if (Lint != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Lint);
      }
      if (Count != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Count);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after the known ones, so a round trip keeps them even if
        // their position among the fields changes.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Slug.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Slug);
      }
      if (Bet != 0) {
        // Every tag here fits in one byte, hence each 1 +; for example Bet = 5 adds 1 + 1 = 2
        // bytes, while any negative Bet adds 1 + 10 because int32 values are sign-extended to 64
        // bits before varint encoding.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bet);
      }
      if (Lint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lint);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PFreeGame other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge cannot reset a field; merging Bet = 0 into
      // Bet = 7 leaves 7.
      if (other.Slug.Length != 0) {
        Slug = other.Slug;
      }
      if (other.Bet != 0) {
        Bet = other.Bet;
      }
      if (other.Lint != 0) {
        Lint = other.Lint;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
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
            // Any tag not listed is stored rather than rejected, including a known field number
            // that arrives with an unexpected wire type, since the cases match whole tags.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Slug = input.ReadString();
            break;
          }
          case 16: {
            Bet = input.ReadInt32();
            break;
          }
          case 24: {
            Lint = input.ReadInt32();
            break;
          }
          // A later occurrence of the same field replaces an earlier one, so the last value on the
          // wire wins.
          case 80: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
