/*
 * Provides the races-module file descriptor, created once in the static constructor from embedded
 * bytes. It registers the PRacesBetPhase enum and the PModuleRacesState and PRacesBet messages,
 * giving each a parser and its property names in field order. Its layout matches the balls and
 * fortuna modules: a state with Bets and IsDirty, and an eight-property bet.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>Holder for reflection information generated from GalleNo_vsport_module_races.proto</summary>
  public static partial class GalleNoVsportModuleRacesReflection {

    #region Descriptor
    /// <summary>File descriptor for GalleNo_vsport_module_races.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The getter relies on the static constructor having assigned descriptor before any read.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static GalleNoVsportModuleRacesReflection() {
      // A malformed string throws FormatException; the class then cannot be initialized, and any
      // message asking for this descriptor fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRTdGVsbGFyV2ViX3ZzcG9ydF9tb2R1bGVfcmFjZXMucHJvdG8SGmNvbS5T",
            "dGVsbGFyQXBwcy5TdGVsbGFyV2ViIloKEVBNb2R1bGVSYWNlc1N0YXRlEjMK",
            "BGJldHMYASADKAsyJS5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QUmFj",
            "ZXNCZXQSEAoIaXNfZGlydHkYAiABKAgirwEKCVBSYWNlc0JldBIOCgZiZXRf",
            "aWQYASABKAkSDQoFcm91bmQYAiABKAQSEgoKYmV0X2Ftb3VudBgDIAEoAxIM",
            "CgR0eXBlGAQgASgFEgsKA3dpbhgFIAEoAxI5CgVwaGFzZRgGIAEoDjIqLmNv",
            "bS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBSYWNlc0JldFBoYXNlEgoKAmtm",
            "GAcgASgDEg0KBWNvdW50GAggASgNKoMBCg5QUmFjZXNCZXRQaGFzZRIdChlQ",
            "X1JBQ0VTX0JFVF9QSEFTRV9QRU5ESU5HEAASGQoVUF9SQUNFU19CRVRfUEhB",
            "U0VfV0lOEAESGgoWUF9SQUNFU19CRVRfUEhBU0VfTE9TRRACEhsKF1BfUkFD",
            "RVNfQkVUX1BIQVNFX1RBS0VOEANCRgoaY29tLlN0ZWxsYXJBcHBzLlN0ZWxs",
            "YXJXZWJQAaoCJVN0ZWxsYXJBcHBzLkludGVybmFsLlByb3RvLlN0ZWxsYXJX",
            "ZWJiBnByb3RvMw=="));
      // With no imported files, the decoded data must define everything it uses. Entry order sets
      // the MessageTypes index that PModuleRacesState and PRacesBet rely on. A name array shorter
      // or longer than the message's field list would mismatch reflection accessors.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PRacesBetPhase), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PModuleRacesState), global::SolreTec.Internal.Proto.GalleNo.PModuleRacesState.Parser, new[]{ "Bets", "IsDirty" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PRacesBet), global::SolreTec.Internal.Proto.GalleNo.PRacesBet.Parser, new[]{ "BetId", "Round", "BetAmount", "Type", "Win", "Phase", "Kf", "Count" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
