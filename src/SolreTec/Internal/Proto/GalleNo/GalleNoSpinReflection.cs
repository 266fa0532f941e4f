/*
 * Holds the protobuf descriptor for the spin message PSpin and its helpers PSpinExtra, PWinObject
 * and PWinBonus, plus four enums. The static constructor rejoins and decodes the embedded
 * descriptor bytes once and passes no dependencies. It registers every enum and message with its
 * CLR type so protobuf can parse and reflect over them. Descriptor only returns the cached object,
 * building it on first access.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>Holder for reflection information generated from GalleNo_spin.proto</summary>
  public static partial class GalleNoSpinReflection {

    #region Descriptor
    /// <summary>File descriptor for GalleNo_spin.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first access runs the static constructor. After that, this getter hands back the
      // stored instance without further work.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Initialisation runs once per process, and the runtime blocks concurrent first callers until
    /// it completes.
    /// </summary>
    static GalleNoSpinReflection() {
      // The pieces are concatenated before decoding, so their order is part of the data. A
      // FormatException from bad base64 makes the class fail to initialise.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVTdGVsbGFyV2ViX3NwaW4ucHJvdG8SGmNvbS5TdGVsbGFyQXBwcy5TdGVs",
            "bGFyV2ViIrcECgVQU3BpbhIKCgJpZBgBIAEoBBIMCgRzbHVnGAIgASgJEgsK",
            "A2VjbxgDIAEoCRIMCgRsaW5lGAQgASgFEgsKA2JldBgFIAEoBRILCgN2ZXIY",
            "BiABKAkSMwoEdHlwZRgHIAEoDjIlLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFy",
            "V2ViLlBTcGluVHlwZRIMCgRjb3N0GAggASgDEgwKBHRpbWUYCSABKAMSCwoD",
            "d2luGAogASgEEhEKCXRvdGFsX3dpbhgLIAEoBBINCgVyZWVscxgMIAMoBRIR",
            "CglyZWVsc19hZGQYDSADKAUSDgoGZXZlbnRzGA4gAygJEjYKBXN0YXRlGA8g",
            "ASgOMicuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXJXZWIuUFNwaW5TdGF0ZXMS",
            "OwoLd2luX29iamVjdHMYFCADKAsyJi5jb20uU3RlbGxhckFwcHMuU3RlbGxh",
            "cldlYi5QV2luT2JqZWN0EjUKCmZyZWVfZ2FtZXMYFSADKAsyIS5jb20uU3Rl",
            "bGxhckFwcHMuU3RlbGxhcldlYi5QU3BpbhI1CgVleHRyYRgZIAEoCzImLmNv",
            "bS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBTcGluRXh0cmESDgoGZG91Ymxl",
            "GBogAygFEjYKB2JvbnVzZXMYGyADKAsyJS5jb20uU3RlbGxhckFwcHMuU3Rl",
            "bGxhcldlYi5QV2luQm9udXMSEQoJc3Bpbl90aW1lGB4gASgDIlUKClBTcGlu",
            "RXh0cmESDwoHZmdfdHlwZRgBIAEoCRIQCghmZ19jb3VudBgCIAEoBRIOCgZm",
            "Z19hZGQYAyABKAUSFAoMZGVhbGVyX2NhcmRzGAQgAygFIpIBCgpQV2luT2Jq",
            "ZWN0EjkKBHR5cGUYASABKA4yKy5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldl",
            "Yi5QV2luT2JqZWN0VHlwZXMSDQoFaW5kZXgYAiABKAUSDgoGc3ltYm9sGAMg",
            "ASgFEg4KBm1hdHJpeBgEIAMoBRILCgN3aW4YBSABKAMSDQoFZXZlbnQYBiAB",
            "KAkiVAoJUFdpbkJvbnVzEjgKBHR5cGUYASABKA4yKi5jb20uU3RlbGxhckFw",
            "cHMuU3RlbGxhcldlYi5QV2luQm9udXNUeXBlcxINCgVib251cxgCIAMoBSo8",
            "CglQU3BpblR5cGUSGQoVUF9TUElOX1RZUEVfVU5ERUZJTkVEEAASFAoQUF9T",
            "UElOX1RZUEVfU0xPVBABKmIKC1BTcGluU3RhdGVzEhsKF1BfU1BJTl9TVEFU",
            "RVNfVU5ERUZJTkVEEAASFgoSUF9TUElOX1NUQVRFU19ET05FEAESHgoaUF9T",
            "UElOX1NUQVRFU19UQUtFX09SX1dBSVQQAipKCg9QV2luT2JqZWN0VHlwZXMS",
            "GQoVV0lOX09CSkVDVF9UWVBFU19MSU5FEAASHAoYV0lOX09CSkVDVF9UWVBF",
            "U19TQ0FUVEVSEAEqdAoOUFdpbkJvbnVzVHlwZXMSHQoZV0lOX0JPTlVTX1RZ",
            "UEVTX1VOREVGSU5FRBAAEhUKEVdJTl9CT05VU19UWVBFU18xEAESFQoRV0lO",
            "X0JPTlVTX1RZUEVTXzIQAhIVChFXSU5fQk9OVVNfVFlQRVNfMxADQkYKGmNv",
            "bS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViUAGqAiVTdGVsbGFyQXBwcy5JbnRl",
            "cm5hbC5Qcm90by5TdGVsbGFyV2ViYgZwcm90bzM="));
      // The enum array order (PSpinType, PSpinStates, PWinObjectTypes, PWinBonusTypes) must match
      // the order in which the enums appear in the encoded file, and the four message entries
      // follow the same rule. PSpin carries 21 property names, from Id to SpinTime. Because names
      // map to fields by index, a name list out of step with the encoded fields attaches
      // properties to the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PSpinType), typeof(global::SolreTec.Internal.Proto.GalleNo.PSpinStates), typeof(global::SolreTec.Internal.Proto.GalleNo.PWinObjectTypes), typeof(global::SolreTec.Internal.Proto.GalleNo.PWinBonusTypes), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PSpin), global::SolreTec.Internal.Proto.GalleNo.PSpin.Parser, new[]{ "Id", "Slug", "Eco", "Line", "Bet", "Ver", "Type", "Cost", "Time", "Win", "TotalWin", "Reels", "ReelsAdd", "Events", "State", "WinObjects", "FreeGames", "Extra", "Double", "Bonuses", "SpinTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PSpinExtra), global::SolreTec.Internal.Proto.GalleNo.PSpinExtra.Parser, new[]{ "FgType", "FgCount", "FgAdd", "DealerCards" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWinObject), global::SolreTec.Internal.Proto.GalleNo.PWinObject.Parser, new[]{ "Type", "Index", "Symbol", "Matrix", "Win", "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PWinBonus), global::SolreTec.Internal.Proto.GalleNo.PWinBonus.Parser, new[]{ "Type", "Bonus" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
