/*
 * A ScriptableObject asset that maps each game type to its logo sprite.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SolreTec.Common.GameComponents.StellarLogo
{
    [CreateAssetMenu(menuName = "Stellar/LogoCollection", fileName = "LogoCollection")]
    public class StellarLogoCollection : ScriptableObject
    {
        [SerializeField]
        private List<StellarLogoData> _logoCollection;

        public Sprite GetLogo(EGameType gameType)
        {
            // Returns the first entry for the game type, or null when the list has no match.
            var logoData = _logoCollection.FirstOrDefault(data => data.GameType == gameType);
            return logoData?.GameLogo;
        }
    }

    [System.Serializable]
    public class StellarLogoData
    {
        #region fields

        [SerializeField]
        private EGameType _gameType;
        [SerializeField]
        private Sprite _gameLogo;

        #endregion

        #region props

        public EGameType GameType => _gameType;
        public Sprite GameLogo => _gameLogo;

        #endregion
    }
}
