using UnityEngine;

namespace Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0
{
	/// <summary>
	/// The panel's image, shown or hidden.
	/// </summary>
	public class ImagePanel : MonoBehaviour
	{
		public void Show() => gameObject.SetActive(true);

		public void Hide() => gameObject.SetActive(false);
	}
}
