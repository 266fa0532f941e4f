/*
 * Platform codes spaced by ten; Undefined = 0 is the default value.
 */
namespace SolreTec.Common.SystemSrc
{
    public enum ESystemType
    {
        Undefined = 0,
        Win = 10,
        Lin = 20,
        Mac = 30,
        N200 = 40,
        Android = 50,
        WebGL = 60
    }
}
