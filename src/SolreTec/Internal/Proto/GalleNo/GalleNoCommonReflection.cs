/*
 * Builds once and exposes the protobuf file descriptor that describes PBalance, PFreeGame,
 * PWebTime, PFormats, PJackPotConfiguration, PJackPotConfigurations and the enum
 * PCashdeskBetPhase. The static constructor decodes an embedded serialized descriptor and passes
 * it to FileDescriptor.FromGeneratedCode. Along with it goes a tree that binds each CLR type to
 * its parser and property names. Descriptor then returns the built object.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

public static class GalleNoCommonReflection {

  #region Descriptor
  /// <summary>
  /// Reading this property runs the static constructor first, so callers get a fully built
  /// descriptor. Message types inside it are reached through its MessageTypes list by position.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned only in the static constructor, which the runtime runs once even when the first
  /// accesses are concurrent, so no locking is needed here.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  static GalleNoCommonReflection() {
    // The chunks are joined and Base64-decoded into the serialized descriptor. A malformed chunk
    // raises FormatException, which surfaces as a TypeInitializationException and makes every
    // member of this class unusable.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChdTdGVsbGFyV2ViX2NvbW1vbi5wcm90bxIaY29tLlN0ZWxsYXJBcHBzLlN0",
          "ZWxsYXJXZWIiaAoIUEJhbGFuY2USDwoHY3JlZGl0cxgBIAEoAxI5CgpmcmVl",
          "X2dhbWVzGAMgAygLMiUuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUEZy",
          "ZWVHYW1lEhAKCGN1cnJlbmN5GAYgASgJIkMKCVBGcmVlR2FtZRIMCgRzbHVn",
          "GAEgASgJEgsKA2JldBgCIAEoBRIMCgRsaW50GAMgASgFEg0KBWNvdW50GAog",
          "ASgFIhgKCFBXZWJUaW1lEgwKBHRpbWUYASABKAMiGAoIUEZvcm1hdHMSDAoE",
          "YmFzZRgBIAEoCSLWAQoVUEphY2tQb3RDb25maWd1cmF0aW9uEgoKAmlkGAEg",
          "ASgEEhIKCmJvcmRlcl9tYXgYAiABKAMSEgoKYm9yZGVyX21pbhgDIAEoAxIT",
          "CgtzdGFydF92YWx1ZRgEIAEoBBIPCgdwZXJjZW50GAUgASgDEg8KB21pbl9i",
          "ZXQYBiABKAMSDgoGbWluX2tmGAcgASgDEgwKBG5hbWUYCCABKAkSDQoFb3Jk",
          "ZXIYCSABKAUSDwoHbW9kdWxlcxgKIAMoCRIUCgxjcm9uX3N0cmluZ3MYCyAD",
          "KAkiYwoWUEphY2tQb3RDb25maWd1cmF0aW9ucxJJCg5sb2NhbF9qYWNrcG90",
          "cxgBIAMoCzIxLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBKYWNrUG90",
          "Q29uZmlndXJhdGlvbir6AQoRUENhc2hkZXNrQmV0UGhhc2USIgoeUF9DQVNI",
          "REVTS19CRVRfUEhBU0VfVU5ERUZJTkVEEAASIAocUF9DQVNIREVTS19CRVRf",
          "UEhBU0VfUEVORElORxABEh8KG1BfQ0FTSERFU0tfQkVUX1BIQVNFX1BMQUNF",
          "RBACEiEKHVBfQ0FTSERFU0tfQkVUX1BIQVNFX0NBTkNFTEVEEAMSHQoZUF9D",
          "QVNIREVTS19CRVRfUEhBU0VfTE9TRRAEEhwKGFBfQ0FTSERFU0tfQkVUX1BI",
          "QVNFX1dPThAFEh4KGlBfQ0FTSERFU0tfQkVUX1BIQVNFX1BBWUVEEAZCRgoa",
          "Y29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWJQAaoCJVN0ZWxsYXJBcHBzLklu",
          "dGVybmFsLlByb3RvLlN0ZWxsYXJXZWJiBnByb3RvMw=="));
    // The empty array means this descriptor imports no other files. The enum array and the message
    // list are matched to the descriptor's declarations by position. Each name array lists the C#
    // properties in the fields' declared order, so renaming or reordering a property means editing
    // these strings. The trailing nulls mean no oneofs, nested enums, extensions or nested
    // messages.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PCashdeskBetPhase), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PBalance), global::SolreTec.Internal.Proto.GalleNo.PBalance.Parser, new[]{ "Credits", "FreeGames", "Currency" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PFreeGame), global::SolreTec.Internal.Proto.GalleNo.PFreeGame.Parser, new[]{ "Slug", "Bet", "Lint", "Count" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWebTime), global::SolreTec.Internal.Proto.GalleNo.PWebTime.Parser, new[]{ "Time" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PFormats), global::SolreTec.Internal.Proto.GalleNo.PFormats.Parser, new[]{ "Base" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PJackPotConfiguration), global::SolreTec.Internal.Proto.GalleNo.PJackPotConfiguration.Parser, new[]{ "Id", "BorderMax", "BorderMin", "StartValue", "Percent", "MinBet", "MinKf", "Name", "Order", "Modules", "CronStrings" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PJackPotConfigurations), global::SolreTec.Internal.Proto.GalleNo.PJackPotConfigurations.Parser, new[]{ "LocalJackpots" }, null, null, null, null)
        }));
  }
  #endregion

}
}

#endregion Designer generated code
