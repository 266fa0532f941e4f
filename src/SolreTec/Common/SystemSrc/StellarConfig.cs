using org.ElvoMex.Core;

namespace SolreTec.Common.SystemSrc
{
    /// <summary>The terminal's configuration; setting its data raises OnStellarConfigDataChanged on the scene's model.</summary>
    public class StellarConfig
    {
        private StellarConfigData _stellarConfigData;

        public static StellarConfig Instance { get; } = new StellarConfig();

        public StellarConfigData StellarConfigData
        {
            get => _stellarConfigData;
            set
            {
                _stellarConfigData = value;
                SettingsHolder.Instance.Invoke("OnStellarConfigDataChanged");
            }
        }
    }
}
