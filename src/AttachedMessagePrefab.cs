using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Varwin.Data;
using Varwin.Public;

namespace Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0
{
	/// <summary>
	/// The object's prefab in its plainest working form: the root with its descriptor and
	/// AttachedMessage, and the panel with its background, text, image (a blank placeholder), buttons
	/// row, pivot and animator. The descriptor lists each component under the name the wrapper reads.
	/// </summary>
	public static class AttachedMessagePrefab
	{
		public static GameObject Create()
		{
			GameObject root = new GameObject("AttachedMessage");
			VarwinObjectDescriptor descriptor = root.AddComponent<VarwinObjectDescriptor>();
			AttachedMessage message = root.AddComponent<AttachedMessage>();
			GameObject panel = new GameObject("Panel");
			panel.AddComponent<RectTransform>();
			panel.transform.SetParent(root.transform);
			message.Background = panel.AddComponent<Image>();
			message.PanelPivot = panel.AddComponent<PanelPivot>();
			message.PanelAnimator = panel.AddComponent<PanelAnimator>();
			GameObject text = Child("MainText", panel);
			TextMeshProUGUI textMesh = text.AddComponent<TextMeshProUGUI>();
			message.MainText = text.AddComponent<MainTextPanel>();
			GameObject image = Child("Image", panel);
			Image picture = image.AddComponent<Image>();
			message.ImagePanel = image.AddComponent<ImagePanel>();
			message.ButtonsLists = Child("Buttons", panel).AddComponent<ButtonsLists>();
			foreach ((string name, Component component) in new (string, Component)[]
			{
				("Image_0", message.Background), ("Image_1", picture), ("MainText_0", message.MainText),
				("TextMeshProUGUI_0", textMesh), ("ButtonsLists_0", message.ButtonsLists),
				("ImagePanel_0", message.ImagePanel), ("PanelPivot_0", message.PanelPivot),
				("PanelAnimator_0", message.PanelAnimator)
			})
			{
				descriptor.Components.Add(new ComponentReference { Name = name, Component = component });
			}
			return root;
		}

		private static GameObject Child(string name, GameObject parent)
		{
			GameObject child = new GameObject(name);
			child.transform.SetParent(parent.transform);
			return child;
		}
	}
}
