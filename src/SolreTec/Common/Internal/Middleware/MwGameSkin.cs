/*
 * Names a game's background skin, main skin and extra skin elements; ToString prints a null
 * SkinElements as an empty list.
 */
namespace SolreTec.Common.Internal.Middleware
{
    public class MwGameSkin
    {
        public string BackgroundSkin { get; set; }
        public string MainSkin { get; set; }
        public string[] SkinElements { get; set; }

        public override string ToString() =>
            $"[Skin background={BackgroundSkin} main={MainSkin} elements=[{string.Join(", ", SkinElements ?? new string[0])}]]";
    }
}
