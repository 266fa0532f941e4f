/*
 * Holds the protobuf descriptor for the balls messages PBallsState, PBallsStateResponse,
 * PStateBallsHistoryResponse, PBallsGeneratorState and PBallsGeneratorStakes, with the
 * PBallsGeneratorPhase enum. The message layout mirrors the keno and fortuna files: a state
 * record, a round and result pair, a history response and a generator state, here plus a stakes
 * message. The static constructor decodes the embedded bytes once and binds every message to its
 * CLR type; Descriptor returns the cached object.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>Holder for reflection information generated from GalleNo_vsport_balls.proto</summary>
  public static partial class GalleNoVsportBallsReflection {

    #region Descriptor
    /// <summary>File descriptor for GalleNo_vsport_balls.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor on first use; later reads return the same
      // descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Set by the static constructor and exposed through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per process. If it throws, the class stays unusable and every access rethrows
    /// TypeInitializationException.
    /// </summary>
    static GalleNoVsportBallsReflection() {
      // string.Concat restores the base64 text in chunk order, and the decoded bytes are the
      // serialized descriptor that FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1TdGVsbGFyV2ViX3ZzcG9ydF9iYWxscy5wcm90bxIaY29tLlN0ZWxsYXJB",
            "cHBzLlN0ZWxsYXJXZWIixgEKC1BCYWxsc1N0YXRlEgoKAmlkGAEgASgEEgwK",
            "BG5hbWUYAiABKAkSDQoFcm91bmQYAyABKAQSPwoFc3RhdGUYBCABKA4yMC5j",
            "b20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QQmFsbHNHZW5lcmF0b3JQaGFz",
            "ZRIOCgZyZXN1bHQYBSADKAUSFQoNbmV4dF9zdGF0ZV9hdBgGIAEoAxISCgpj",
            "cmVhdGVkX2F0GAcgASgDEhIKCnVwZGF0ZWRfYXQYCCABKAMiNAoTUEJhbGxz",
            "U3RhdGVSZXNwb25zZRINCgVyb3VuZBgBIAEoBBIOCgZyZXN1bHQYAiADKAUi",
            "9QEKGlBTdGF0ZUJhbGxzSGlzdG9yeVJlc3BvbnNlEj4KDWN1cnJlbnRfc3Rh",
            "dGUYASABKAsyJy5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QQmFsbHNT",
            "dGF0ZRIWCg5zdGFydF9zdGF0ZV9hdBgCIAEoAxIXCg9maW5pc2hfc3RhdGVf",
            "YXQYAyABKAMSFAoMY3VycmVudF90aW1lGAQgASgDEkAKB2hpc3RvcnkYBSAD",
            "KAsyLy5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QQmFsbHNTdGF0ZVJl",
            "c3BvbnNlEg4KBm1vZHVsZRgGIAEoCSLJAQoUUEJhbGxzR2VuZXJhdG9yU3Rh",
            "dGUSPgoNY3VycmVudF9zdGF0ZRgBIAEoCzInLmNvbS5TdGVsbGFyQXBwcy5T",
            "dGVsbGFyV2ViLlBCYWxsc1N0YXRlEkAKB2hpc3RvcnkYAiADKAsyLy5jb20u",
            "U3RlbGxhckFwcHMuU3RlbGxhcldlYi5QQmFsbHNTdGF0ZVJlc3BvbnNlEhYK",
            "DnN0YXJ0X3N0YXRlX2F0GAMgASgDEhcKD2ZpbmlzaF9zdGF0ZV9hdBgEIAEo",
            "AyI2ChVQQmFsbHNHZW5lcmF0b3JTdGFrZXMSDQoFcm91bmQYASABKAQSDgoG",
            "c3Rha2VzGAIgAygEKlgKFFBCYWxsc0dlbmVyYXRvclBoYXNlEh8KG1BfQkFM",
            "TFNfR0VORVJBVE9SX1BIQVNFX0JFVBAAEh8KG1BfQkFMTFNfR0VORVJBVE9S",
            "X1BIQVNFX1dJThABQkYKGmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViUAGq",
            "AiVTdGVsbGFyQXBwcy5JbnRlcm5hbC5Qcm90by5TdGVsbGFyV2ViYgZwcm90",
            "bzM="));
      // With an empty dependency array, this file builds on its own. The five entries pair with
      // the encoded messages by position, and within each entry the names pair with fields the
      // same way. PBallsState lists eight names from Id to UpdatedAt, PStateBallsHistoryResponse
      // lists six ending in Module, and PBallsGeneratorStakes lists just Round and Stakes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorPhase), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PBallsState), global::SolreTec.Internal.Proto.GalleNo.PBallsState.Parser, new[]{ "Id", "Name", "Round", "State", "Result", "NextStateAt", "CreatedAt", "UpdatedAt" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PBallsStateResponse), global::SolreTec.Internal.Proto.GalleNo.PBallsStateResponse.Parser, new[]{ "Round", "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PStateBallsHistoryResponse), global::SolreTec.Internal.Proto.GalleNo.PStateBallsHistoryResponse.Parser, new[]{ "CurrentState", "StartStateAt", "FinishStateAt", "CurrentTime", "History", "Module" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorState), global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorState.Parser, new[]{ "CurrentState", "History", "StartStateAt", "FinishStateAt" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorStakes), global::SolreTec.Internal.Proto.GalleNo.PBallsGeneratorStakes.Parser, new[]{ "Round", "Stakes" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
