using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
namespace SolreTec.Internal.Proto.GalleNo
{
	public sealed class PCashdeskModuleRequest : IMessage<PCashdeskModuleRequest>, IMessage, IEquatable<PCashdeskModuleRequest>, IDeepCloneable<PCashdeskModuleRequest>, IBufferMessage
	{
		private UnknownFieldSet _unknownFields;

		public const int TrxFieldNumber = 1;

		public const int BillingFieldNumber = 2;

		public const int TokenFieldNumber = 3;

		public const int ModuleFieldNumber = 4;

		public const int GameFieldNumber = 5;

		public const int MethodFieldNumber = 6;

		public const int BetFieldNumber = 7;

		public const int CurrencyFieldNumber = 8;

		public const int ReceiptIdFieldNumber = 20;

		public const int BetIdFieldNumber = 21;

		public const int TargetsFieldNumber = 22;

		private static readonly MessageParser<PCashdeskModuleRequest> _parser = new MessageParser<PCashdeskModuleRequest>(() => new PCashdeskModuleRequest());

		private static readonly FieldCodec<long> _repeated_targets_codec = FieldCodec.ForInt64(178u);

		private string trx_ = "";

		private string billing_ = "";

		private string token_ = "";

		private string module_ = "";

		private string game_ = "";

		private string method_ = "";

		private uint bet_;

		private string currency_ = "";

		private string receiptId_ = "";

		private int betId_;

		private readonly RepeatedField<long> targets_ = new RepeatedField<long>();

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public static MessageParser<PCashdeskModuleRequest> Parser
		{
			get
			{
				return _parser;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public static MessageDescriptor Descriptor
		{
			get
			{
				return GalleNoCashdeskReflection.Descriptor.MessageTypes[0];
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		MessageDescriptor IMessage.Descriptor
		{
			get
			{
				return Descriptor;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public PCashdeskModuleRequest()
		{
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public PCashdeskModuleRequest(PCashdeskModuleRequest other)
			: this()
		{
			trx_ = other.trx_;
			billing_ = other.billing_;
			token_ = other.token_;
			module_ = other.module_;
			game_ = other.game_;
			method_ = other.method_;
			bet_ = other.bet_;
			currency_ = other.currency_;
			receiptId_ = other.receiptId_;
			betId_ = other.betId_;
			targets_ = other.targets_.Clone();
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public PCashdeskModuleRequest Clone()
		{
			return new PCashdeskModuleRequest(this);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public string Trx
		{
			get
			{
				return trx_;
			}
			set
			{
				trx_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public string Billing
		{
			get
			{
				return billing_;
			}
			set
			{
				billing_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public string Token
		{
			get
			{
				return token_;
			}
			set
			{
				token_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public string Module
		{
			get
			{
				return module_;
			}
			set
			{
				module_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public string Game
		{
			get
			{
				return game_;
			}
			set
			{
				game_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public string Method
		{
			get
			{
				return method_;
			}
			set
			{
				method_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public uint Bet
		{
			get
			{
				return bet_;
			}
			set
			{
				bet_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public string Currency
		{
			get
			{
				return currency_;
			}
			set
			{
				currency_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public string ReceiptId
		{
			get
			{
				return receiptId_;
			}
			set
			{
				receiptId_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public int BetId
		{
			get
			{
				return betId_;
			}
			set
			{
				betId_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public RepeatedField<long> Targets
		{
			get
			{
				return targets_;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public override bool Equals(object other)
		{
			return Equals(other as PCashdeskModuleRequest);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public bool Equals(PCashdeskModuleRequest other)
		{
			if (other == null)
			{
				return false;
			}
			if (other == this)
			{
				return true;
			}
			if (Trx != other.Trx)
			{
				return false;
			}
			if (Billing != other.Billing)
			{
				return false;
			}
			if (Token != other.Token)
			{
				return false;
			}
			if (Module != other.Module)
			{
				return false;
			}
			if (Game != other.Game)
			{
				return false;
			}
			if (Method != other.Method)
			{
				return false;
			}
			if (Bet != other.Bet)
			{
				return false;
			}
			if (Currency != other.Currency)
			{
				return false;
			}
			if (ReceiptId != other.ReceiptId)
			{
				return false;
			}
			if (BetId != other.BetId)
			{
				return false;
			}
			if (!targets_.Equals(other.targets_))
			{
				return false;
			}
			return object.Equals(_unknownFields, other._unknownFields);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public override int GetHashCode()
		{
			int num = 1;
			if (Trx.Length != 0)
			{
				num ^= Trx.GetHashCode();
			}
			if (Billing.Length != 0)
			{
				num ^= Billing.GetHashCode();
			}
			if (Token.Length != 0)
			{
				num ^= Token.GetHashCode();
			}
			if (Module.Length != 0)
			{
				num ^= Module.GetHashCode();
			}
			if (Game.Length != 0)
			{
				num ^= Game.GetHashCode();
			}
			if (Method.Length != 0)
			{
				num ^= Method.GetHashCode();
			}
			if (Bet != 0)
			{
				num ^= Bet.GetHashCode();
			}
			if (Currency.Length != 0)
			{
				num ^= Currency.GetHashCode();
			}
			if (ReceiptId.Length != 0)
			{
				num ^= ReceiptId.GetHashCode();
			}
			if (BetId != 0)
			{
				num ^= BetId.GetHashCode();
			}
			num ^= targets_.GetHashCode();
			if (_unknownFields != null)
			{
				num ^= _unknownFields.GetHashCode();
			}
			return num;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Trx.Length != 0)
			{
				output.WriteRawTag(10);
				output.WriteString(Trx);
			}
			if (Billing.Length != 0)
			{
				output.WriteRawTag(18);
				output.WriteString(Billing);
			}
			if (Token.Length != 0)
			{
				output.WriteRawTag(26);
				output.WriteString(Token);
			}
			if (Module.Length != 0)
			{
				output.WriteRawTag(34);
				output.WriteString(Module);
			}
			if (Game.Length != 0)
			{
				output.WriteRawTag(42);
				output.WriteString(Game);
			}
			if (Method.Length != 0)
			{
				output.WriteRawTag(50);
				output.WriteString(Method);
			}
			if (Bet != 0)
			{
				output.WriteRawTag(56);
				output.WriteUInt32(Bet);
			}
			if (Currency.Length != 0)
			{
				output.WriteRawTag(66);
				output.WriteString(Currency);
			}
			if (ReceiptId.Length != 0)
			{
				output.WriteRawTag(162, 1);
				output.WriteString(ReceiptId);
			}
			if (BetId != 0)
			{
				output.WriteRawTag(168, 1);
				output.WriteInt32(BetId);
			}
			targets_.WriteTo(ref output, _repeated_targets_codec);
			if (_unknownFields != null)
			{
				_unknownFields.WriteTo(ref output);
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public int CalculateSize()
		{
			int num = 0;
			if (Trx.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(Trx);
			}
			if (Billing.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(Billing);
			}
			if (Token.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(Token);
			}
			if (Module.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(Module);
			}
			if (Game.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(Game);
			}
			if (Method.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(Method);
			}
			if (Bet != 0)
			{
				num += 1 + CodedOutputStream.ComputeUInt32Size(Bet);
			}
			if (Currency.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(Currency);
			}
			if (ReceiptId.Length != 0)
			{
				num += 2 + CodedOutputStream.ComputeStringSize(ReceiptId);
			}
			if (BetId != 0)
			{
				num += 2 + CodedOutputStream.ComputeInt32Size(BetId);
			}
			num += targets_.CalculateSize(_repeated_targets_codec);
			if (_unknownFields != null)
			{
				num += _unknownFields.CalculateSize();
			}
			return num;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public void MergeFrom(PCashdeskModuleRequest other)
		{
			if (other != null)
			{
				if (other.Trx.Length != 0)
				{
					Trx = other.Trx;
				}
				if (other.Billing.Length != 0)
				{
					Billing = other.Billing;
				}
				if (other.Token.Length != 0)
				{
					Token = other.Token;
				}
				if (other.Module.Length != 0)
				{
					Module = other.Module;
				}
				if (other.Game.Length != 0)
				{
					Game = other.Game;
				}
				if (other.Method.Length != 0)
				{
					Method = other.Method;
				}
				if (other.Bet != 0)
				{
					Bet = other.Bet;
				}
				if (other.Currency.Length != 0)
				{
					Currency = other.Currency;
				}
				if (other.ReceiptId.Length != 0)
				{
					ReceiptId = other.ReceiptId;
				}
				if (other.BetId != 0)
				{
					BetId = other.BetId;
				}
				targets_.Add(other.targets_);
				_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint num;
			while ((num = input.ReadTag()) != 0)
			{
				if (num <= 50)
				{
					switch (num)
					{
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						continue;
					case 10u:
						Trx = input.ReadString();
						continue;
					case 18u:
						Billing = input.ReadString();
						continue;
					case 26u:
						Token = input.ReadString();
						continue;
					case 34u:
						Module = input.ReadString();
						continue;
					case 42u:
						Game = input.ReadString();
						continue;
					case 50u:
						Method = input.ReadString();
						continue;
					}
				}
				if (num <= 162)
				{
					switch (num)
					{
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						continue;
					case 56u:
						Bet = input.ReadUInt32();
						continue;
					case 66u:
						Currency = input.ReadString();
						continue;
					case 162u:
						ReceiptId = input.ReadString();
						continue;
					}
				}
				switch (num)
				{
				default:
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					continue;
				case 168u:
					BetId = input.ReadInt32();
					continue;
				case 178u:
				case 176u:
					break;
				}
				targets_.AddEntriesFrom(ref input, _repeated_targets_codec);
			}
		}
	}
}
