/*
 * Announces a jackpot win. SetData fills the texts and the device-dependent sprites,
 * ShowNewJackpot opens the panel as a popup for POPUP_TIME seconds, and OnRoundEnd closes it fully
 * after WAIT_FOR_ROUNDS round ends. _isOpen tracks the whole panel and _isPopupOpen tracks the
 * popup phase: Open sets both, ClosePopup clears only the popup flag, and Close clears both. Three
 * CPath timers drive the delayed steps, and each is stopped before it is replaced. When the object
 * is inactive in the hierarchy, animations are not played but set to their end values, so the
 * panel reaches its final look at once.
 */
using System;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Tools.Anims;
using org.ElvoMex.Tools.Anims.AnimCore;
using SolreTec;
using SolreTec.Common.GameComponents.Colors;
using ZalmeNo.Internal.Proto.Stellar;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace RocketGame.UI.Jp
{
	public class JackpotBotPanelView : MonoBehaviourPath
	{
		[SerializeField]
		private TMP_Text _nameText;

		[SerializeField]
		private TMP_Text _nameBigText;

		[SerializeField]
		private TMP_Text _playerNameText;
		
		[SerializeField]
		private TMP_Text _valueText;

		[SerializeField]
		private TMP_Text _valueBigText;

		[Space]

		[SerializeField]
		private GameObject _contentContainer;

		[SerializeField]
		private float _waitForContentCloseTime = .25f;

		[Space]
		
		[SerializeField]
		private Image _placeImage;

		[SerializeField]
		private PlayerColorSpriteCollection _placesCollection;

		[Space]
		[SerializeField]
		private Image _backgroundImage;
		
		[SerializeField]
		private PlayerColorSpriteCollection _backgroundsCollection;
		
		[Space]
		[SerializeField]
		private Image[] _shineImages;
		
		[SerializeField]
		private PlayerColorSpriteCollection _shineCollection;
		
		[Space]
		[SerializeField]
		private Image _glowBackImage;
		
		[SerializeField]
		private PlayerColorSpriteCollection _glowBacksCollection;

		[Space]
		[SerializeField]
		private GameObject[] _effectsCurrent;
		
		[SerializeField]
		private GameObject[] _effectsOther;
		
		[Space]
		[SerializeField]
		private Image _globalImage;
		
		[SerializeField]
		private Sprite _globalPCSprite;
		
		[SerializeField]
		private Sprite _globalMobileSprite;
		
		[Space]
		[SerializeField]
		private ParticleSystem[] _effects;
		
		[Space]
		[SerializeField]
		private AxAnim[] _openAnims;
		
		[SerializeField]
		private AxAnim[] _closePopupAnims;
		
		[SerializeField]
		private AxAnim[] _closeAnims;
		
		[Space]
		[SerializeField]
		private AxScriptableAnim _openScaleAnim;
		
		[SerializeField]
		private AxScriptableAnim _idleScaleAnim;

		[SerializeField]
		private float _minAspectRatio = 1.54f;
		
		[SerializeField]
		[Space(26)]
		private float _maxAspectRatio = 1.778f;
		
		[SerializeField]
		private float _minOpenScale = 1f;
		
		[SerializeField]
		[Space(26)]
		private float _maxOpenScale = 1.3f;

		[SerializeField]
		private float _minXPos = 150f;
		
		[SerializeField]
		[Space(26)]
		private float _maxXPos = 195f;

		[Space]
		[SerializeField]
		private float _pulseWait;
		
		[SerializeField]
		private AxAnim[] _pulseAnims;
		

		private ulong _jackpotId;
		/// <summary>
		/// Both flags start true, so Open does nothing until Close has run at least once.
		/// </summary>
		private bool _isOpen = true;
		private bool _isPopupOpen = true;

		private const int WAIT_FOR_ROUNDS = 2;
		/// <summary>
		/// Set to WAIT_FOR_ROUNDS by SetData and counted down by OnRoundEnd; zero means no close is
		/// pending.
		/// </summary>
		private int _roundsLeft;
		
		private const float POPUP_TIME = 10;

		private CPath _pulseWaitPath;
		private CPath _closeContentPath;
		/// <summary>
		/// Holds the pending popup-close steps, so disabling the object runs them at once and the
		/// caller's callback still fires.
		/// </summary>
		private Action _onDisable;
		
		public void Init()
		{
		}

		public void SetData(PEventJackpot data, string shopName, PClient client, long amount)
		{
			_jackpotId = data.JackpotId;
			
			int deviceId = (int)data.DeviceId;
			// deviceId also indexes every sprite collection. A positive value selects
			// _effectsCurrent and a player-number label; zero or less selects _effectsOther and
			// the shop name.
			bool forCurrentPlayer = deviceId > 0;

			_placeImage.sprite = _placesCollection.GetSprite(deviceId);
			_backgroundImage.sprite = _backgroundsCollection.GetSprite(deviceId);
			_glowBackImage.sprite = _glowBacksCollection.GetSprite(deviceId);
			
			foreach (Image image in _shineImages)
			{
				image.sprite = _shineCollection.GetSprite(deviceId);
			}

			foreach (GameObject o in _effectsCurrent)
			{
				o.SetActive(forCurrentPlayer);
			}
			
			foreach (GameObject o in _effectsOther)
			{
				o.SetActive(!forCurrentPlayer);
			}

			_globalImage.sprite = client == PClient.Mobile ? _globalMobileSprite : _globalPCSprite;
			_globalImage.gameObject.SetActive(true);

			_playerNameText.text = forCurrentPlayer
				? org.ElvoMex.Core.Translation.Text.Get("app.game.player_num", deviceId)
				: shopName;

			string jackpotName = data.JackpotName.ToUpper();
			_nameText.text = jackpotName;
			_nameBigText.text = jackpotName;

			string value = GameUtils.GetFormattedValueString(amount);
			_valueText.text = value;
			_valueBigText.text = value;

			// Restarts the countdown, so the panel closes after two more round ends.
			_roundsLeft = WAIT_FOR_ROUNDS;
		}


		public void ShowNewJackpot(Action onClosePopup)
		{
			CalculateAspectRatioOptions();
			Open();
			if (gameObject.activeInHierarchy)
			{
				// After POPUP_TIME the popup closes and onClosePopup runs. If the object is
				// disabled first, _onDisable runs the same steps instead. Both paths clear
				// _onDisable, so the callback fires once.
				Path = new CPath()
					.Wait(POPUP_TIME)
					.Action(() =>
					{
						Path?.StopPath();
						Path = null;
						ClosePopup();
						onClosePopup?.Invoke();
						_onDisable = null;
					});

				_onDisable = () =>
				{
					Path?.StopPath();
					Path = null;
					ClosePopup();
					onClosePopup?.Invoke();
					_onDisable = null;
				};
			}
			else
			{
				// When inactive, the popup phase ends immediately and the callback runs without
				// waiting.
				Path?.StopPath();
				Path = null;
				ClosePopup();
				onClosePopup?.Invoke();
				_onDisable = null;
			}
		}

		private void OnDisable()
		{
			_onDisable?.Invoke();
		}

		private void CalculateAspectRatioOptions()
		{
			// Example with the defaults: an aspect of 1.659 lies halfway between 1.54 and 1.778,
			// so InverseLerp gives 0.5 and the scale is 1 + 0.5 × 0.3 = 1.15.
			float aspect = (float)Screen.width / Screen.height;

			float scale;
			if (aspect >= _maxAspectRatio)
			{
				scale = _maxOpenScale;
			}
			else if (aspect <= _minAspectRatio)
			{
				scale = _minOpenScale;
			}
			else
			{
				scale = Mathf.Lerp(_minOpenScale, _maxOpenScale, Mathf.InverseLerp(_minAspectRatio, _maxAspectRatio, aspect));
			}

			// The last key of the open curve and the first key of the idle curve both get this
			// scale, keeping their time and tangents, so the open animation ends at the scale
			// where idle begins.
			AnimationCurve curve = _openScaleAnim.CFG.Scale;
			int lastIndex = curve.keys.Length - 1;
			Keyframe keyframe = curve.keys[lastIndex];
			Keyframe newKey = new Keyframe(keyframe.time, scale, keyframe.inTangent, keyframe.outTangent, keyframe.inWeight, keyframe.outWeight);
			curve.RemoveKey(lastIndex);
			curve.AddKey(newKey);

			AnimationCurve idleCurve = _idleScaleAnim.CFG.Scale;
			Keyframe idleKeyframe = idleCurve.keys[0];
			Keyframe idleNewKey = new Keyframe(idleKeyframe.time, scale, idleKeyframe.inTangent, idleKeyframe.outTangent, idleKeyframe.inWeight, idleKeyframe.outWeight);
			idleCurve.RemoveKey(0);
			idleCurve.AddKey(idleNewKey);
		}

		private void Open()
		{
			if (_isOpen)
			{
				return;
			}

			_contentContainer.SetActive(true);

			_isOpen = true;
			_isPopupOpen = true;

			_closeContentPath?.StopPath();
			_closeContentPath = null;
			
			foreach (AxAnim anim in _pulseAnims)
			{
				anim.Stop();
			}
			
			foreach (AxAnim anim in _openAnims)
			{
				anim.Stop();
			}

			if (gameObject.activeInHierarchy)
			{
				foreach (AxAnim anim in _openAnims)
				{
					anim.Play();
				}

				_pulseWaitPath?.StopPath();
				// The pulse animations start _pulseWait seconds after opening, unless ClosePopup
				// or Close stops this path first.
				_pulseWaitPath = CreateNewPath(false).Wait(_pulseWait).Action(() =>
				{
					foreach (AxAnim anim in _pulseAnims)
					{
						anim.Play();
					}
				});

				foreach (ParticleSystem effect in _effects)
				{
					effect.Clear();
					effect.Play();
				}
			}
			else
			{
				foreach (AxAnim anim in _openAnims)
				{
					if (anim is IAxAnimSetValues setAnim)
					{
						setAnim.SetValues(1);
					}
				}

				foreach (ParticleSystem effect in _effects)
				{
					effect.Stop();
					effect.Clear();
				}
			}
		}

		private void ClosePopup()
		{
			if (!_isPopupOpen)
			{
				return;
			}

			// The content stays visible after the popup phase; any pending content hide from an
			// earlier Close is cancelled below.
			_contentContainer.SetActive(true);
			_isPopupOpen = false;

			Path?.StopPath();
			Path = null;
			_pulseWaitPath?.StopPath();
			_pulseWaitPath = null;
			_closeContentPath?.StopPath();
			_closeContentPath = null;

			foreach (AxAnim anim in _pulseAnims)
			{
				anim.Stop();
				anim.ResetThis();
			}

			if (gameObject.activeInHierarchy)
			{
				foreach (AxAnim anim in _closePopupAnims)
				{
					anim.Play();
				}
			}
			else
			{
				foreach (AxAnim anim in _openAnims)
				{
					anim.Stop();
					anim.ResetThis();
				}

				foreach (AxAnim anim in _closePopupAnims)
				{
					if (anim is IAxAnimSetValues setAnim)
					{
						setAnim.SetValues(1);
					}
				}
			}

			foreach (ParticleSystem effect in _effects)
			{
				effect.Stop();
				effect.Clear();
			}
		}

		public void Close(bool hard = false)
		{
			if (!_isOpen)
			{
				return;
			}

			_isOpen = false;
			_isPopupOpen = false;

			Path?.StopPath();
			Path = null;
			_pulseWaitPath?.StopPath();
			_pulseWaitPath = null;

			// A soft close plays the close animations and hides the content after
			// _waitForContentCloseTime. A hard close, or one while inactive, resets the other
			// animations, sets the close animations to their end and hides the content at once.
			if (!hard && gameObject.activeInHierarchy)
			{
				foreach (AxAnim anim in _closeAnims)
				{
					anim.Play();
				}

				_closeContentPath?.StopPath();
				_closeContentPath = CreateNewPath(false).Wait(_waitForContentCloseTime).Action(() =>
				{
					_contentContainer.SetActive(false);
				});
			}
			else
			{
				foreach (AxAnim anim in _openAnims)
				{
					anim.Stop();
					anim.ResetThis();
				}

				foreach (AxAnim anim in _closePopupAnims)
				{
					anim.Stop();
					anim.ResetThis();
				}

				foreach (AxAnim anim in _closeAnims)
				{
					if (anim is IAxAnimSetValues setAnim)
					{
						setAnim.SetValues(1);
					}
				}

				_contentContainer.SetActive(false);
			}
		}

		public void OnRoundEnd(Action onCloseSuccessAction)
		{
			// With no rounds left this returns, so onCloseSuccessAction runs at most once per
			// SetData.
			if (_roundsLeft <= 0)
			{
				return;
			}
			
			_roundsLeft--;
			if (_roundsLeft <= 0)
			{
				Close(false);
				onCloseSuccessAction?.Invoke();
			}
		}
	}
}
