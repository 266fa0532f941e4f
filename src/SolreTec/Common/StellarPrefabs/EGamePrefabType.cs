/*
 * Shared prefab kinds, numbered BgSound = 0 through SystemMessage = 5.
 */
namespace SolreTec.Common.StellarPrefabs
{
    public enum EGamePrefabType
    {
        BgSound,
        GameClientRegister,
        LauncherPin,
        ScreenSelector,
        SystemBg,
        SystemMessage
    }
}
