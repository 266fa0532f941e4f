/*
 * Holds the protobuf descriptor for the keno messages PKenoState, PKenoStateResponse,
 * PStateKenoHistoryResponse, PKenoGeneratorState and PKenoGeneratorStakes, with the
 * PKenoGeneratorPhase enum. GalleNoCashdeskReflection reads this Descriptor as one of its
 * dependencies, so the cashdesk descriptor's first use builds this one first. The static
 * constructor decodes the embedded bytes once and binds every message to its CLR type.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>Holder for reflection information generated from GalleNo_vsport_keno.proto</summary>
  public static partial class GalleNoVsportKenoReflection {

    #region Descriptor
    /// <summary>File descriptor for GalleNo_vsport_keno.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read, direct or through a dependent reflection class, runs the static
      // constructor.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once. A failure surfaces as TypeInitializationException here and in every class that
    /// lists this descriptor as a dependency.
    /// </summary>
    static GalleNoVsportKenoReflection() {
      // The pieces are rejoined in order and base64-decoded into the serialized descriptor;
      // invalid text throws FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxTdGVsbGFyV2ViX3ZzcG9ydF9rZW5vLnByb3RvEhpjb20uU3RlbGxhckFw",
            "cHMuU3RlbGxhcldlYiLEAQoKUEtlbm9TdGF0ZRIKCgJpZBgBIAEoBBIMCgRu",
            "YW1lGAIgASgJEg0KBXJvdW5kGAMgASgEEj4KBXN0YXRlGAQgASgOMi8uY29t",
            "LlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUEtlbm9HZW5lcmF0b3JQaGFzZRIO",
            "CgZyZXN1bHQYBSADKAUSFQoNbmV4dF9zdGF0ZV9hdBgGIAEoAxISCgpjcmVh",
            "dGVkX2F0GAcgASgDEhIKCnVwZGF0ZWRfYXQYCCABKAMiMwoSUEtlbm9TdGF0",
            "ZVJlc3BvbnNlEg0KBXJvdW5kGAEgASgEEg4KBnJlc3VsdBgCIAMoBSLyAQoZ",
            "UFN0YXRlS2Vub0hpc3RvcnlSZXNwb25zZRI9Cg1jdXJyZW50X3N0YXRlGAEg",
            "ASgLMiYuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUEtlbm9TdGF0ZRIW",
            "Cg5zdGFydF9zdGF0ZV9hdBgCIAEoAxIXCg9maW5pc2hfc3RhdGVfYXQYAyAB",
            "KAMSFAoMY3VycmVudF90aW1lGAQgASgDEj8KB2hpc3RvcnkYBSADKAsyLi5j",
            "b20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QS2Vub1N0YXRlUmVzcG9uc2US",
            "DgoGbW9kdWxlGAYgASgJIsYBChNQS2Vub0dlbmVyYXRvclN0YXRlEj0KDWN1",
            "cnJlbnRfc3RhdGUYASABKAsyJi5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldl",
            "Yi5QS2Vub1N0YXRlEj8KB2hpc3RvcnkYAiADKAsyLi5jb20uU3RlbGxhckFw",
            "cHMuU3RlbGxhcldlYi5QS2Vub1N0YXRlUmVzcG9uc2USFgoOc3RhcnRfc3Rh",
            "dGVfYXQYAyABKAMSFwoPZmluaXNoX3N0YXRlX2F0GAQgASgDIjUKFFBLZW5v",
            "R2VuZXJhdG9yU3Rha2VzEg0KBXJvdW5kGAEgASgEEg4KBnN0YWtlcxgCIAMo",
            "BCpVChNQS2Vub0dlbmVyYXRvclBoYXNlEh4KGlBfS0VOT19HRU5FUkFUT1Jf",
            "UEhBU0VfQkVUEAASHgoaUF9LRU5PX0dFTkVSQVRPUl9QSEFTRV9XSU4QAUJG",
            "Chpjb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYlABqgIlU3RlbGxhckFwcHMu",
            "SW50ZXJuYWwuUHJvdG8uU3RlbGxhcldlYmIGcHJvdG8z"));
      // Passing no dependencies keeps this file self-contained. The five entries pair with the
      // encoded messages by position, and each name array pairs with its message's fields:
      // PKenoState has eight names from Id to UpdatedAt, PStateKenoHistoryResponse six ending in
      // Module, and PKenoGeneratorStakes Round and Stakes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorPhase), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PKenoState), global::SolreTec.Internal.Proto.GalleNo.PKenoState.Parser, new[]{ "Id", "Name", "Round", "State", "Result", "NextStateAt", "CreatedAt", "UpdatedAt" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PKenoStateResponse), global::SolreTec.Internal.Proto.GalleNo.PKenoStateResponse.Parser, new[]{ "Round", "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PStateKenoHistoryResponse), global::SolreTec.Internal.Proto.GalleNo.PStateKenoHistoryResponse.Parser, new[]{ "CurrentState", "StartStateAt", "FinishStateAt", "CurrentTime", "History", "Module" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorState), global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorState.Parser, new[]{ "CurrentState", "History", "StartStateAt", "FinishStateAt" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorStakes), global::SolreTec.Internal.Proto.GalleNo.PKenoGeneratorStakes.Parser, new[]{ "Round", "Stakes" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
