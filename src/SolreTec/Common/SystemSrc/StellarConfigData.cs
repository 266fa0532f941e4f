using System;

namespace SolreTec.Common.SystemSrc
{
    [Serializable]
    public class StellarConfigData
    {
        /// <summary>The logo is shown without the name.</summary>
        public bool DisableLogoFlag;
    }
}
