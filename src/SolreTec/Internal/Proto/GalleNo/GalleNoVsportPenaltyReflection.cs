/*
 * Builds the penalty descriptor once, in the static constructor, and exposes it through
 * Descriptor. Unlike the module files, it registers three messages and no bet list: a single
 * penalty state with timestamps, a two-field round and result response, and a generator state
 * holding CurrentState, a History and start/finish times. The PPenaltyGeneratorPhase enum is
 * registered alongside them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>Holder for reflection information generated from GalleNo_vsport_penalty.proto</summary>
  public static partial class GalleNoVsportPenaltyReflection {

    #region Descriptor
    /// <summary>File descriptor for GalleNo_vsport_penalty.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor always runs before this getter returns, so descriptor is assigned
      // by then unless initialization threw.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static GalleNoVsportPenaltyReflection() {
      // A FormatException from malformed text turns into a TypeInitializationException, leaving
      // the descriptor and all three penalty messages unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9TdGVsbGFyV2ViX3ZzcG9ydF9wZW5hbHR5LnByb3RvEhpjb20uU3RlbGxh",
            "ckFwcHMuU3RlbGxhcldlYiLKAQoNUFBlbmFsdHlTdGF0ZRIKCgJpZBgBIAEo",
            "BBIMCgRuYW1lGAIgASgJEg0KBXJvdW5kGAMgASgEEkEKBXN0YXRlGAQgASgO",
            "MjIuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUFBlbmFsdHlHZW5lcmF0",
            "b3JQaGFzZRIOCgZyZXN1bHQYBSABKAUSFQoNbmV4dF9zdGF0ZV9hdBgGIAEo",
            "AxISCgpjcmVhdGVkX2F0GAcgASgDEhIKCnVwZGF0ZWRfYXQYCCABKAMiNgoV",
            "UFBlbmFsdHlTdGF0ZVJlc3BvbnNlEg0KBXJvdW5kGAEgASgEEg4KBnJlc3Vs",
            "dBgCIAEoBSLPAQoWUFBlbmFsdHlHZW5lcmF0b3JTdGF0ZRJACg1jdXJyZW50",
            "X3N0YXRlGAEgASgLMikuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUFBl",
            "bmFsdHlTdGF0ZRJCCgdoaXN0b3J5GAIgAygLMjEuY29tLlN0ZWxsYXJBcHBz",
            "LlN0ZWxsYXJXZWIuUFBlbmFsdHlTdGF0ZVJlc3BvbnNlEhYKDnN0YXJ0X3N0",
            "YXRlX2F0GAMgASgDEhcKD2ZpbmlzaF9zdGF0ZV9hdBgEIAEoAypeChZQUGVu",
            "YWx0eUdlbmVyYXRvclBoYXNlEiEKHVBfUEVOQUxUWV9HRU5FUkFUT1JfUEhB",
            "U0VfQkVUEAASIQodUF9QRU5BTFRZX0dFTkVSQVRPUl9QSEFTRV9XSU4QAUJG",
            "Chpjb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYlABqgIlU3RlbGxhckFwcHMu",
            "SW50ZXJuYWwuUHJvdG8uU3RlbGxhcldlYmIGcHJvdG8z"));
      // No imports are listed, so the three messages can reference only each other and the enum.
      // Their order fixes the MessageTypes index each class uses: PPenaltyState 0,
      // PPenaltyStateResponse 1, PPenaltyGeneratorState 2. Each name array maps fields to C#
      // properties in field order, for example Id, Name and Round for the first three fields of
      // PPenaltyState.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PPenaltyGeneratorPhase), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PPenaltyState), global::SolreTec.Internal.Proto.GalleNo.PPenaltyState.Parser, new[]{ "Id", "Name", "Round", "State", "Result", "NextStateAt", "CreatedAt", "UpdatedAt" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PPenaltyStateResponse), global::SolreTec.Internal.Proto.GalleNo.PPenaltyStateResponse.Parser, new[]{ "Round", "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PPenaltyGeneratorState), global::SolreTec.Internal.Proto.GalleNo.PPenaltyGeneratorState.Parser, new[]{ "CurrentState", "History", "StartStateAt", "FinishStateAt" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
