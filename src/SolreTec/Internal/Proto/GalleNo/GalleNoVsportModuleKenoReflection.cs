/*
 * Builds the keno-module descriptor, which, unlike the other module descriptors, imports another
 * file: the descriptor from GalleNoCommonReflection. The static constructor decodes the embedded
 * bytes and registers the PKenoBetPhase enum plus four messages: the module state, a bet, a
 * receipt and a receipt position. Because the import is resolved first, the common file's static
 * constructor runs before this one finishes. Keno bets carry a Numbers property where the other
 * modules' bets carry Type. Receipts add totals and a Positions list.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>Holder for reflection information generated from GalleNo_vsport_module_keno.proto</summary>
  public static partial class GalleNoVsportModuleKenoReflection {

    #region Descriptor
    /// <summary>File descriptor for GalleNo_vsport_module_keno.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read triggers the static constructor, which in turn forces
      // GalleNoCommonReflection to initialize.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// If either this class or GalleNoCommonReflection fails to initialize, the failure surfaces as
    /// a TypeInitializationException on first use.
    /// </summary>
    static GalleNoVsportModuleKenoReflection() {
      // Malformed text throws a FormatException here, which leaves the whole class unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiNTdGVsbGFyV2ViX3ZzcG9ydF9tb2R1bGVfa2Vuby5wcm90bxIaY29tLlN0",
            "ZWxsYXJBcHBzLlN0ZWxsYXJXZWIaF1N0ZWxsYXJXZWJfY29tbW9uLnByb3Rv",
            "IlgKEFBNb2R1bGVLZW5vU3RhdGUSMgoEYmV0cxgBIAMoCzIkLmNvbS5TdGVs",
            "bGFyQXBwcy5TdGVsbGFyV2ViLlBLZW5vQmV0EhAKCGlzX2RpcnR5GAIgASgI",
            "IrABCghQS2Vub0JldBIOCgZiZXRfaWQYASABKAkSDQoFcm91bmQYAiABKAQS",
            "EgoKYmV0X2Ftb3VudBgDIAEoAxIPCgdudW1iZXJzGAQgAygNEgsKA3dpbhgF",
            "IAEoAxI4CgVwaGFzZRgGIAEoDjIpLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFy",
            "V2ViLlBLZW5vQmV0UGhhc2USCgoCa2YYByABKAMSDQoFY291bnQYCCABKA0i",
            "4QEKDFBLZW5vUmVjZWlwdBISCgpyZWNlaXB0X2lkGAEgASgJEj0KBnN0YXR1",
            "cxgCIAEoDjItLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBDYXNoZGVz",
            "a0JldFBoYXNlEhEKCXRvdGFsX3dpbhgDIAEoAxIRCgl0b3RhbF9iZXQYBCAB",
            "KAMSEwoLcGVuZGluZ193aW4YBSABKAMSQwoJcG9zaXRpb25zGAogAygLMjAu",
            "Y29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUEtlbm9SZWNlaXB0UG9zaXRp",
            "b24iwAEKFFBLZW5vUmVjZWlwdFBvc2l0aW9uEg4KBmJldF9pZBgBIAEoBRIM",
            "CgRnYW1lGAIgASgJEg0KBXJvdW5kGAMgASgEEhIKCmJldF9hbW91bnQYBCAB",
            "KAMSCgoCa2YYBSABKAMSCwoDd2luGAYgASgDEj0KBnN0YXR1cxgHIAEoDjIt",
            "LmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBDYXNoZGVza0JldFBoYXNl",
            "Eg8KB251bWJlcnMYFCADKA0qfgoNUEtlbm9CZXRQaGFzZRIcChhQX0tFTk9f",
            "QkVUX1BIQVNFX1BFTkRJTkcQABIYChRQX0tFTk9fQkVUX1BIQVNFX1dJThAB",
            "EhkKFVBfS0VOT19CRVRfUEhBU0VfTE9TRRACEhoKFlBfS0VOT19CRVRfUEhB",
            "U0VfVEFLRU4QA0JGChpjb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYlABqgIl",
            "U3RlbGxhckFwcHMuSW50ZXJuYWwuUHJvdG8uU3RlbGxhcldlYmIGcHJvdG8z"));
      // The dependency array must hold every file the decoded data imports, in the import order,
      // or FromGeneratedCode cannot resolve cross-file types. Reading
      // GalleNoCommonReflection.Descriptor here guarantees that file is built first. The four
      // message entries are matched by position to the messages in the data, so reordering them
      // would bind PKenoReceipt and PKenoReceiptPosition to the wrong descriptors and property
      // names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTec.Internal.Proto.GalleNo.GalleNoCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PKenoBetPhase), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PModuleKenoState), global::SolreTec.Internal.Proto.GalleNo.PModuleKenoState.Parser, new[]{ "Bets", "IsDirty" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PKenoBet), global::SolreTec.Internal.Proto.GalleNo.PKenoBet.Parser, new[]{ "BetId", "Round", "BetAmount", "Numbers", "Win", "Phase", "Kf", "Count" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PKenoReceipt), global::SolreTec.Internal.Proto.GalleNo.PKenoReceipt.Parser, new[]{ "ReceiptId", "Status", "TotalWin", "TotalBet", "PendingWin", "Positions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PKenoReceiptPosition), global::SolreTec.Internal.Proto.GalleNo.PKenoReceiptPosition.Parser, new[]{ "BetId", "Game", "Round", "BetAmount", "Kf", "Win", "Status", "Numbers" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
