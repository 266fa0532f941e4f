/*
 * Switches between a full logo and an icon-only logo from the Stellar config's DisableLogoFlag. It
 * checks once at start and again on each config-change event. Blend animations are played or reset
 * only when the wanted variant differs from the one recorded as active.
 */
using org.ElvoMex.Core;
using org.ElvoMex.Tools;
using SolreTec.Common.SystemSrc;
using UnityEngine;

namespace SolreTec.Common.GameComponents.StellarLogo
{
    public class StellarLogo : Binder
    {
        #region Logo

        [SerializeField]
        private AxAnimBlend _logoWithName;

        [SerializeField]
        private AxAnimBlend _logoOnlyIcon;

        /// <summary>
        /// Records the variant currently on screen. Its inspector value is the starting state, so
        /// if config matches it at start, no animation is played.
        /// </summary>
        [SerializeField]
        private bool _activeLogoWithoutName;

        #endregion


        public StellarLogo() => AddStart(StartThis);

        private void StartThis()
        {
            AutoBind("OnStellarConfigDataChanged", OnStellarConfigDataChanged);
            OnStellarConfigDataChanged();
        }

        private void OnStellarConfigDataChanged() => ApplyLogo(NeedLogoWithoutName());

        private void ApplyLogo(bool logoWithoutName)
        {
            if (logoWithoutName != _activeLogoWithoutName)
            {
                _activeLogoWithoutName = logoWithoutName;
                if (_activeLogoWithoutName)
                {
                    _logoWithName.ResetThis();
                    _logoOnlyIcon.Play();
                }
                else
                {
                    _logoWithName.Play();
                    _logoOnlyIcon.ResetThis();
                }
            }
        }

        private bool NeedLogoWithoutName()
        {
            // The comparison is with a nullable bool. A missing config or a null flag counts the
            // same as true, so the icon-only logo is chosen unless the flag is explicitly false.
            return StellarConfig.Instance.StellarConfigData?.DisableLogoFlag != false;
        }
    }
}
