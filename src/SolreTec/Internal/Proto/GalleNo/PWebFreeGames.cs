/*
 * Holds a three-field message (an unsigned 64-bit Bet, an unsigned 32-bit Line and a string Slug)
 * and converts it to and from the protobuf binary wire format. The stream-based WriteTo and
 * MergeFrom pass control to the library, which calls back into InternalWriteTo and
 * InternalMergeFrom, and CalculateSize must match byte for byte what InternalWriteTo emits. Zero
 * numbers and an empty string count as unset: they are not written, not hashed and not copied by
 * MergeFrom. Unrecognised tags are kept in _unknownFields and written out after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PWebFreeGames : pb::IMessage<PWebFreeGames>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Single shared parser; its factory creates a new empty message for every parse, so no state
    /// carries over between parses.
    /// </summary>
    private static readonly pb::MessageParser<PWebFreeGames> _parser = new pb::MessageParser<PWebFreeGames>(() => new PWebFreeGames());
    /// <summary>
    /// Null until an unrecognised field is read or merged, so every user of it checks for null
    /// first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PWebFreeGames> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Selects this message by its position in the file descriptor's message list, so the index
      // must match where the message sits in that descriptor.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebFreeGames() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebFreeGames(PWebFreeGames other) : this() {
      // The two numbers are values and the string is immutable, so copying the fields directly
      // gives an independent message.
      bet_ = other.bet_;
      line_ = other.line_;
      slug_ = other.slug_;
      // Cloned rather than shared, so later merges into the copy cannot change the source's
      // unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebFreeGames Clone() {
      return new PWebFreeGames(this);
    }

    /// <summary>Field number for the "bet" field.</summary>
    public const int BetFieldNumber = 1;
    private ulong bet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Bet {
      get { return bet_; }
      set {
        bet_ = value;
      }
    }

    /// <summary>Field number for the "line" field.</summary>
    public const int LineFieldNumber = 2;
    private uint line_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Line {
      get { return line_; }
      set {
        line_ = value;
      }
    }

    /// <summary>Field number for the "slug" field.</summary>
    public const int SlugFieldNumber = 3;
    private string slug_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Slug {
      get { return slug_; }
      set {
        // A null assignment throws an ArgumentNullException, which keeps Slug non-null so the
        // Length checks below never see null.
        slug_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PWebFreeGames);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PWebFreeGames other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by value across all three fields and then the unknown fields, so a round trip
      // through bytes compares equal to the original.
      if (Bet != other.Bet) return false;
      if (Line != other.Line) return false;
      if (Slug != other.Slug) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-zero or non-empty fields feed the hash, matching how Equals treats defaults; with
      // no fields set the hash stays at 1.
      if (Bet != 0UL) hash ^= Bet.GetHashCode();
      if (Line != 0) hash ^= Line.GetHashCode();
      if (Slug.Length != 0) hash ^= Slug.GetHashCode();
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
      // Tag 8 is field 1 as a varint: (1 << 3) | 0 = 8.
      if (Bet != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Bet);
      }
      if (Line != 0) {
        // Tag 16 is field 2 as a varint: (2 << 3) | 0 = 16.
        output.WriteRawTag(16);
        output.WriteUInt32(Line);
      }
      if (Slug.Length != 0) {
        // Tag 26 is field 3 length-delimited: (3 << 3) | 2 = 26.
        output.WriteRawTag(26);
        output.WriteString(Slug);
      }
      // Unrecognised fields are written last, after all known fields, whatever their position in
      // the original input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Bet != 0UL) {
        // A varint carries 7 bits per byte, so a Bet of 300 takes 2 bytes and the field adds 1 + 2
        // = 3; the largest ulong takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Bet);
      }
      if (Line != 0) {
        // A Line below 128 fits in one varint byte, so a Line of 20 adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
      }
      if (Slug.Length != 0) {
        // The string size includes its length prefix, so a 5-character ASCII Slug adds 1 tag byte
        // + 1 length byte + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Slug);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PWebFreeGames other) {
      if (other == null) {
        return;
      }
      // Zero is treated as unset and skipped, so MergeFrom can never reset Bet to 0; assign the
      // property directly for that.
      if (other.Bet != 0UL) {
        Bet = other.Bet;
      }
      if (other.Line != 0) {
        Line = other.Line;
      }
      if (other.Slug.Length != 0) {
        Slug = other.Slug;
      }
      // Unknown fields from both messages are combined instead of one set replacing the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library parses from the stream and calls back into InternalMergeFrom, so fields
      // missing from the input keep their current values.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input or the current length limit is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are its wire type; 4 marks the end of a group, which belongs
      // to an enclosing group rather than to this message.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unmatched tags, including a known field number sent with a different wire type, are
            // kept in the unknown set rather than failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // When a field number repeats in the input, the last value read overwrites earlier
            // ones.
            Bet = input.ReadUInt64();
            break;
          }
          case 16: {
            Line = input.ReadUInt32();
            break;
          }
          case 26: {
            // ReadString decodes the length-prefixed bytes as UTF-8.
            Slug = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
