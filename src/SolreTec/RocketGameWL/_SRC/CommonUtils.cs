namespace SolreTec.RocketGameWL._SRC
{
    public static class CommonUtils
    {
        /// <summary>The web build's game-select scene, loaded once a debug launcher has applied its choice.</summary>
        public const string SceneSelectGameLoad = SolreTec.CommonUtils.SceneSelectGameLoad;
    }
}
