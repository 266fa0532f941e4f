/*
 * Holds a two-field message, a bool at field 1 and a string at field 2, and converts it to and
 * from the protobuf binary wire format. WriteTo and MergeFrom(CodedInputStream) hand the work to
 * the library, which calls back into InternalWriteTo and InternalMergeFrom, while CalculateSize
 * must report exactly the byte count InternalWriteTo produces. A field holding its default value
 * (false or an empty string) is not written, so a default field and an absent one read back the
 * same. Tags the parser does not recognise are kept in _unknownFields and written out again, so
 * they survive a read and write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PWebEventSubscribe : pb::IMessage<PWebEventSubscribe>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory gives it a fresh empty instance for each parse, which it then
    /// fills through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PWebEventSubscribe> _parser = new pb::MessageParser<PWebEventSubscribe>(() => new PWebEventSubscribe());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, which is why every method below
    /// checks it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PWebEventSubscribe> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message by its position in the file descriptor's message list, so the index has
      // to stay in step with the order of messages in that descriptor.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebEventSubscribe() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebEventSubscribe(PWebEventSubscribe other) : this() {
      // Plain copies are enough for both fields: a bool is a value and a string is immutable, so
      // sharing the reference lets no later edit leak between the two messages.
      subscribe_ = other.subscribe_;
      game_ = other.game_;
      // The unknown set is cloned rather than shared, so merging into the copy leaves the source
      // message untouched.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebEventSubscribe Clone() {
      return new PWebEventSubscribe(this);
    }

    /// <summary>Field number for the "subscribe" field.</summary>
    public const int SubscribeFieldNumber = 1;
    private bool subscribe_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Subscribe {
      get { return subscribe_; }
      set {
        subscribe_ = value;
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
        // A null value is refused with an ArgumentNullException, which keeps Game non-null so the
        // Length checks elsewhere need no null guard.
        game_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PWebEventSubscribe);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PWebEventSubscribe other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares by value field by field; two messages with equal known fields still differ if
      // their unrecognised fields differ.
      if (Subscribe != other.Subscribe) return false;
      if (Game != other.Game) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are left out of the hash, in line with the rule that a default field is
      // treated as absent; an all-default message with no unknown fields hashes to 1.
      if (Subscribe != false) hash ^= Subscribe.GetHashCode();
      if (Game.Length != 0) hash ^= Game.GetHashCode();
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
      // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
      if (Subscribe != false) {
        output.WriteRawTag(8);
        output.WriteBool(Subscribe);
      }
      if (Game.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteString(Game);
      }
      // Unrecognised fields are written after the known ones, so the byte order can differ from
      // the input they were read from.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Subscribe != false) {
        // One byte for tag 8 plus one byte for the bool varint; this branch runs only when the
        // value is true.
        size += 1 + 1;
      }
      if (Game.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "abc" gives 1 + 3 =
        // 4 and the whole field adds 1 + 4 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Game);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PWebEventSubscribe other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging in a message whose Subscribe is false never
      // turns a true value back to false; setting the property directly is the way to clear it.
      if (other.Subscribe != false) {
        Subscribe = other.Subscribe;
      }
      if (other.Game.Length != 0) {
        Game = other.Game;
      }
      // Unrecognised fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library reads from the stream and calls back into InternalMergeFrom below, so values
      // already set are kept unless the input overwrites them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold its wire type, and 4 marks the end of a group, which
      // closes an enclosing group rather than belonging to this message.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any other tag, including a known field number sent with a different wire type, is
            // stored whole in the unknown set instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            Subscribe = input.ReadBool();
            break;
          }
          case 18: {
            Game = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
