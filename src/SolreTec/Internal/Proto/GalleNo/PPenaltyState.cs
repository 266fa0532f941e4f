using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

namespace SolreTec.Internal.Proto.GalleNo
{
    public sealed class PPenaltyState : IMessage<PPenaltyState>, IMessage, System.IEquatable<PPenaltyState>, IDeepCloneable<PPenaltyState>, IBufferMessage
    {
        private static readonly MessageParser<PPenaltyState> _parser = new MessageParser<PPenaltyState>(() => new PPenaltyState());

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<PPenaltyState> Parser {
            get {
                return _parser;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get {
                return GalleNoVsportPenaltyReflection.Descriptor.MessageTypes [0];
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
        public PPenaltyState()
            : base()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public PPenaltyState(PPenaltyState other)
            : this()
        {
            id_ = other.id_;
            name_ = other.name_;
            round_ = other.round_;
            state_ = other.state_;
            result_ = other.result_;
            nextStateAt_ = other.nextStateAt_;
            createdAt_ = other.createdAt_;
            updatedAt_ = other.updatedAt_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public PPenaltyState Clone()
        {
            return new PPenaltyState(this);
        }

        public const int IdFieldNumber = 1;

        private ulong id_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public ulong Id {
            get {
                return id_;
            }
            set {
                id_ = value;
            }
        }

        public const int NameFieldNumber = 2;

        private string name_ = "";

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string Name {
            get {
                return name_;
            }
            set {
                name_ = Google.Protobuf.ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }

        public const int RoundFieldNumber = 3;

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

        public const int StateFieldNumber = 4;

        private PPenaltyGeneratorPhase state_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public PPenaltyGeneratorPhase State {
            get {
                return state_;
            }
            set {
                state_ = value;
            }
        }

        public const int ResultFieldNumber = 5;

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

        public const int NextStateAtFieldNumber = 6;

        private long nextStateAt_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public long NextStateAt {
            get {
                return nextStateAt_;
            }
            set {
                nextStateAt_ = value;
            }
        }

        public const int CreatedAtFieldNumber = 7;

        private long createdAt_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public long CreatedAt {
            get {
                return createdAt_;
            }
            set {
                createdAt_ = value;
            }
        }

        public const int UpdatedAtFieldNumber = 8;

        private long updatedAt_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public long UpdatedAt {
            get {
                return updatedAt_;
            }
            set {
                updatedAt_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as PPenaltyState);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(PPenaltyState other)
        {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Id != other.Id)
                return false;
            if (Name != other.Name)
                return false;
            if (Round != other.Round)
                return false;
            if (State != other.State)
                return false;
            if (Result != other.Result)
                return false;
            if (NextStateAt != other.NextStateAt)
                return false;
            if (CreatedAt != other.CreatedAt)
                return false;
            if (UpdatedAt != other.UpdatedAt)
                return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Id != 0UL)
                hash ^= Id.GetHashCode();
            if (Name.Length != 0)
                hash ^= Name.GetHashCode();
            if (Round != 0UL)
                hash ^= Round.GetHashCode();
            if (State != PPenaltyGeneratorPhase.Bet)
                hash ^= State.GetHashCode();
            if (Result != 0)
                hash ^= Result.GetHashCode();
            if (NextStateAt != 0L)
                hash ^= NextStateAt.GetHashCode();
            if (CreatedAt != 0L)
                hash ^= CreatedAt.GetHashCode();
            if (UpdatedAt != 0L)
                hash ^= UpdatedAt.GetHashCode();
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
            if (Id != 0UL) {
                output.WriteRawTag(8);
                output.WriteUInt64(Id);
            }
            if (Name.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(Name);
            }
            if (Round != 0UL) {
                output.WriteRawTag(24);
                output.WriteUInt64(Round);
            }
            if (State != PPenaltyGeneratorPhase.Bet) {
                output.WriteRawTag(32);
                output.WriteEnum((int) State);
            }
            if (Result != 0) {
                output.WriteRawTag(40);
                output.WriteInt32(Result);
            }
            if (NextStateAt != 0L) {
                output.WriteRawTag(48);
                output.WriteInt64(NextStateAt);
            }
            if (CreatedAt != 0L) {
                output.WriteRawTag(56);
                output.WriteInt64(CreatedAt);
            }
            if (UpdatedAt != 0L) {
                output.WriteRawTag(64);
                output.WriteInt64(UpdatedAt);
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
            if (Id != 0UL) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(Id);
            }
            if (Name.Length != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Name);
            }
            if (Round != 0UL) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(Round);
            }
            if (State != PPenaltyGeneratorPhase.Bet) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) State);
            }
            if (Result != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Result);
            }
            if (NextStateAt != 0L) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(NextStateAt);
            }
            if (CreatedAt != 0L) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(CreatedAt);
            }
            if (UpdatedAt != 0L) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(UpdatedAt);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(PPenaltyState other)
        {
            if (other == null) {
                return;
            }
            if (other.Id != 0UL) {
                Id = other.Id;
            }
            if (other.Name.Length != 0) {
                Name = other.Name;
            }
            if (other.Round != 0UL) {
                Round = other.Round;
            }
            if (other.State != PPenaltyGeneratorPhase.Bet) {
                State = other.State;
            }
            if (other.Result != 0) {
                Result = other.Result;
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
                        State = (PPenaltyGeneratorPhase) input.ReadEnum();
                        break;
                    }
                    case 40: {
                        Result = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        NextStateAt = input.ReadInt64();
                        break;
                    }
                    case 56: {
                        CreatedAt = input.ReadInt64();
                        break;
                    }
                    case 64: {
                        UpdatedAt = input.ReadInt64();
                        break;
                    }
                }
            }
        }
    }
}
