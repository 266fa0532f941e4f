/*
 * Builds and caches the protobuf file descriptor for PCashdeskModuleRequest,
 * PCashdeskModuleResponse and PCashdeskInfo, which protobuf reflection uses to find their fields
 * by name. The static constructor decodes the embedded descriptor bytes, links them to three
 * dependency descriptors, and binds each message to its CLR type, parser and property names.
 * Descriptor only returns the stored result.
 */
using System;
using Google.Protobuf.Reflection;
namespace SolreTec.Internal.Proto.GalleNo
{
	public static class GalleNoCashdeskReflection
	{
		private static FileDescriptor descriptor;

		public static FileDescriptor Descriptor
		{
			get
			{
				return descriptor;
			}
		}

		/// <summary>
		/// Runs once, on the first read of Descriptor. The runtime holds other threads until it
		/// finishes, so every caller gets the same instance.
		/// </summary>
		static GalleNoCashdeskReflection()
		{
			// Reading each dependency's Descriptor here runs that class's static constructor
			// first, GalleNoVsportKenoReflection among them. The type-info entries pair with the
			// encoded messages by position, and each name array pairs with its message's fields
			// the same way, so Trx is the first request property and Targets the eleventh. The
			// null first argument means this file declares no top-level enums.
			descriptor = FileDescriptor.FromGeneratedCode(Convert.FromBase64String("ChlTdGVsbGFyV2ViX2Nhc2hkZXNrLnByb3RvEhpjb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYhocU3RlbGxhcldlYl92c3BvcnRfa2Vuby5wcm90bxojU3RlbGxhcldlYl92c3BvcnRfbW9kdWxlX2tlbm8ucHJvdG8aF1N0ZWxsYXJXZWJfY29tbW9uLnByb3RvIscBChZQQ2FzaGRlc2tNb2R1bGVSZXF1ZXN0EgsKA3RyeBgBIAEoCRIPCgdiaWxsaW5nGAIgASgJEg0KBXRva2VuGAMgASgJEg4KBm1vZHVsZRgEIAEoCRIMCgRnYW1lGAUgASgJEg4KBm1ldGhvZBgGIAEoCRILCgNiZXQYByABKA0SEAoIY3VycmVuY3kYCCABKAkSEgoKcmVjZWlwdF9pZBgUIAEoCRIOCgZiZXRfaWQYFSABKAUSDwoHdGFyZ2V0cxgWIAMoAyLeAgoXUENhc2hkZXNrTW9kdWxlUmVzcG9uc2USCwoDdHJ4GAEgASgJEgwKBGNvZGUYAiABKA0SDQoFZXJyb3IYAyABKAkSMgoEdGltZRgKIAEoCzIkLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBXZWJUaW1lEjcKBGluZm8YCyABKAsyKS5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QQ2FzaGRlc2tJbmZvEhMKC3NlcnZlcl90aW1lGA8gASgDEhsKE3JlcXVlc3RfZHVyYXRpb25fbXMYECABKAQSOgoKa2Vub19zdGF0ZRgUIAEoCzImLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBLZW5vU3RhdGUSPgoMa2Vub19yZWNlaXB0GBUgASgLMiguY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUEtlbm9SZWNlaXB0IiYKDVBDYXNoZGVza0luZm8SFQoNZmxvYXRfYmFsYW5jZRgKIAEoA0JGChpjb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYlABqgIlU3RlbGxhckFwcHMuSW50ZXJuYWwuUHJvdG8uU3RlbGxhcldlYmIGcHJvdG8z"), new FileDescriptor[3]
			{
				GalleNoVsportKenoReflection.Descriptor,
				GalleNoVsportModuleKenoReflection.Descriptor,
				GalleNoCommonReflection.Descriptor
			}, new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[3]
			{
				new GeneratedClrTypeInfo(typeof(PCashdeskModuleRequest), PCashdeskModuleRequest.Parser, new string[11]
				{
					"Trx", "Billing", "Token", "Module", "Game", "Method", "Bet", "Currency", "ReceiptId", "BetId",
					"Targets"
				}, null, null, null, null),
				new GeneratedClrTypeInfo(typeof(PCashdeskModuleResponse), PCashdeskModuleResponse.Parser, new string[9]
				{
					"Trx", "Code", "Error", "Time", "Info", "ServerTime", "RequestDurationMs", "KenoState", "KenoReceipt"
				}, null, null, null, null),
				new GeneratedClrTypeInfo(typeof(PCashdeskInfo), PCashdeskInfo.Parser, new string[1] { "FloatBalance" }, null, null, null, null)
			}));
		}
	}
}
