/*
 * Each test drives a freshly built object through the wrapper with loose strings and numbers, then
 * checks the parts directly: the panel's transform, the background alpha, the text and the button
 * row's children. Animation tests step frames by hand with MonoBehaviour.RunFrame, using deltas of
 * 0.5 and 0.25 so scale comparisons are exact. Conversion failures are counted from console
 * output.
 */
using System;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0
{
	/// <summary>
	/// Each test builds the object as the platform does and drives it through the wrapper with the
	/// loose values that the logic editor passes. One class, so the frame loop is never shared.
	/// </summary>
	public class AttachedMessageTests
	{
		/// <summary>
		/// Prefix of the enums' full type names; alignments are passed as this prefix plus type and
		/// member, and a bare member name is expected not to convert.
		/// </summary>
		private const string Names = "Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0.";

		/// <summary>
		/// xUnit creates a new instance for every test, so each starts with its own opened panel
		/// and no buttons.
		/// </summary>
		private readonly AttachedMessageWrapper wrapper = new AttachedMessageWrapper(AttachedMessagePrefab.Create());

		private Transform Panel => wrapper.PanelPivot_0.transform;

		private string[] Labels()
		{
			Transform row = wrapper.ButtonsLists_0.transform;
			// Labels come in sibling order, so the assertions also check that the row's child
			// order follows the button positions.
			return Enumerable.Range(0, row.childCount).Select(i => row.GetChild(i).GetComponent<TextMeshProUGUI>().text).ToArray();
		}

		[Fact]
		public void Start_FindsThePartsAndShowsTheOpenedPanel()
		{
			Assert.NotNull(wrapper.AttachedMessage_0);
			Assert.All(new Component[] { wrapper.Image_0, wrapper.MainText_0, wrapper.TextMeshProUGUI_0, wrapper.ButtonsLists_0,
				wrapper.ImagePanel_0, wrapper.PanelPivot_0, wrapper.PanelAnimator_0 }, Assert.NotNull);
			Assert.True(wrapper.IsPanelOpened());
			Assert.True(Panel.gameObject.activeSelf && wrapper.ImagePanel_0.gameObject.activeSelf);
			Assert.Equal(new Vector2(0.5f, 0.5f), Panel.GetComponent<RectTransform>().pivot);
			Assert.Empty(Labels());
		}

		[Fact]
		public void Text_SetsTheMainText()
		{
			wrapper.BlocklyText = "Hello there";
			Assert.Equal("Hello there", wrapper.TextMeshProUGUI_0.text);
		}

		[Fact]
		public void Transparency_SetsTheBackgroundAlphaClamped()
		{
			wrapper.BlocklyTransparency = "40";
			// "40" becomes 40, so alpha is 1 - 0.4 = 0.6, compared to five decimals since 0.4 is
			// not exact in float; 250 clamps to exactly 0.
			Assert.Equal(0.6f, wrapper.Image_0.color.a, 5);
			wrapper.BlocklyTransparency = 250;
			Assert.Equal(0f, wrapper.Image_0.color.a);
		}

		[Fact]
		public void Position_PlacesThePanelAndReadsBack()
		{
			wrapper.DistanceToPlayer = "2";
			wrapper.OffsetX = 0.5;
			wrapper.OffsetY = "-1.5";
			// Distance 2 lands on z as -2; the offsets land on x and y unchanged.
			Assert.Equal(new Vector3(0.5f, -1.5f, -2f), Panel.localPosition);
			Assert.Equal(new object[] { 2f, 0.5f, -1.5f }, new object[] { wrapper.DistanceToPlayer, wrapper.OffsetX, wrapper.OffsetY });
		}

		[Fact]
		public void Alignment_SetsThePivotByRegisteredName()
		{
			wrapper.BlocklyHorizontalAlignment = Names + "HorizontalAlignment.Right";
			wrapper.BlocklyVerticalAlignment = Names + "VerticalAlignment.Top";
			// Right with Top gives (1, 1); Left with Bottom gives (0, 0).
			Assert.Equal(new Vector2(1, 1), Panel.GetComponent<RectTransform>().pivot);
			wrapper.BlocklyHorizontalAlignment = Names + "HorizontalAlignment.Left";
			wrapper.BlocklyVerticalAlignment = Names + "VerticalAlignment.Bottom";
			Assert.Equal(new Vector2(0, 0), Panel.GetComponent<RectTransform>().pivot);
		}

		[Fact]
		public void Image_HidesAndShows()
		{
			wrapper.HideImage();
			Assert.False(wrapper.ImagePanel_0.gameObject.activeSelf);
			wrapper.ShowImage();
			Assert.True(wrapper.ImagePanel_0.gameObject.activeSelf);
		}

		[Fact]
		public void Buttons_AddInsertRemoveAndClear()
		{
			wrapper.AddButton("A");
			wrapper.AddButton("C");
			wrapper.AddButtonOnPosition("B", "1");
			Assert.Equal(new[] { "A", "B", "C" }, Labels());
			wrapper.RemoveButton(0);
			Assert.Equal(new[] { "B", "C" }, Labels());
			wrapper.ClearButtons();
			Assert.Empty(Labels());
		}

		[Fact]
		public void ButtonClicked_ReportsThePositionAtTheTimeOfTheClick()
		{
			int clicked = -1;
			wrapper.ButtonClicked += index => clicked = index;
			wrapper.AddButton("A");
			wrapper.AddButton("B");
			// A is gone, so B now sits at 0 and the click reports 0, not the 1 it had when added.
			wrapper.RemoveButton(0);
			wrapper.ButtonsLists_0.transform.GetChild(0).GetComponent<Button>().onClick.Invoke();
			Assert.Equal(0, clicked);
		}

		[Fact]
		public void OpenAndClose_AtOnce()
		{
			string events = "";
			wrapper.PanelOpened += () => events += "opened ";
			wrapper.PanelClosed += () => events += "closed ";
			wrapper.ClosePanel();
			Assert.True(wrapper.IsPanelClosed());
			Assert.False(Panel.gameObject.activeSelf);
			Assert.Equal(0f, Panel.localScale.x);
			wrapper.OpenPanel();
			Assert.True(wrapper.IsPanelOpened());
			Assert.True(Panel.gameObject.activeSelf);
			Assert.Equal(Vector3.one, Panel.localScale);
			Assert.Equal("closed opened ", events);
		}

		[Fact]
		public void OpenWithAnimation_GrowsOverFramesThenRaisesOpened()
		{
			int opened = 0;
			wrapper.PanelOpened += () => opened++;
			wrapper.ClosePanel();
			// StartCoroutine runs the first step at once, so the state is opening before any
			// frame. With time 1 each frame moves the scale by deltaTime: 0 to 0.5, then 0.5 to 1,
			// which ends the loop and raises PanelOpened once.
			wrapper.AttachedMessage_0.StartCoroutine(wrapper.OpenPanelWithAnimation("1"));
			Assert.True(wrapper.IsPanelOpening());
			MonoBehaviour.RunFrame(0.5f);
			Assert.True(wrapper.IsPanelOpening());
			Assert.Equal(0.5f, Panel.localScale.x);
			Assert.Equal(0, opened);
			MonoBehaviour.RunFrame(0.5f);
			Assert.True(wrapper.IsPanelOpened());
			Assert.Equal(1f, Panel.localScale.x);
			Assert.Equal(1, opened);
		}

		[Fact]
		public void ValuesThatDoNotConvert_AreLoggedAndChangeNothing()
		{
			// Debug.LogError writes to the console, so output is captured here and restored in
			// finally.
			TextWriter console = Console.Out;
			StringWriter log = new StringWriter();
			Console.SetOut(log);
			try
			{
				// Seven values that don't convert: text for numbers and positions, a bare enum
				// name, a null text and a non-numeric time; each should log once and change
				// nothing.
				wrapper.BlocklyTransparency = "abc";
				wrapper.DistanceToPlayer = "far";
				wrapper.BlocklyHorizontalAlignment = "Left";
				wrapper.BlocklyText = null;
				wrapper.AddButtonOnPosition("B", "first");
				wrapper.RemoveButton("second");
				wrapper.AttachedMessage_0.StartCoroutine(wrapper.ClosePanelWithAnimation("soon"));
			}
			finally
			{
				Console.SetOut(console);
			}
			Assert.Equal(7, log.ToString().Split("does not convert").Length - 1);
			Assert.Equal(1f, wrapper.Image_0.color.a);
			Assert.Equal(new Vector3(0, 0, 0), Panel.localPosition);
			Assert.Equal(new Vector2(0.5f, 0.5f), Panel.GetComponent<RectTransform>().pivot);
			Assert.Equal("", wrapper.TextMeshProUGUI_0.text);
			Assert.True(wrapper.IsPanelOpened());
		}

		[Fact]
		public void ButtonPositionsOutOfRange_ChangeNothing()
		{
			wrapper.AddButton("A");
			// With one button, inserting at 2 or -1 and removing at 1 or -1 are refused; inserting
			// at 1, equal to the count, appends.
			wrapper.AddButtonOnPosition("B", 2);
			wrapper.AddButtonOnPosition("B", -1);
			wrapper.RemoveButton(1);
			wrapper.RemoveButton(-1);
			Assert.Equal(new[] { "A" }, Labels());
			wrapper.AddButtonOnPosition("B", 1);
			Assert.Equal(new[] { "A", "B" }, Labels());
		}

		[Fact]
		public void AnimationOfTimeZero_EndsAtOnce()
		{
			int closed = 0;
			wrapper.PanelClosed += () => closed++;
			// With time 0 the loop never runs, so the close finishes inside StartCoroutine's first
			// step and PanelClosed is raised once without any frame.
			wrapper.AttachedMessage_0.StartCoroutine(wrapper.ClosePanelWithAnimation(0));
			Assert.True(wrapper.IsPanelClosed());
			Assert.False(Panel.gameObject.activeSelf);
			Assert.Equal(1, closed);
		}

		[Fact]
		public void CloseDuringOpening_TakesOver()
		{
			string events = "";
			// This close happens before subscribing, so its event is not recorded.
			wrapper.ClosePanel();
			wrapper.PanelOpened += () => events += "opened ";
			wrapper.PanelClosed += () => events += "closed ";
			wrapper.AttachedMessage_0.StartCoroutine(wrapper.OpenPanelWithAnimation(1));
			MonoBehaviour.RunFrame(0.5f);
			// Starting the close bumps the animator's counter, so the open routine sees a newer
			// start at its next step and stops without ending, and PanelOpened is never raised.
			// The close then moves 0.5 to 0.25 to 0.
			wrapper.AttachedMessage_0.StartCoroutine(wrapper.ClosePanelWithAnimation(1));
			Assert.True(wrapper.IsPanelClosing());
			MonoBehaviour.RunFrame(0.25f);
			Assert.Equal(0.25f, Panel.localScale.x);
			MonoBehaviour.RunFrame(0.25f);
			Assert.True(wrapper.IsPanelClosed());
			Assert.False(Panel.gameObject.activeSelf);
			Assert.Equal("closed ", events);
		}
	}
}
