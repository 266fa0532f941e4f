using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

namespace SolreTec.Internal.Proto.GalleNo
{
    public sealed class PPenaltyStateResponse : IMessage<PPenaltyStateResponse>, IMessage, System.IEquatable<PPenaltyStateResponse>, IDeepCloneable<PPenaltyStateResponse>, IBufferMessage
    {
        private static readonly MessageParser<PPenaltyStateResponse> _parser = new MessageParser<PPenaltyStateResponse>(() => new PPenaltyStateResponse());

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<PPenaltyStateResponse> Parser {
            get {
                return _parser;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get {
                return GalleNoVsportPenaltyReflection.Descriptor.MessageTypes [1];
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
            get {
                return Descriptor;
            }
        }

        Google.Protobuf.UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public PPenaltyStateResponse()
            : base()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public PPenaltyStateResponse(PPenaltyStateResponse other)
            : this()
        {
            round_ = other.round_;
            result_ = other.result_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public PPenaltyStateResponse Clone()
        {
            return new PPenaltyStateResponse(this);
        }

        public const int RoundFieldNumber = 1;

        private ulong round_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public ulong Round {
            get {
                return round_;
            }
            set {
                round_ = value;
            }
        }

        public const int ResultFieldNumber = 2;

        private int result_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int Result {
            get {
                return result_;
            }
            set {
                result_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as PPenaltyStateResponse);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(PPenaltyStateResponse other)
        {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Round != other.Round)
                return false;
            if (Result != other.Result)
                return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Round != 0UL)
                hash ^= Round.GetHashCode();
            if (Result != 0)
                hash ^= Result.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
        {
            if (Round != 0UL) {
                output.WriteRawTag(8);
                output.WriteUInt64(Round);
            }
            if (Result != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(Result);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (Round != 0UL) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(Round);
            }
            if (Result != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Result);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(PPenaltyStateResponse other)
        {
            if (other == null) {
                return;
            }
            if (other.Round != 0UL) {
                Round = other.Round;
            }
            if (other.Result != 0) {
                Result = other.Result;
            }
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8: {
                        Round = input.ReadUInt64();
                        break;
                    }
                    case 16: {
                        Result = input.ReadInt32();
                        break;
                    }
                }
            }
        }
    }
}
