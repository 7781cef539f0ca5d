using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0
{
	/// <summary>
	/// Plays the platform's part: creates the object, builds its wrapper, and calls the wrapper's
	/// members as logic blocks read from standard input, one a line. "click N" and "wait S" stand for
	/// the player. After each line it prints what the panel shows.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Seconds a frame lasts; a power of two keeps the animation's sums exact.
		/// </summary>
		private const float Frame = 1 / 64f;

		public static void Main()
		{
			GameObject root = AttachedMessagePrefab.Create();
			AttachedMessageWrapper wrapper = new AttachedMessageWrapper(root);
			wrapper.ButtonClicked += index => Console.WriteLine($"event ButtonClicked {index}");
			wrapper.PanelOpened += () => Console.WriteLine("event PanelOpened");
			wrapper.PanelClosed += () => Console.WriteLine("event PanelClosed");
			Show(root.transform, "");
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				string[] words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)")
					.Select(match => match.Groups[1].Success ? match.Groups[1].Value : match.Groups[2].Value).ToArray();
				if (words.Length == 0)
				{
					continue;
				}
				Console.WriteLine("> " + line);
				try
				{
					Run(wrapper, words[0], words.Skip(1).ToArray());
				}
				catch (Exception e)
				{
					Console.WriteLine($"Error: {(e.InnerException ?? e).Message}");
				}
				Show(root.transform, "");
			}
		}

		private static void Run(AttachedMessageWrapper wrapper, string member, string[] args)
		{
			if (member == "click")
			{
				wrapper.ButtonsLists_0.transform.GetChild(int.Parse(args[0])).GetComponent<Button>().onClick.Invoke();
				return;
			}
			if (member == "wait")
			{
				for (float left = float.Parse(args[0], CultureInfo.InvariantCulture); left > 0; left -= Frame)
				{
					MonoBehaviour.RunFrame(Frame);
				}
				return;
			}
			PropertyInfo property = typeof(AttachedMessageWrapper).GetProperty(member);
			if (property != null && args.Length > 0)
			{
				property.SetValue(wrapper, args[0]);
				return;
			}
			object result = property != null ? property.GetValue(wrapper)
				: (typeof(AttachedMessageWrapper).GetMethod(member) ?? throw new MissingMemberException(nameof(AttachedMessageWrapper), member)).Invoke(wrapper, args);
			if (result is IEnumerator routine)
			{
				wrapper.AttachedMessage_0.StartCoroutine(routine);
			}
			else if (result != null)
			{
				Console.WriteLine(result);
			}
		}

		/// <summary>
		/// Prints the active objects under the transform with their text, alpha, position, scale and pivot.
		/// </summary>
		private static void Show(Transform transform, string indent)
		{
			GameObject shown = transform.gameObject;
			if (!shown.activeSelf)
			{
				return;
			}
			string line = indent + shown.name;
			TextMeshProUGUI text = shown.GetComponent<TextMeshProUGUI>();
			line += text == null ? "" : $" text \"{text.text}\"";
			Image image = shown.GetComponent<Image>();
			line += image == null ? "" : FormattableString.Invariant($" alpha {image.color.a}");
			line += transform is RectTransform rect ? $" position {rect.localPosition} scale {rect.localScale} pivot {rect.pivot}" : "";
			Console.WriteLine(line);
			for (int i = 0; i < transform.childCount; i++)
			{
				Show(transform.GetChild(i), indent + "  ");
			}
		}
	}
}
