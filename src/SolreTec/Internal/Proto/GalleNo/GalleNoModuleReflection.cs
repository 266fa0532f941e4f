/*
 * Holds the protobuf descriptor for PModuleState, the PSpinxStates enum, and the jackpot,
 * final-bonus and spinx states. PModuleState has Key and IsDirty plus fields named Rocket,
 * Penalty, Keno, Balls, Races and Fortuna. The static constructor joins and decodes the embedded
 * descriptor bytes, builds the six descriptors it depends on by reading their Descriptor
 * properties, and binds every message to its CLR type and parser. All of this happens once, on
 * first use of the class; after that Descriptor just returns the stored object.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>Holder for reflection information generated from GalleNo_module.proto</summary>
  public static partial class GalleNoModuleReflection {

    #region Descriptor
    /// <summary>File descriptor for GalleNo_module.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // A first read runs the static constructor. If that constructor threw, each read rethrows
      // TypeInitializationException rather than returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written by the static constructor and read through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Order matters here: the dependency reflection classes must be initialised before
    /// FromGeneratedCode resolves this file's imports. The dependency array below makes sure of
    /// that by reading their Descriptor properties.
    /// </summary>
    static GalleNoModuleReflection() {
      // The base64 text is split only to keep lines short. string.Concat rejoins the pieces in
      // order, so dropping or reordering any piece corrupts the bytes. Invalid base64 throws
      // FormatException, which fails initialisation of the whole class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdTdGVsbGFyV2ViX21vZHVsZS5wcm90bxIaY29tLlN0ZWxsYXJBcHBzLlN0",
            "ZWxsYXJXZWIaHlN0ZWxsYXJXZWJfbW9kdWxlX3JvY2tldC5wcm90bxomU3Rl",
            "bGxhcldlYl92c3BvcnRfbW9kdWxlX3BlbmFsdHkucHJvdG8aI1N0ZWxsYXJX",
            "ZWJfdnNwb3J0X21vZHVsZV9rZW5vLnByb3RvGiRTdGVsbGFyV2ViX3ZzcG9y",
            "dF9tb2R1bGVfYmFsbHMucHJvdG8aJFN0ZWxsYXJXZWJfdnNwb3J0X21vZHVs",
            "ZV9yYWNlcy5wcm90bxomU3RlbGxhcldlYl92c3BvcnRfbW9kdWxlX2ZvcnR1",
            "bmEucHJvdG8i9AQKDFBNb2R1bGVTdGF0ZRILCgNrZXkYASABKAkSEAoIaXNf",
            "ZGlydHkYAiABKAgSRgoNZmluYWxfYm9udXNlcxgIIAEoCzIvLmNvbS5TdGVs",
            "bGFyQXBwcy5TdGVsbGFyV2ViLlBNb2R1bGVGaW5hbEJvbnVzZXMSQgoIamFj",
            "a3BvdHMYCSABKAsyMC5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QTW9k",
            "dWxlSmFja3BvdHNTdGF0ZRI9CgZzcGluX3gYCiABKAsyLS5jb20uU3RlbGxh",
            "ckFwcHMuU3RlbGxhcldlYi5QTW9kdWxlU3BpbnhTdGF0ZRI+CgZyb2NrZXQY",
            "FCABKAsyLi5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QTW9kdWxlUm9j",
            "a2V0U3RhdGUSQAoHcGVuYWx0eRgeIAEoCzIvLmNvbS5TdGVsbGFyQXBwcy5T",
            "dGVsbGFyV2ViLlBNb2R1bGVQZW5hbHR5U3RhdGUSOgoEa2VubxgoIAEoCzIs",
            "LmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBNb2R1bGVLZW5vU3RhdGUS",
            "PAoFYmFsbHMYMiABKAsyLS5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5Q",
            "TW9kdWxlQmFsbHNTdGF0ZRI8CgVyYWNlcxg8IAEoCzItLmNvbS5TdGVsbGFy",
            "QXBwcy5TdGVsbGFyV2ViLlBNb2R1bGVSYWNlc1N0YXRlEkAKB2ZvcnR1bmEY",
            "RiABKAsyLy5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QTW9kdWxlRm9y",
            "dHVuYVN0YXRlIlkKFFBNb2R1bGVKYWNrcG90c1N0YXRlEkEKCGphY2twb3Rz",
            "GAEgAygLMi8uY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUE1vZHVsZUph",
            "Y2twb3RTdGF0ZSJCChNQTW9kdWxlSmFja3BvdFN0YXRlEgoKAmlkGAEgASgE",
            "EhIKCmFjY3VtdWxhdGUYAiABKAMSCwoDd2luGAMgASgDIiYKE1BNb2R1bGVG",
            "aW5hbEJvbnVzZXMSDwoHYm9udXNlcxgBIAMoAyJZChFQTW9kdWxlU3BpbnhT",
            "dGF0ZRI3CgVzdGF0ZRgBIAEoDjIoLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFy",
            "V2ViLlBTcGlueFN0YXRlcxILCgN3aW4YAiABKAMqiAEKDFBTcGlueFN0YXRl",
            "cxIcChhQX1NQSU5YX1NUQVRFU19VTkRFRklORUQQABIYChRQX1NQSU5YX1NU",
            "QVRFU19SRUFEWRABEh8KG1BfU1BJTlhfU1RBVEVTX1RBS0VfT1JfV0FJVBAC",
            "Eh8KG1BfU1BJTlhfU1RBVEVTX1dBSVRfQkFMQU5DRRADQkYKGmNvbS5TdGVs",
            "bGFyQXBwcy5TdGVsbGFyV2ViUAGqAiVTdGVsbGFyQXBwcy5JbnRlcm5hbC5Q",
            "cm90by5TdGVsbGFyV2ViYgZwcm90bzM="));
      // The dependency array builds GalleNoModuleRocketReflection and five vsport module
      // descriptors. The first GeneratedClrTypeInfo argument lists the file's enums, here only
      // PSpinxStates, and the null skips extensions. The five message entries must follow the
      // order of the encoded messages. Each name array maps onto its message's fields by position:
      // PModuleState's eleven names run from Key and IsDirty to Fortuna, so inserting a name out
      // of place shifts every later property onto the wrong field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTec.Internal.Proto.GalleNo.GalleNoModuleRocketReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModulePenaltyReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModuleKenoReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModuleBallsReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModuleRacesReflection.Descriptor, global::SolreTec.Internal.Proto.GalleNo.GalleNoVsportModuleFortunaReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PSpinxStates), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PModuleState), global::SolreTec.Internal.Proto.GalleNo.PModuleState.Parser, new[]{ "Key", "IsDirty", "FinalBonuses", "Jackpots", "SpinX", "Rocket", "Penalty", "Keno", "Balls", "Races", "Fortuna" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotsState), global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotsState.Parser, new[]{ "Jackpots" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotState), global::SolreTec.Internal.Proto.GalleNo.PModuleJackpotState.Parser, new[]{ "Id", "Accumulate", "Win" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PModuleFinalBonuses), global::SolreTec.Internal.Proto.GalleNo.PModuleFinalBonuses.Parser, new[]{ "Bonuses" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PModuleSpinxState), global::SolreTec.Internal.Proto.GalleNo.PModuleSpinxState.Parser, new[]{ "State", "Win" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
