/*
 * Game kinds from Unknown = 0, the default, to Football = 7.
 */
namespace SolreTec
{
    public enum EGameType
    {
        Unknown,
        Rocket,
        FruitsSlot,
        MiniApps,
        Mobile,
        BlackJack,
        Pig,
        Football
    }
}
