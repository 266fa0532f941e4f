/*
 * Holds the protobuf descriptor for PRocketGeneratorState, a single message with nine properties,
 * and its PRocketGeneratorPhase enum. The static constructor decodes the embedded descriptor once
 * and binds the message to its CLR type and parser. Descriptor returns that cached result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTec.Internal.Proto.GalleNo {

  /// <summary>Holder for reflection information generated from GalleNo_rocket.proto</summary>
  public static partial class GalleNoRocketReflection {

    #region Descriptor
    /// <summary>File descriptor for GalleNo_rocket.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // A first read from any thread waits for the static constructor to finish.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once. Any exception here is rethrown as TypeInitializationException on every later use
    /// of the class.
    /// </summary>
    static GalleNoRocketReflection() {
      // These bytes must decode intact, because FromGeneratedCode below parses them as the file's
      // descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdTdGVsbGFyV2ViX3JvY2tldC5wcm90bxIaY29tLlN0ZWxsYXJBcHBzLlN0",
            "ZWxsYXJXZWIi6gEKFVBSb2NrZXRHZW5lcmF0b3JTdGF0ZRINCgVyb3VuZBgB",
            "IAEoBBJACgVwaGFzZRgCIAEoDjIxLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFy",
            "V2ViLlBSb2NrZXRHZW5lcmF0b3JQaGFzZRIMCgR0aWNrGAMgASgDEg0KBW11",
            "bHRpGAQgASgDEhUKDXRpY2tfaW50ZXJ2YWwYBSABKAMSFgoOc3RhcnRfcGhh",
            "c2VfYXQYBiABKAMSFAoMZW5kX3BoYXNlX2F0GAcgASgDEg8KB2hpc3RvcnkY",
            "CCADKAMSDQoFZXJyb3IYCSABKAkqmAEKFVBSb2NrZXRHZW5lcmF0b3JQaGFz",
            "ZRIcChhQX1JPQ0tFVF9QSEFTRV9VTkRFRklORUQQABIWChJQX1JPQ0tFVF9Q",
            "SEFTRV9CRVQQARIXChNQX1JPQ0tFVF9QSEFTRV9QTEFZEAISFgoSUF9ST0NL",
            "RVRfUEhBU0VfV0lOEAMSGAoUUF9ST0NLRVRfUEhBU0VfRVJST1IQBEJGChpj",
            "b20uU3RlbGxhckFwcHMuU3RlbGxhcldlYlABqgIlU3RlbGxhckFwcHMuSW50",
            "ZXJuYWwuUHJvdG8uU3RlbGxhcldlYmIGcHJvdG8z"));
      // The empty dependency array means nothing else is initialised first. The nine names, Round
      // through Error, are matched to the message's fields by position, so their order must stay
      // as it is.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorPhase), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorState), global::SolreTec.Internal.Proto.GalleNo.PRocketGeneratorState.Parser, new[]{ "Round", "Phase", "Tick", "Multi", "TickInterval", "StartPhaseAt", "EndPhaseAt", "History", "Error" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
