/*
 * Selects between the release and the test variant.
 */
namespace SolreTec.Common.Internal.Client
{
    public enum UrlType
    {
        Release,
        Test
    }
}
