/*
 * Holds the protobuf descriptor for PModuleRocketState, PModuleRocketPlaceState and the
 * PRocketPlacePhases enum. The static constructor decodes the embedded bytes once and binds both
 * messages to their CLR types. GalleNoModuleReflection lists this class among its dependencies, so
 * first use of that class also builds this one.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>Holder for reflection information generated from GalleNo_module_rocket.proto</summary>
  public static partial class GalleNoModuleRocketReflection {

    #region Descriptor
    /// <summary>File descriptor for GalleNo_module_rocket.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read triggers the one-time initialisation; later reads return the same object.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once per process. A failure here leaves the class unusable for the rest of the
    /// run.
    /// </summary>
    static GalleNoModuleRocketReflection() {
      // The chunks are concatenated in order before decoding, so one corrupted chunk fails the
      // whole type initialiser.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5TdGVsbGFyV2ViX21vZHVsZV9yb2NrZXQucHJvdG8SGmNvbS5TdGVsbGFy",
            "QXBwcy5TdGVsbGFyV2ViImsKElBNb2R1bGVSb2NrZXRTdGF0ZRJDCgZwbGFj",
            "ZXMYASADKAsyMy5jb20uU3RlbGxhckFwcHMuU3RlbGxhcldlYi5QTW9kdWxl",
            "Um9ja2V0UGxhY2VTdGF0ZRIQCghpc19kaXJ0eRgCIAEoCCKcAQoXUE1vZHVs",
            "ZVJvY2tldFBsYWNlU3RhdGUSDQoFcGxhY2UYASABKA0SDQoFcm91bmQYAiAB",
            "KAQSCwoDYmV0GAMgASgDEgsKA3dpbhgEIAEoAxIKCgJrZhgFIAEoAxI9CgVw",
            "aGFzZRgGIAEoDjIuLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyV2ViLlBSb2Nr",
            "ZXRQbGFjZVBoYXNlcyq7AQoSUFJvY2tldFBsYWNlUGhhc2VzEiMKH1BfUk9D",
            "S0VUX1BMQUNFX1BIQVNFU19VTkRFRklORUQQABIdChlQX1JPQ0tFVF9QTEFD",
            "RV9QSEFTRVNfQkVUEAISHQoZUF9ST0NLRVRfUExBQ0VfUEhBU0VTX1dJThAD",
            "Eh4KGlBfUk9DS0VUX1BMQUNFX1BIQVNFU19MT1NFEAQSIgoeUF9ST0NLRVRf",
            "UExBQ0VfUEhBU0VTX0FVVE9fV0lOEAVCRgoaY29tLlN0ZWxsYXJBcHBzLlN0",
            "ZWxsYXJXZWJQAaoCJVN0ZWxsYXJBcHBzLkludGVybmFsLlByb3RvLlN0ZWxs",
            "YXJXZWJiBnByb3RvMw=="));
      // No dependencies are passed, so building this descriptor starts no other reflection class.
      // PModuleRocketState maps Places and IsDirty, and PModuleRocketPlaceState maps six fields
      // from Place to Phase, each by its position in the encoded field list.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PRocketPlacePhases), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PModuleRocketState), global::SolreTec.Internal.Proto.GalleNo.PModuleRocketState.Parser, new[]{ "Places", "IsDirty" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PModuleRocketPlaceState), global::SolreTec.Internal.Proto.GalleNo.PModuleRocketPlaceState.Parser, new[]{ "Place", "Round", "Bet", "Win", "Kf", "Phase" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
