/*
 * Holds the descriptor for the fortuna module, built lazily and once by the static constructor. It
 * decodes the stored descriptor bytes, links them to the PFortunaBetPhase enum, and links the
 * PModuleFortunaState and PFortunaBet messages with their parsers and property names. It mirrors
 * the balls module field for field: Bets and IsDirty on the state, and eight bet properties.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>Holder for reflection information generated from GalleNo_vsport_module_fortuna.proto</summary>
  public static partial class GalleNoVsportModuleFortunaReflection {

    #region Descriptor
    /// <summary>File descriptor for GalleNo_vsport_module_fortuna.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any first access here runs the static constructor before the value is returned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static GalleNoVsportModuleFortunaReflection() {
      // Malformed text makes FromBase64String throw, and the type initializer then fails for this
      // class and for every message depending on it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZTdGVsbGFyV2ViX3ZzcG9ydF9tb2R1bGVfZm9ydHVuYS5wcm90bxIaY29t",
            "LlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIiXgoTUE1vZHVsZUZvcnR1bmFTdGF0",
            "ZRI1CgRiZXRzGAEgAygLMicuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIu",
            "UEZvcnR1bmFCZXQSEAoIaXNfZGlydHkYAiABKAgiswEKC1BGb3J0dW5hQmV0",
            "Eg4KBmJldF9pZBgBIAEoCRINCgVyb3VuZBgCIAEoBBISCgpiZXRfYW1vdW50",
            "GAMgASgDEgwKBHR5cGUYBCABKAUSCwoDd2luGAUgASgDEjsKBXBoYXNlGAYg",
            "ASgOMiwuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUEZvcnR1bmFCZXRQ",
            "aGFzZRIKCgJrZhgHIAEoAxINCgVjb3VudBgIIAEoDSqNAQoQUEZvcnR1bmFC",
            "ZXRQaGFzZRIfChtQX0ZPUlRVTkFfQkVUX1BIQVNFX1BFTkRJTkcQABIbChdQ",
            "X0ZPUlRVTkFfQkVUX1BIQVNFX1dJThABEhwKGFBfRk9SVFVOQV9CRVRfUEhB",
            "U0VfTE9TRRACEh0KGVBfRk9SVFVOQV9CRVRfUEhBU0VfVEFLRU4QA0JGChpj",
            "b20uU3RlbGxhckFwcHMuU3RlbGxhcldlYlABqgIlU3RlbGxhckFwcHMuSW50",
            "ZXJuYWwuUHJvdG8uU3RlbGxhcldlYmIGcHJvdG8z"));
      // No imported files are passed, so the decoded data must be self-contained. The position of
      // PModuleFortunaState and PFortunaBet in this list is the index their classes use in
      // MessageTypes. The null arguments mean no oneof names, nested enums, extensions or nested
      // messages are registered for either message.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PFortunaBetPhase), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PModuleFortunaState), global::SolreTec.Internal.Proto.GalleNo.PModuleFortunaState.Parser, new[]{ "Bets", "IsDirty" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PFortunaBet), global::SolreTec.Internal.Proto.GalleNo.PFortunaBet.Parser, new[]{ "BetId", "Round", "BetAmount", "Type", "Win", "Phase", "Kf", "Count" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
