using TMPro;
using UnityEngine;

namespace Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0
{
	/// <summary>
	/// The panel's main text.
	/// </summary>
	public class MainTextPanel : MonoBehaviour
	{
		public void SetText(string text) => GetComponent<TextMeshProUGUI>().text = text;
	}
}
