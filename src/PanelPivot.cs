/*
 * Stores the panel's distance, offsets and alignments, and each setter calls Place at once, so the
 * panel's local position and RectTransform pivot always match the latest values. Horizontal and
 * Vertical can only be set.
 */
using UnityEngine;

namespace Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0
{
	/// <summary>
	/// Places the panel at (OffsetX, OffsetY, -DistanceToPlayer), -Z facing the player, with the point
	/// that the alignment picks as its pivot.
	/// </summary>
	public class PanelPivot : MonoBehaviour
	{
		private float distanceToPlayer;
		private float offsetX;
		private float offsetY;
		private HorizontalAlignment horizontal = HorizontalAlignment.Center;
		private VerticalAlignment vertical = VerticalAlignment.Center;

		public float DistanceToPlayer
		{
			get => distanceToPlayer;
			set
			{
				distanceToPlayer = value;
				Place();
			}
		}

		public float OffsetX
		{
			get => offsetX;
			set
			{
				offsetX = value;
				Place();
			}
		}

		public float OffsetY
		{
			get => offsetY;
			set
			{
				offsetY = value;
				Place();
			}
		}

		public HorizontalAlignment Horizontal
		{
			set
			{
				horizontal = value;
				Place();
			}
		}

		public VerticalAlignment Vertical
		{
			set
			{
				vertical = value;
				Place();
			}
		}

		private void Place()
		{
			transform.localPosition = new Vector3(offsetX, offsetY, -distanceToPlayer);
			// The pivot comes from each alignment's integer value halved; y is flipped. For
			// example, a value of 2 gives x 1 but y 0. A RectTransform must already be on the
			// object.
			GetComponent<RectTransform>().pivot = new Vector2((int)horizontal / 2f, 1 - (int)vertical / 2f);
		}
	}
}
