/*
 * Forwards each call to one of the panel's parts: position and alignment to PanelPivot,
 * transparency to the Background image, text to MainTextPanel, and the image, buttons and open
 * state to their own components. The events add and remove handlers directly on ButtonsLists and
 * PanelAnimator, so those fields must be set before anyone subscribes. The four state checks read
 * the animator's Animating and Opens together, so exactly one of them holds at any time.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Varwin.Public;

namespace Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0
{
	/// <summary>
	/// The panel's own script on the object's root: hands each call of the wrapper to its part.
	/// </summary>
	public class AttachedMessage : VarwinObject
	{
		public delegate void ButtonEvent(int index);

		public delegate void PanelEvent();

		public Image Background;

		public MainTextPanel MainText;

		public ImagePanel ImagePanel;

		public ButtonsLists ButtonsLists;

		public PanelPivot PanelPivot;

		public PanelAnimator PanelAnimator;

		public event ButtonEvent ButtonClicked
		{
			add => ButtonsLists.ButtonClicked += value;
			remove => ButtonsLists.ButtonClicked -= value;
		}

		public event PanelEvent PanelOpened
		{
			add => PanelAnimator.Opened += value;
			remove => PanelAnimator.Opened -= value;
		}

		public event PanelEvent PanelClosed
		{
			add => PanelAnimator.Closed += value;
			remove => PanelAnimator.Closed -= value;
		}

		public float DistanceToPlayer
		{
			get => PanelPivot.DistanceToPlayer;
			set => PanelPivot.DistanceToPlayer = value;
		}

		public float OffsetX
		{
			get => PanelPivot.OffsetX;
			set => PanelPivot.OffsetX = value;
		}

		public float OffsetY
		{
			get => PanelPivot.OffsetY;
			set => PanelPivot.OffsetY = value;
		}

		/// <summary>
		/// Set-only, like the vertical one, so the alignment can't be read back through this class.
		/// </summary>
		public HorizontalAlignment BlocklyHorizontalAlignment
		{
			set => PanelPivot.Horizontal = value;
		}

		public VerticalAlignment BlocklyVerticalAlignment
		{
			set => PanelPivot.Vertical = value;
		}

		/// <summary>
		/// 0..100 %: the background's alpha becomes 1 - transparency / 100.
		/// </summary>
		public float BlocklyTransparency
		{
			set
			{
				Color color = Background.color;
				// The value is clamped first, so 40 gives alpha 0.6, 250 gives 0 and -10 gives 1;
				// the other color channels are kept.
				color.a = 1 - Mathf.Clamp(value, 0, 100) / 100;
				Background.color = color;
			}
		}

		public string BlocklyText
		{
			set => MainText.SetText(value);
		}

		public bool IsPanelOpening() => PanelAnimator.Animating && PanelAnimator.Opens;

		public bool IsPanelClosing() => PanelAnimator.Animating && !PanelAnimator.Opens;

		/// <summary>
		/// Before any open or close the animator reports Opens true and not animating, so the panel
		/// starts opened.
		/// </summary>
		public bool IsPanelClosed() => !PanelAnimator.Animating && !PanelAnimator.Opens;

		public bool IsPanelOpened() => !PanelAnimator.Animating && PanelAnimator.Opens;

		public void ShowImage() => ImagePanel.Show();

		public void HideImage() => ImagePanel.Hide();

		public void AddButton(string text) => ButtonsLists.Add(text);

		public void AddButtonOnPosition(string text, int position) => ButtonsLists.Insert(text, position);

		public void RemoveButton(int position) => ButtonsLists.Remove(position);

		public void ClearButtons() => ButtonsLists.Clear();

		public void OpenPanel() => PanelAnimator.Set(true);

		public void ClosePanel() => PanelAnimator.Set(false);

		/// <summary>
		/// Returns the animator's iterator, which does nothing until it is run as a coroutine; its
		/// first step starts the animation.
		/// </summary>
		public IEnumerator OpenPanelWithAnimation(float time) => PanelAnimator.Animate(true, time);

		public IEnumerator ClosePanelWithAnimation(float time) => PanelAnimator.Animate(false, time);
	}
}
