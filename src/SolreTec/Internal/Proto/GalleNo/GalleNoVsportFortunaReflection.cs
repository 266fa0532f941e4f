/*
 * Holds the protobuf descriptor for the fortuna messages PFortunaState, PFortunaStateResponse,
 * PStateFortunaHistoryResponse and PFortunaGeneratorState, with the PFortunaGeneratorPhase enum.
 * The property names match the balls and keno files, except that this file has no stakes message.
 * The static constructor decodes the embedded descriptor once and binds each message to its CLR
 * type and parser, and Descriptor returns the result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>Holder for reflection information generated from GalleNo_vsport_fortuna.proto</summary>
  public static partial class GalleNoVsportFortunaReflection {

    #region Descriptor
    /// <summary>File descriptor for GalleNo_vsport_fortuna.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // First access runs the static constructor; later reads return the same instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once the static constructor has built the descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime guarantees a single run, even with concurrent first readers. An exception here
    /// disables the class for the rest of the process.
    /// </summary>
    static GalleNoVsportFortunaReflection() {
      // The chunks must be concatenated in this order, because any change to the decoded bytes
      // breaks the descriptor parse.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9TdGVsbGFyV2ViX3ZzcG9ydF9mb3J0dW5hLnByb3RvEhpjb20uU3RlbGxh",
            "ckFwcHMuU3RlbGxhcldlYiLKAQoNUEZvcnR1bmFTdGF0ZRIKCgJpZBgBIAEo",
            "BBIMCgRuYW1lGAIgASgJEg0KBXJvdW5kGAMgASgEEkEKBXN0YXRlGAQgASgO",
            "MjIuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUEZvcnR1bmFHZW5lcmF0",
            "b3JQaGFzZRIOCgZyZXN1bHQYBSABKAUSFQoNbmV4dF9zdGF0ZV9hdBgGIAEo",
            "AxISCgpjcmVhdGVkX2F0GAcgASgDEhIKCnVwZGF0ZWRfYXQYCCABKAMiNgoV",
            "UEZvcnR1bmFTdGF0ZVJlc3BvbnNlEg0KBXJvdW5kGAEgASgEEg4KBnJlc3Vs",
            "dBgCIAEoBSL7AQocUFN0YXRlRm9ydHVuYUhpc3RvcnlSZXNwb25zZRJACg1j",
            "dXJyZW50X3N0YXRlGAEgASgLMikuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJX",
            "ZWIuUEZvcnR1bmFTdGF0ZRIWCg5zdGFydF9zdGF0ZV9hdBgCIAEoAxIXCg9m",
            "aW5pc2hfc3RhdGVfYXQYAyABKAMSFAoMY3VycmVudF90aW1lGAQgASgDEkIK",
            "B2hpc3RvcnkYBSADKAsyMS5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5Q",
            "Rm9ydHVuYVN0YXRlUmVzcG9uc2USDgoGbW9kdWxlGAYgASgJIs8BChZQRm9y",
            "dHVuYUdlbmVyYXRvclN0YXRlEkAKDWN1cnJlbnRfc3RhdGUYASABKAsyKS5j",
            "b20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QRm9ydHVuYVN0YXRlEkIKB2hp",
            "c3RvcnkYAiADKAsyMS5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QRm9y",
            "dHVuYVN0YXRlUmVzcG9uc2USFgoOc3RhcnRfc3RhdGVfYXQYAyABKAMSFwoP",
            "ZmluaXNoX3N0YXRlX2F0GAQgASgDKl4KFlBGb3J0dW5hR2VuZXJhdG9yUGhh",
            "c2USIQodUF9GT1JUVU5BX0dFTkVSQVRPUl9QSEFTRV9CRVQQABIhCh1QX0ZP",
            "UlRVTkFfR0VORVJBVE9SX1BIQVNFX1dJThABQkYKGmNvbS5TdGVsbGFyQXBw",
            "cy5TdGVsbGFyV2ViUAGqAiVTdGVsbGFyQXBwcy5JbnRlcm5hbC5Qcm90by5T",
            "dGVsbGFyV2ViYgZwcm90bzM="));
      // No dependencies are passed, so only this file is built. The four message entries follow
      // the encoded message order. PFortunaState maps eight names from Id to UpdatedAt,
      // PFortunaStateResponse maps Round and Result, and the history response and generator state
      // map six and four names by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PFortunaGeneratorPhase), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PFortunaState), global::SolreTec.Internal.Proto.GalleNo.PFortunaState.Parser, new[]{ "Id", "Name", "Round", "State", "Result", "NextStateAt", "CreatedAt", "UpdatedAt" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PFortunaStateResponse), global::SolreTec.Internal.Proto.GalleNo.PFortunaStateResponse.Parser, new[]{ "Round", "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PStateFortunaHistoryResponse), global::SolreTec.Internal.Proto.GalleNo.PStateFortunaHistoryResponse.Parser, new[]{ "CurrentState", "StartStateAt", "FinishStateAt", "CurrentTime", "History", "Module" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PFortunaGeneratorState), global::SolreTec.Internal.Proto.GalleNo.PFortunaGeneratorState.Parser, new[]{ "CurrentState", "History", "StartStateAt", "FinishStateAt" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
