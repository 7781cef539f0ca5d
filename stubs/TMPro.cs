// Stand-in for TextMeshPro (TMPro), which can't be had here: a UI text component that holds its text.
using UnityEngine;

namespace TMPro
{
	public class TextMeshProUGUI : MonoBehaviour
	{
		public string text { get; set; } = "";
	}
}
