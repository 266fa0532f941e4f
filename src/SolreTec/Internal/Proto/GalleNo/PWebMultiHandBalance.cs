/*
 * Wraps a repeated list of PWebBalance messages as a protobuf message whose only known field is
 * that list. Writing, sizing and parsing all use the one codec for field 1, which sends each
 * element as its own tag-10, length-prefixed record. Unrecognised fields from the input are kept
 * in _unknownFields and written back after the list. Equals, GetHashCode, Clone and MergeFrom
 * cover the list and the unknown fields together.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PWebMultiHandBalance : pb::IMessage<PWebMultiHandBalance>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser that creates an empty message, list included, before reading into it.
    /// </summary>
    private static readonly pb::MessageParser<PWebMultiHandBalance> _parser = new pb::MessageParser<PWebMultiHandBalance>(() => new PWebMultiHandBalance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PWebMultiHandBalance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's schema at position 9 of the file's message list, so the index must
      // agree with that list's order.
      get { return global::SolreTec.Internal.Proto.GalleNo.GalleNoMainReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebMultiHandBalance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebMultiHandBalance(PWebMultiHandBalance other) : this() {
      // The copy gets its own list, so adding or removing entries on one message does not change
      // the other.
      balances_ = other.balances_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PWebMultiHandBalance Clone() {
      return new PWebMultiHandBalance(this);
    }

    /// <summary>Field number for the "balances" field.</summary>
    public const int BalancesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type; each balance goes out as tag, size
    /// varint and body, so a balance that encodes to 7 bytes costs 1 + 1 + 7 = 9.
    /// </summary>
    private static readonly pb::FieldCodec<global::SolreTec.Internal.Proto.GalleNo.PWebBalance> _repeated_balances_codec
        = pb::FieldCodec.ForMessage(10, global::SolreTec.Internal.Proto.GalleNo.PWebBalance.Parser);
    /// <summary>
    /// Readonly with a getter only: callers edit the contents through Balances but can never swap
    /// in another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PWebBalance> balances_ = new pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PWebBalance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::SolreTec.Internal.Proto.GalleNo.PWebBalance> Balances {
      get { return balances_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PWebMultiHandBalance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PWebMultiHandBalance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive comparison: the lists are equal only if the counts match and each pair of
      // balances at the same position is equal.
      if(!balances_.Equals(other.balances_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The list is hashed even when empty.
      hash ^= balances_.GetHashCode();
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
      // Writes one record per element; an empty list with no unknown fields encodes to zero bytes.
      balances_.WriteTo(ref output, _repeated_balances_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Sums every element's tag, length prefix and body, and adds 0 for an empty list.
      size += balances_.CalculateSize(_repeated_balances_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PWebMultiHandBalance other) {
      if (other == null) {
        return;
      }
      // Appends other's balances after the existing ones, so 2 here plus 3 in other gives 5.
      balances_.Add(other.balances_);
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
      switch(tag) {
          default:
            // Any tag other than 10, including field 1 sent with a non-length-delimited wire type,
            // is kept in _unknownFields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag-10 record holds one balance, which is parsed with PWebBalance.Parser and
            // appended, so balances spread across the input collect in the order they arrive.
            balances_.AddEntriesFrom(ref input, _repeated_balances_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
