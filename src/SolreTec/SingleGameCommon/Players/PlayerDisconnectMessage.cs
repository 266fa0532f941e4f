/*
 * Shows or hides a seat's disconnected overlay and labels it with the translated player-number
 * text for that seat.
 */
using TMPro;
using UnityEngine;

namespace SolreTec.SingleGameCommon.Players
{
	/// <summary>The seat's overlay shown while its device is disconnected.</summary>
	public class PlayerDisconnectMessage : MonoBehaviour
	{
		[SerializeField] private GameObject _message;
		[SerializeField] private TMP_Text _text;

		/// <summary>
		/// Must be called before the overlay is shown so that it names the correct seat.
		/// </summary>
		public void Init(int playerIndex) => _text.text = org.ElvoMex.Core.Translation.Text.Get("app.game.player_num", playerIndex);

		public void SetDisconnect(bool disconnected) => _message.SetActive(disconnected);
	}
}
