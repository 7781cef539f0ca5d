using System.Collections;
using UnityEngine;

namespace Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0
{
	/// <summary>
	/// Opens and closes the panel: opened is active at scale 1, closed is scale 0 and inactive. An
	/// animation moves the scale by Time.deltaTime / time each frame; a later open or close takes over.
	/// </summary>
	public class PanelAnimator : MonoBehaviour
	{
		public event AttachedMessage.PanelEvent Opened;

		public event AttachedMessage.PanelEvent Closed;

		/// <summary>
		/// Whether the panel is, or is being, opened.
		/// </summary>
		public bool Opens { get; private set; } = true;

		public bool Animating { get; private set; }

		private int started;

		public void Set(bool open)
		{
			started++;
			Opens = open;
			End();
		}

		public IEnumerator Animate(bool open, float time)
		{
			int self = ++started;
			Opens = open;
			Animating = true;
			gameObject.SetActive(true);
			float target = open ? 1 : 0;
			while (time > 0 && transform.localScale.x != target)
			{
				yield return null;
				if (self != started)
				{
					yield break;
				}
				transform.localScale = Vector3.one * Mathf.MoveTowards(transform.localScale.x, target, Time.deltaTime / time);
			}
			End();
		}

		private void End()
		{
			Animating = false;
			transform.localScale = Vector3.one * (Opens ? 1 : 0);
			gameObject.SetActive(Opens);
			(Opens ? Opened : Closed)?.Invoke();
		}
	}
}
