/*
 * Keeps a list of buttons in the same order as its transform's children: Insert, Remove and Clear
 * change both together, and each button's click reports the index that button holds at that
 * moment.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0
{
	/// <summary>
	/// The row of buttons. Positions count from 0, like the index that ButtonClicked reports.
	/// </summary>
	public class ButtonsLists : MonoBehaviour
	{
		public event AttachedMessage.ButtonEvent ButtonClicked;

		private readonly List<Button> buttons = new List<Button>();

		public void Add(string text) => Insert(text, buttons.Count);

		public void Insert(string text, int position)
		{
			// Position may equal the count, which appends; anything else outside 0..count logs an
			// error and changes nothing.
			if (position < 0 || position > buttons.Count)
			{
				Debug.LogError($"A button can't be added on position {position}: there are {buttons.Count}", gameObject);
				return;
			}
			GameObject item = new GameObject("Button");
			item.AddComponent<TextMeshProUGUI>().text = text;
			Button button = item.AddComponent<Button>();
			// The index is looked up at click time, so earlier removals shift the reported index.
			button.onClick.AddListener(() => ButtonClicked?.Invoke(buttons.IndexOf(button)));
			item.transform.SetParent(transform);
			// SetParent puts the item last, so its sibling index has to be set afterwards.
			item.transform.SetSiblingIndex(position);
			buttons.Insert(position, button);
		}

		public void Remove(int position)
		{
			if (position < 0 || position >= buttons.Count)
			{
				Debug.LogError($"There is no button on position {position}: there are {buttons.Count}", gameObject);
				return;
			}
			Destroy(buttons[position].gameObject);
			buttons.RemoveAt(position);
		}

		public void Clear()
		{
			buttons.ForEach(button => Destroy(button.gameObject));
			buttons.Clear();
		}
	}
}
