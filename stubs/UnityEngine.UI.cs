// Stand-in for Unity's UI package (UnityEngine.UI, UnityEngine.Events), which can't be had here:
// the image's color, the button's click event, and empty components for the layout parts that no
// job of this project uses.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		private readonly List<UnityAction> listeners = new List<UnityAction>();

		public void AddListener(UnityAction call) => listeners.Add(call);

		public void Invoke() => listeners.ForEach(call => call());
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.Events;

	public class Image : MonoBehaviour
	{
		public Color color { get; set; } = new Color(1, 1, 1, 1);
	}

	public class Button : MonoBehaviour
	{
		/// <summary>
		/// Invoked when the button is clicked.
		/// </summary>
		public UnityEvent onClick { get; } = new UnityEvent();
	}

	public class CanvasScaler : MonoBehaviour
	{
	}

	public class GraphicRaycaster : MonoBehaviour
	{
	}

	public class ContentSizeFitter : MonoBehaviour
	{
	}

	public class VerticalLayoutGroup : MonoBehaviour
	{
	}

	public class HorizontalLayoutGroup : MonoBehaviour
	{
	}

	public class AspectRatioFitter : MonoBehaviour
	{
	}
}
