/*
 * Module with Init, an adapter check, MAC addresses as ByteString values, and Save.
 */
using System.Collections.Generic;
using Google.Protobuf;

namespace SolreTec.Common.Internal.Client
{
    public interface IMacAddressCheckerModule
    {
        void Init();
        bool CheckAdapters();
        List<ByteString> GetMacAddresses();
        void Save();
    }
}
