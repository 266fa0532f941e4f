#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>Holder for reflection information generated from GalleNo_main.proto</summary>
  public static partial class GalleNoMainReflection {

    #region Descriptor
    /// <summary>
    /// Assigned exactly once, inside the static constructor. The runtime runs that constructor
    /// before any member of the class is touched, so callers never observe this field unset unless
    /// construction threw.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Reading this property is what triggers the static constructor. The first caller pays for
    /// decoding and linking the schema, and every later caller gets the same cached instance.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // No lazy check or lock is needed because the runtime runs the static constructor once, even
      // under concurrent first access. If that constructor threw, this getter and every later use
      // of the class raise TypeInitializationException rather than returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Order matters here. The dependency array reads each imported file's Descriptor property, and
    /// that read runs those classes' static constructors first. As a result, the imported message
    /// types exist before this file's fields that refer to them are resolved. Any disagreement
    /// between the decoded bytes, the dependency list and the type table below surfaces as an
    /// exception from this constructor.
    /// </summary>
    static GalleNoMainReflection() {
      // The Base64 pieces are joined by string.Concat and decoded into the serialized schema for
      // the whole file. Splitting the text across literals only keeps lines short and does not
      // change the resulting bytes. Altering any character changes the schema, so the bytes must
      // stay in step with the message classes and the property-name tables that follow.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVTdGVsbGFyV2ViX21haW4ucHJvdG8SGmNvbS5TdGVsbGFyQXBwcy5TdGVs",
            "bGFyV2ViGhVTdGVsbGFyV2ViX3NwaW4ucHJvdG8aF1N0ZWxsYXJXZWJfY29t",
            "bW9uLnByb3RvGhdTdGVsbGFyV2ViX3JvY2tldC5wcm90bxoeU3RlbGxhcldl",
            "Yl9tb2R1bGVfcm9ja2V0LnByb3RvGh1TdGVsbGFyV2ViX3ZzcG9ydF9iYWxs",
            "cy5wcm90bxocU3RlbGxhcldlYl92c3BvcnRfa2Vuby5wcm90bxofU3RlbGxh",
            "cldlYl92c3BvcnRfcGVuYWx0eS5wcm90bxodU3RlbGxhcldlYl92c3BvcnRf",
            "cmFjZXMucHJvdG8aH1N0ZWxsYXJXZWJfdnNwb3J0X2ZvcnR1bmEucHJvdG8a",
            "JlN0ZWxsYXJXZWJfdnNwb3J0X21vZHVsZV9wZW5hbHR5LnByb3RvGiNTdGVs",
            "bGFyV2ViX3ZzcG9ydF9tb2R1bGVfa2Vuby5wcm90bxokU3RlbGxhcldlYl92",
            "c3BvcnRfbW9kdWxlX2JhbGxzLnByb3RvGiRTdGVsbGFyV2ViX3ZzcG9ydF9t",
            "b2R1bGVfcmFjZXMucHJvdG8aJlN0ZWxsYXJXZWJfdnNwb3J0X21vZHVsZV9m",
            "b3J0dW5hLnByb3RvIpkCChFQV2ViTW9kdWxlUmVxdWVzdBILCgN0cngYASAB",
            "KAkSDQoFdG9rZW4YAiABKAkSDwoHc2Vzc2lvbhgDIAEoCRIMCgRnYW1lGAQg",
            "ASgJEgsKA2RrZhgFIAEoDRILCgNiZXQYBiABKAQSDAoEbGluZRgHIAEoDRIM",
            "CgRmdWxsGAggASgIEg4KBm1ldGhvZBgJIAEoCRIQCghjdXJyZW5jeRgKIAEo",
            "CRINCgVwbGFjZRgLIAEoDRIWCg5pc19tdWx0aV9wbGFjZRgNIAEoCBIUCgxh",
            "dXRvX3Rha2Vfa2YYDiABKAMSEwoLcGxhY2VfY291bnQYDyABKA0SDwoHdGFy",
            "Z2V0cxgeIAMoAxIOCgZiZXRfaWQYHyABKAki1QsKElBXZWJNb2R1bGVSZXNw",
            "b25zZRILCgN0cngYASABKAkSDAoEY29kZRgCIAEoDRINCgVlcnJvchgDIAEo",
            "CRIyCgR0aW1lGAkgASgLMiQuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIu",
            "UFdlYlRpbWUSMgoEaW5mbxgKIAEoCzIkLmNvbS5TdGVsbGFyQXBwcy5TdGVs",
            "bGFyV2ViLlBXZWJJbmZvEjgKB2JhbGFuY2UYCyABKAsyJy5jb20uU3RlbGxh",
            "ckFwcHMuU3RlbGxhcldlYi5QV2ViQmFsYW5jZRJFCg5nZW5lcmF0b3JfaW5m",
            "bxgMIAEoCzItLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBXZWJHZW5l",
            "cmF0b3JJbmZvEkIKDmxvY2FsX2phY2twb3RzGA0gASgLMiouY29tLlN0ZWxs",
            "YXJBcHBzLlN0ZWxsYXJXZWIuUExvY2FsSmFja3BvdHMSTQoTbXVsdGlfaGFu",
            "ZF9iYWxhbmNlcxgOIAEoCzIwLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2Vi",
            "LlBXZWJNdWx0aUhhbmRCYWxhbmNlEhMKC3NlcnZlcl90aW1lGA8gASgDEhsK",
            "E3JlcXVlc3RfZHVyYXRpb25fbXMYECABKAQSSwoTcm9ja2V0X21vZHVsZV9z",
            "dGF0ZRgUIAEoCzIuLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBNb2R1",
            "bGVSb2NrZXRTdGF0ZRJRChZyb2NrZXRfZ2VuZXJhdG9yX3N0YXRlGBUgASgL",
            "MjEuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUFJvY2tldEdlbmVyYXRv",
            "clN0YXRlEi8KBHNwaW4YEyABKAsyIS5jb20uU3RlbGxhckFwcHMuU3RlbGxh",
            "cldlYi5QU3BpbhJNChRwZW5hbHR5X21vZHVsZV9zdGF0ZRgWIAEoCzIvLmNv",
            "bS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBNb2R1bGVQZW5hbHR5U3RhdGUS",
            "UwoXcGVuYWx0eV9nZW5lcmF0b3Jfc3RhdGUYFyABKAsyMi5jb20uU3RlbGxh",
            "ckFwcHMuU3RlbGxhcldlYi5QUGVuYWx0eUdlbmVyYXRvclN0YXRlEkcKEWtl",
            "bm9fbW9kdWxlX3N0YXRlGBggASgLMiwuY29tLlN0ZWxsYXJBcHBzLlN0ZWxs",
            "YXJXZWIuUE1vZHVsZUtlbm9TdGF0ZRJNChRrZW5vX2dlbmVyYXRvcl9zdGF0",
            "ZRgZIAEoCzIvLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBLZW5vR2Vu",
            "ZXJhdG9yU3RhdGUSSQoSYmFsbHNfbW9kdWxlX3N0YXRlGBogASgLMi0uY29t",
            "LlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUE1vZHVsZUJhbGxzU3RhdGUSTwoV",
            "YmFsbHNfZ2VuZXJhdG9yX3N0YXRlGBsgASgLMjAuY29tLlN0ZWxsYXJBcHBz",
            "LlN0ZWxsYXJXZWIuUEJhbGxzR2VuZXJhdG9yU3RhdGUSSQoScmFjZXNfbW9k",
            "dWxlX3N0YXRlGBwgASgLMi0uY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIu",
            "UE1vZHVsZVJhY2VzU3RhdGUSTwoVcmFjZXNfZ2VuZXJhdG9yX3N0YXRlGB0g",
            "ASgLMjAuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUFJhY2VzR2VuZXJh",
            "dG9yU3RhdGUSTQoUZm9ydHVuYV9tb2R1bGVfc3RhdGUYHiABKAsyLy5jb20u",
            "U3RlbGxhckFwcHMuU3RlbGxhcldlYi5QTW9kdWxlRm9ydHVuYVN0YXRlElMK",
            "F2ZvcnR1bmFfZ2VuZXJhdG9yX3N0YXRlGB8gASgLMjIuY29tLlN0ZWxsYXJB",
            "cHBzLlN0ZWxsYXJXZWIuUEZvcnR1bmFHZW5lcmF0b3JTdGF0ZSKeBgoPUFdl",
            "Yk1vZHVsZUV2ZW50Eg4KBm1vZHVsZRgBIAEoCRIMCgRnYW1lGAIgASgJEg0K",
            "BXRva2VuGAMgASgJEhMKC3NlcnZlcl90aW1lGAQgASgDElEKFnJvY2tldF9n",
            "ZW5lcmF0b3Jfc3RhdGUYBSABKAsyMS5jb20uU3RlbGxhckFwcHMuU3RlbGxh",
            "cldlYi5QUm9ja2V0R2VuZXJhdG9yU3RhdGUSUwoXcGVuYWx0eV9nZW5lcmF0",
            "b3Jfc3RhdGUYBiABKAsyMi5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5Q",
            "UGVuYWx0eUdlbmVyYXRvclN0YXRlEk8KFWJhbGxzX2dlbmVyYXRvcl9zdGF0",
            "ZRgHIAEoCzIwLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBCYWxsc0dl",
            "bmVyYXRvclN0YXRlEk0KFGtlbm9fZ2VuZXJhdG9yX3N0YXRlGAggASgLMi8u",
            "Y29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUEtlbm9HZW5lcmF0b3JTdGF0",
            "ZRJPChVrZW5vX2dlbmVyYXRvcl9zdGFrZXMYCSABKAsyMC5jb20uU3RlbGxh",
            "ckFwcHMuU3RlbGxhcldlYi5QS2Vub0dlbmVyYXRvclN0YWtlcxJRChZiYWxs",
            "c19nZW5lcmF0b3Jfc3Rha2VzGAogASgLMjEuY29tLlN0ZWxsYXJBcHBzLlN0",
            "ZWxsYXJXZWIuUEJhbGxzR2VuZXJhdG9yU3Rha2VzEk8KFXJhY2VzX2dlbmVy",
            "YXRvcl9zdGF0ZRgLIAEoCzIwLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2Vi",
            "LlBSYWNlc0dlbmVyYXRvclN0YXRlElMKF2ZvcnR1bmFfZ2VuZXJhdG9yX3N0",
            "YXRlGAwgASgLMjIuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUEZvcnR1",
            "bmFHZW5lcmF0b3JTdGF0ZRI3CgRpbmZvGGQgASgLMikuY29tLlN0ZWxsYXJB",
            "cHBzLlN0ZWxsYXJXZWIuUFdlYkV2ZW50SW5mbyI1ChJQV2ViRXZlbnRTdWJz",
            "Y3JpYmUSEQoJc3Vic2NyaWJlGAEgASgIEgwKBGdhbWUYAiABKAkirgIKClBU",
            "Y3BNb2R1bGUSDgoGbW9kdWxlGAEgASgJEg8KB2JpbGxpbmcYAyABKAkSPgoH",
            "cmVxdWVzdBgKIAEoCzItLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBX",
            "ZWJNb2R1bGVSZXF1ZXN0EkAKCHJlc3BvbnNlGAsgASgLMi4uY29tLlN0ZWxs",
            "YXJBcHBzLlN0ZWxsYXJXZWIuUFdlYk1vZHVsZVJlc3BvbnNlEkEKCXN1YnNj",
            "cmliZRgUIAEoCzIuLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBXZWJF",
            "dmVudFN1YnNjcmliZRI6CgVldmVudBgVIAEoCzIrLmNvbS5TdGVsbGFyQXBw",
            "cy5TdGVsbGFyV2ViLlBXZWJNb2R1bGVFdmVudCKuAQoIUFdlYkluZm8SDAoE",
            "YmV0cxgBIAMoBBIaChJlbmFibGVfbGluZV9jaGFuZ2UYAiABKAgSEgoKZW5h",
            "YmxlX2RrZhgDIAEoCBIWCg5jcmVkaXRzX2Zvcm1hdBgEIAEoCRIVCg1tYXhf",
            "d2luX2xpbWl0GAUgASgEEjUKB2Zvcm1hdHMYBiABKAsyJC5jb20uU3RlbGxh",
            "ckFwcHMuU3RlbGxhcldlYi5QRm9ybWF0cyKNAwoRUFdlYkdlbmVyYXRvcklu",
            "Zm8SGAoQZ2VuZXJhdG9yX3dzX3VybBgGIAEoCRIYChBnZW5lcmF0b3JfbHBf",
            "dXJsGAcgASgJEkIKEWxhc3RfYmV0c19wZW5hbHR5GAggAygLMicuY29tLlN0",
            "ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUFBlbmFsdHlCZXQSPAoObGFzdF9iZXRz",
            "X2tlbm8YCSADKAsyJC5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QS2Vu",
            "b0JldBI+Cg9sYXN0X2JldHNfYmFsbHMYCiADKAsyJS5jb20uU3RlbGxhckFw",
            "cHMuU3RlbGxhcldlYi5QQmFsbHNCZXQSPgoPbGFzdF9iZXRzX3JhY2VzGAsg",
            "AygLMiUuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUFJhY2VzQmV0EkIK",
            "EWxhc3RfYmV0c19mb3J0dW5hGAwgAygLMicuY29tLlN0ZWxsYXJBcHBzLlN0",
            "ZWxsYXJXZWIuUEZvcnR1bmFCZXQiIgoNUFdlYkV2ZW50SW5mbxIRCgl2aWRl",
            "b191cmwYASABKAkifgoLUFdlYkJhbGFuY2USDwoHY3JlZGl0cxgBIAEoAxIQ",
            "CghjdXJyZW5jeRgCIAEoCRI9CgpmcmVlX2dhbWVzGAMgAygLMikuY29tLlN0",
            "ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUFdlYkZyZWVHYW1lcxINCgVwbGFjZRgE",
            "IAEoDSJRChRQV2ViTXVsdGlIYW5kQmFsYW5jZRI5CghiYWxhbmNlcxgBIAMo",
            "CzInLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBXZWJCYWxhbmNlIjgK",
            "DVBXZWJGcmVlR2FtZXMSCwoDYmV0GAEgASgEEgwKBGxpbmUYAiABKA0SDAoE",
            "c2x1ZxgDIAEoCSKLAQoOUExvY2FsSmFja3BvdHMSOwoIamFja3BvdHMYASAD",
            "KAsyKS5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QTG9jYWxKYWNrcG90",
            "EjwKBWRyb3BzGAIgAygLMi0uY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIu",
            "UExvY2FsSmFja3BvdERyb3AiXQoNUExvY2FsSmFja3BvdBIKCgJpZBgBIAEo",
            "BBIMCgRuYW1lGAIgASgJEhIKCmFjY3VtdWxhdGUYAyABKAQSDQoFb3JkZXIY",
            "BCABKAUSDwoHbWluX2JldBgFIAEoAyI7ChFQTG9jYWxKYWNrcG90RHJvcBIK",
            "CgJpZBgBIAEoBBILCgN3aW4YAiABKAMSDQoFcGxhY2UYAyABKA1CRgoaY29t",
            "LlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWJQAaoCJVN0ZWxsYXJBcHBzLkludGVy",
            "bmFsLlByb3RvLlN0ZWxsYXJXZWJiBnByb3RvMw=="));
      // FromGeneratedCode takes three inputs: the decoded bytes, the fourteen imported descriptors
      // and a type table. At file level, the two leading nulls mean no top-level enums and no
      // extensions. Each inner entry pairs one message with its parser and property names, and
      // entries follow the order of messages in the schema. Names follow field declaration order:
      // for PWebFreeGames, "Bet", "Line" and "Slug" bind to its first, second and third fields.
      // The four trailing nulls in each entry mean no oneofs, nested enums, extensions or nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTec.Internal.Proto.GalleNo.GalleNoSpinReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoCommonReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoRocketReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoModuleRocketReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportBallsReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportKenoReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportPenaltyReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportRacesReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportFortunaReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModulePenaltyReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModuleKenoReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModuleBallsReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModuleRacesReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModuleFortunaReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWebModuleRequest), global::SolreTec.Internal.Proto.GalleNo.PWebModuleRequest.Parser, new[]{ "Trx", "Token", "Session", "Game", "Dkf", "Bet", "Line", "Full", "Method", "Currency", "Place", "IsMultiPlace", "AutoTakeKf", "PlaceCount", "Targets", "BetId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWebModuleResponse), global::SolreTec.Internal.Proto.GalleNo.PWebModuleResponse.Parser, new[]{ "Trx", "Code", "Error", "Time", "Info", "Balance", "GeneratorInfo", "LocalJackpots", "MultiHandBalances", "ServerTime", "RequestDurationMs", "RocketModuleState", "RocketGeneratorState", "Spin", "PenaltyModuleState", "PenaltyGeneratorState", "KenoModuleState", "KenoGeneratorState", "BallsModuleState", "BallsGeneratorState", "RacesModuleState", "RacesGeneratorState", "FortunaModuleState", "FortunaGeneratorState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWebModuleEvent), global::SolreTec.Internal.Proto.GalleNo.PWebModuleEvent.Parser, new[]{ "Module", "Game", "Token", "ServerTime", "RocketGeneratorState", "PenaltyGeneratorState", "BallsGeneratorState", "KenoGeneratorState", "KenoGeneratorStakes", "BallsGeneratorStakes", "RacesGeneratorState", "FortunaGeneratorState", "Info" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWebEventSubscribe), global::SolreTec.Internal.Proto.GalleNo.PWebEventSubscribe.Parser, new[]{ "Subscribe", "Game" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PTcpModule), global::SolreTec.Internal.Proto.GalleNo.PTcpModule.Parser, new[]{ "Module", "Billing", "Request", "Response", "Subscribe", "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWebInfo), global::SolreTec.Internal.Proto.GalleNo.PWebInfo.Parser, new[]{ "Bets", "EnableLineChange", "EnableDkf", "CreditsFormat", "MaxWinLimit", "Formats" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWebGeneratorInfo), global::SolreTec.Internal.Proto.GalleNo.PWebGeneratorInfo.Parser, new[]{ "GeneratorWsUrl", "GeneratorLpUrl", "LastBetsPenalty", "LastBetsKeno", "LastBetsBalls", "LastBetsRaces", "LastBetsFortuna" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWebEventInfo), global::SolreTec.Internal.Proto.GalleNo.PWebEventInfo.Parser, new[]{ "VideoUrl" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWebBalance), global::SolreTec.Internal.Proto.GalleNo.PWebBalance.Parser, new[]{ "Credits", "Currency", "FreeGames", "Place" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWebMultiHandBalance), global::SolreTec.Internal.Proto.GalleNo.PWebMultiHandBalance.Parser, new[]{ "Balances" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWebFreeGames), global::SolreTec.Internal.Proto.GalleNo.PWebFreeGames.Parser, new[]{ "Bet", "Line", "Slug" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PLocalJackpots), global::SolreTec.Internal.Proto.GalleNo.PLocalJackpots.Parser, new[]{ "Jackpots", "Drops" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PLocalJackpot), global::SolreTec.Internal.Proto.GalleNo.PLocalJackpot.Parser, new[]{ "Id", "Name", "Accumulate", "Order", "MinBet" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PLocalJackpotDrop), global::SolreTec.Internal.Proto.GalleNo.PLocalJackpotDrop.Parser, new[]{ "Id", "Win", "Place" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
