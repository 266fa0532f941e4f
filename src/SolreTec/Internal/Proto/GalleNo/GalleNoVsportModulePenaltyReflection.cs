/*
 * Builds, once per process, the protobuf file descriptor that the penalty-state messages use for
 * reflection, and exposes it through Descriptor. The static constructor turns an embedded
 * serialized descriptor into a FileDescriptor. It then binds that descriptor's one enum and two
 * messages to the CLR types PPenaltyBetPhase, PModulePenaltyState and PPenaltyBet.
 * PModulePenaltyState.Descriptor reads its message descriptor from here by position, so the order
 * of the entries matters.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

/// <summary>Holder for reflection information generated from GalleNo_vsport_module_penalty.proto</summary>
public static class GalleNoVsportModulePenaltyReflection {

  #region Descriptor
  /// <summary>File descriptor for GalleNo_vsport_module_penalty.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned only by the static constructor, which the runtime runs before any static member is
  /// first used, so Descriptor never returns an unset value.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  static GalleNoVsportModulePenaltyReflection() {
    // The bytes are a serialized file descriptor, stored as Base64 text split into string pieces;
    // they are joined, then decoded.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
      "CiZTdGVsbGFyV2ViX3ZzcG9ydF9tb2R1bGVfcGVuYWx0eS5wcm90bxIaY29t",
      "LlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIiXgoTUE1vZHVsZVBlbmFsdHlTdGF0",
      "ZRI1CgRiZXRzGAEgAygLMicuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIu",
      "UFBlbmFsdHlCZXQSEAoIaXNfZGlydHkYAiABKAgiswEKC1BQZW5hbHR5QmV0",
      "Eg4KBmJldF9pZBgBIAEoCRINCgVyb3VuZBgCIAEoBBISCgpiZXRfYW1vdW50",
      "GAMgASgDEgwKBHR5cGUYBCABKAUSCwoDd2luGAUgASgDEjsKBXBoYXNlGAYg",
      "ASgOMiwuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUFBlbmFsdHlCZXRQ",
      "aGFzZRIKCgJrZhgHIAEoAxINCgVjb3VudBgIIAEoDSqNAQoQUFBlbmFsdHlC",
      "ZXRQaGFzZRIfChtQX1BFTkFMVFlfQkVUX1BIQVNFX1BFTkRJTkcQABIbChdQ",
      "X1BFTkFMVFlfQkVUX1BIQVNFX1dJThABEhwKGFBfUEVOQUxUWV9CRVRfUEhB",
      "U0VfTE9TRRACEh0KGVBfUEVOQUxUWV9CRVRfUEhBU0VfVEFLRU4QA0JGChpj",
      "b20uU3RlbGxhckFwcHMuU3RlbGxhcldlYlABqgIlU3RlbGxhckFwcHMuSW50",
      "ZXJuYWwuUHJvdG8uU3RlbGxhcldlYmIGcHJvdG8z"));
    // The empty array means the file imports no other descriptors. Each GeneratedClrTypeInfo pairs
    // a message with its parser and with its property names in field order. Because positions
    // match, MessageTypes[0] resolves to PModulePenaltyState and MessageTypes[1] to PPenaltyBet.
    // Reordering these entries without changing the descriptor bytes would bind the wrong types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PPenaltyBetPhase), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PModulePenaltyState), global::SolreTec.Internal.Proto.GalleNo.PModulePenaltyState.Parser, new[]{ "Bets", "IsDirty" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PPenaltyBet), global::SolreTec.Internal.Proto.GalleNo.PPenaltyBet.Parser, new[]{ "BetId", "Round", "BetAmount", "Type", "Win", "Phase", "Kf", "Count" }, null, null, null, null)
          }));
  }
  #endregion

}

}
#endregion Designer generated code
