/*
 * Gives an object a readable and writable integer Index.
 */
namespace SolreTec.Common.Tools.Indexing
{
    public interface IIndexed
    {
        int Index { get; set; }
    }
}
