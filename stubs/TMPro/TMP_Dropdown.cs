// Stand-in for TextMeshPro: TMP_Dropdown, a list of options with a selected index and its caption.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
	public class TMP_Dropdown : Selectable
	{
		[Serializable]
		public class OptionData
		{
			public OptionData() { }
			public OptionData(string text) => this.text = text;
			public string text { get; set; }
		}

		[Serializable]
		public class DropdownEvent : UnityEvent<int> { }

		private int _value;

		public TMP_Text captionText { get; set; }
		public List<OptionData> options { get; set; } = new List<OptionData>();
		public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();

		/// <summary>Clamped to the options; a change raises onValueChanged, the same value or no options nothing.</summary>
		public int value
		{
			get => _value;
			set
			{
				if (value == _value || options.Count == 0) return;
				_value = Mathf.Clamp(value, 0, options.Count - 1);
				RefreshShownValue();
				onValueChanged.Invoke(_value);
			}
		}

		public void ClearOptions()
		{
			options.Clear();
			_value = 0;
			RefreshShownValue();
		}

		public void AddOptions(List<string> options)
		{
			foreach (var o in options) this.options.Add(new OptionData(o));
			RefreshShownValue();
		}

		/// <summary>Shows the selected option's text in captionText.</summary>
		public void RefreshShownValue()
		{
			if (captionText) captionText.text = options.Count > 0 ? options[Mathf.Clamp(_value, 0, options.Count - 1)].text : "";
		}
	}
}
