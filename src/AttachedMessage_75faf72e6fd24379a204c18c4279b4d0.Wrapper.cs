/*
 * Exposes an attached message panel to the Varwin logic editor. The constructor takes the
 * VarwinObjectDescriptor from the given GameObject, finds the panel's VarwinObject and a set of
 * named components through it, subscribes to the panel's three events and registers the alignment
 * enum values in DynamicValueDictionary. Each property, checker and action forwards to
 * AttachedMessage_0. Members that take input first convert their dynamic input with
 * Validation.ValidateAndConvert; if conversion fails they log through TypeValidationUtils and
 * return without touching the panel. Calls that reach the panel go through DebugUtils helpers
 * together with the descriptor's GameObject, and panel events come back through the *Invoke
 * methods, which re-raise them as this wrapper's own logic events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Varwin;
using Varwin.Public;
using TMPro;
using Varwin.Data;


namespace Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0
{
	/// <summary>
	/// Passes the GameObject to the Wrapper base constructor and keeps read-only references that
	/// are resolved once in the constructor and never reassigned afterwards.
	/// </summary>
	public class AttachedMessageWrapper : Wrapper
	{
		
		/// <summary>
		/// Taken from the root GameObject passed to the constructor. Every later lookup goes
		/// through it, and its gameObject is handed to each DebugUtils call.
		/// </summary>
		public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
		
		/// <summary>
		/// The panel component that every property, checker and action forwards to, and whose
		/// events are re-raised by this wrapper.
		/// </summary>
		public readonly AttachedMessage AttachedMessage_0;
							
		/// <summary>
		/// Like each field after it, this one is filled from the descriptor's Components list by
		/// exact name. It stays null when no entry has that name.
		/// </summary>
		public readonly ButtonsSettings ButtonsSettings_0;
							
		public readonly TextSettings TextSettings_0;
							
		public readonly CanvasScaler CanvasScaler_0;
							
		public readonly GraphicRaycaster GraphicRaycaster_0;
							
		public readonly ContentSizeFitter ContentSizeFitter_0;
							
		public readonly VerticalLayoutGroup VerticalLayoutGroup_0;
							
		public readonly AspectRatioFitter AspectRatioFitter_0;
							
		public readonly Image Image_0;
							
		public readonly VerticalLayoutGroup VerticalLayoutGroup_1;
							
		public readonly Image Image_1;
							
		public readonly CanvasScaler CanvasScaler_1;
							
		public readonly GraphicRaycaster GraphicRaycaster_1;
							
		public readonly ContentSizeFitter ContentSizeFitter_1;
							
		public readonly VerticalLayoutGroup VerticalLayoutGroup_2;
							
		public readonly Image Image_2;
							
		public readonly VerticalLayoutGroup VerticalLayoutGroup_3;
							
		public readonly ButtonsLists ButtonsLists_0;
							
		public readonly MainTextPanel MainText_0;
							
		public readonly TextMeshProUGUI TextMeshProUGUI_0;
							
		public readonly ContentSizeFitter ContentSizeFitter_2;
							
		public readonly HorizontalLayoutGroup HorizontalLayoutGroup_0;
							
		public readonly ImagePanel ImagePanel_0;
							
		public readonly PanelPivot PanelPivot_0;
							
		public readonly PanelAnimator PanelAnimator_0;
							
		public readonly PanelRounding PanelRounding_0;
							
		public readonly PanelRounding PanelRounding_1;
							
		public readonly Varwin.Public.LocalizedTMPText LocalizedTMPText_0;
		
		/// <summary>
		/// Order matters: the descriptor comes first because both the panel lookup and every named
		/// lookup go through it, and the panel's events are subscribed only after AttachedMessage_0
		/// has been assigned.
		/// </summary>
		public AttachedMessageWrapper(UnityEngine.GameObject gameObject) : base(gameObject)
		{
			// GetComponent searches only this GameObject and not its children, so the descriptor
			// has to be on the object passed in.
			VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
			
			
			// Passing true lets GetComponentInChildren include inactive objects as well as the
			// root itself, and it returns the first VarwinObject it finds. The explicit cast
			// throws InvalidCastException if that component is another VarwinObject type. A null
			// result passes the cast but fails when the events are subscribed below.
			AttachedMessage_0 = (AttachedMessage)VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
			
			// Where plus FirstOrDefault picks the first entry whose Name equals the key exactly,
			// so later duplicates are ignored. With no match, ?. yields null and the field stays
			// null instead of throwing. A match whose Component has another type makes the cast
			// throw.
			ButtonsSettings_0 = (ButtonsSettings)VarwinObjectDescriptor.Components.Where(x => x.Name == "ButtonsSettings_0").FirstOrDefault()?.Component;
			
			TextSettings_0 = (TextSettings)VarwinObjectDescriptor.Components.Where(x => x.Name == "TextSettings_0").FirstOrDefault()?.Component;
			
			CanvasScaler_0 = (CanvasScaler)VarwinObjectDescriptor.Components.Where(x => x.Name == "CanvasScaler_0").FirstOrDefault()?.Component;
			
			GraphicRaycaster_0 = (GraphicRaycaster)VarwinObjectDescriptor.Components.Where(x => x.Name == "GraphicRaycaster_0").FirstOrDefault()?.Component;
			
			ContentSizeFitter_0 = (ContentSizeFitter)VarwinObjectDescriptor.Components.Where(x => x.Name == "ContentSizeFitter_0").FirstOrDefault()?.Component;
			
			VerticalLayoutGroup_0 = (VerticalLayoutGroup)VarwinObjectDescriptor.Components.Where(x => x.Name == "VerticalLayoutGroup_0").FirstOrDefault()?.Component;
			
			AspectRatioFitter_0 = (AspectRatioFitter)VarwinObjectDescriptor.Components.Where(x => x.Name == "AspectRatioFitter_0").FirstOrDefault()?.Component;
			
			Image_0 = (Image)VarwinObjectDescriptor.Components.Where(x => x.Name == "Image_0").FirstOrDefault()?.Component;
			
			VerticalLayoutGroup_1 = (VerticalLayoutGroup)VarwinObjectDescriptor.Components.Where(x => x.Name == "VerticalLayoutGroup_1").FirstOrDefault()?.Component;
			
			Image_1 = (Image)VarwinObjectDescriptor.Components.Where(x => x.Name == "Image_1").FirstOrDefault()?.Component;
			
			CanvasScaler_1 = (CanvasScaler)VarwinObjectDescriptor.Components.Where(x => x.Name == "CanvasScaler_1").FirstOrDefault()?.Component;
			
			GraphicRaycaster_1 = (GraphicRaycaster)VarwinObjectDescriptor.Components.Where(x => x.Name == "GraphicRaycaster_1").FirstOrDefault()?.Component;
			
			ContentSizeFitter_1 = (ContentSizeFitter)VarwinObjectDescriptor.Components.Where(x => x.Name == "ContentSizeFitter_1").FirstOrDefault()?.Component;
			
			VerticalLayoutGroup_2 = (VerticalLayoutGroup)VarwinObjectDescriptor.Components.Where(x => x.Name == "VerticalLayoutGroup_2").FirstOrDefault()?.Component;
			
			Image_2 = (Image)VarwinObjectDescriptor.Components.Where(x => x.Name == "Image_2").FirstOrDefault()?.Component;
			
			VerticalLayoutGroup_3 = (VerticalLayoutGroup)VarwinObjectDescriptor.Components.Where(x => x.Name == "VerticalLayoutGroup_3").FirstOrDefault()?.Component;
			
			ButtonsLists_0 = (ButtonsLists)VarwinObjectDescriptor.Components.Where(x => x.Name == "ButtonsLists_0").FirstOrDefault()?.Component;
			
			// The key is the string MainText_0 while the cast type is MainTextPanel. The lookup
			// matches on the key only, so the type name plays no part in finding it.
			MainText_0 = (MainTextPanel)VarwinObjectDescriptor.Components.Where(x => x.Name == "MainText_0").FirstOrDefault()?.Component;
			
			TextMeshProUGUI_0 = (TextMeshProUGUI)VarwinObjectDescriptor.Components.Where(x => x.Name == "TextMeshProUGUI_0").FirstOrDefault()?.Component;
			
			ContentSizeFitter_2 = (ContentSizeFitter)VarwinObjectDescriptor.Components.Where(x => x.Name == "ContentSizeFitter_2").FirstOrDefault()?.Component;
			
			HorizontalLayoutGroup_0 = (HorizontalLayoutGroup)VarwinObjectDescriptor.Components.Where(x => x.Name == "HorizontalLayoutGroup_0").FirstOrDefault()?.Component;
			
			ImagePanel_0 = (ImagePanel)VarwinObjectDescriptor.Components.Where(x => x.Name == "ImagePanel_0").FirstOrDefault()?.Component;
			
			PanelPivot_0 = (PanelPivot)VarwinObjectDescriptor.Components.Where(x => x.Name == "PanelPivot_0").FirstOrDefault()?.Component;
			
			PanelAnimator_0 = (PanelAnimator)VarwinObjectDescriptor.Components.Where(x => x.Name == "PanelAnimator_0").FirstOrDefault()?.Component;
			
			PanelRounding_0 = (PanelRounding)VarwinObjectDescriptor.Components.Where(x => x.Name == "PanelRounding_0").FirstOrDefault()?.Component;
			
			PanelRounding_1 = (PanelRounding)VarwinObjectDescriptor.Components.Where(x => x.Name == "PanelRounding_1").FirstOrDefault()?.Component;
			
			LocalizedTMPText_0 = (Varwin.Public.LocalizedTMPText)VarwinObjectDescriptor.Components.Where(x => x.Name == "LocalizedTMPText_0").FirstOrDefault()?.Component;
			// These three subscriptions are the only link from the panel's events to this
			// wrapper's logic events. Without them, ButtonClicked, PanelOpened and PanelClosed
			// would never be raised.
			AttachedMessage_0.ButtonClicked += ButtonClickedInvoke;
			AttachedMessage_0.PanelOpened += PanelOpenedInvoke;
			AttachedMessage_0.PanelClosed += PanelClosedInvoke;
			// Pairs each HorizontalAlignment value with a key built from namespace, enum name and
			// member name. For example, the key ending in HorizontalAlignment.Left maps to
			// HorizontalAlignment.Left, so the keys must spell those names exactly.
			DynamicValueDictionary.Set("Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0.HorizontalAlignment.Left", HorizontalAlignment.Left);
			DynamicValueDictionary.Set("Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0.HorizontalAlignment.Center", HorizontalAlignment.Center);
			DynamicValueDictionary.Set("Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0.HorizontalAlignment.Right", HorizontalAlignment.Right);
			// Same scheme for the three VerticalAlignment values. Top, Center and Bottom each get
			// their own fully qualified key.
			DynamicValueDictionary.Set("Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0.VerticalAlignment.Top", VerticalAlignment.Top);
			DynamicValueDictionary.Set("Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0.VerticalAlignment.Center", VerticalAlignment.Center);
			DynamicValueDictionary.Set("Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0.VerticalAlignment.Bottom", VerticalAlignment.Bottom);
		}

		
		/// <summary>
		/// Readable and writable float. IgnoreLogicEditorGetter is applied, but the C# getter still
		/// returns the panel's current value to any code that calls it directly.
		/// </summary>
		[Variable("Distance to player (m)", null, null, null, null, null, null, "距离 到 玩家（公尺）", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "플레이어까지 거리(미터)", null, null, null, null, null, null, "Расстояние до игрока (м)")]
		[IgnoreLogicEditorGetter]
		[SourceTypeContainer(typeof(float))]
		public dynamic DistanceToPlayer
		{
			// The lambda reads the panel's property when ExecuteFunctionWithTryCatch runs it, and
			// the result is returned as dynamic.
			get => DebugUtils.ExecuteFunctionWithTryCatch(() => AttachedMessage_0.DistanceToPlayer,
							VarwinObjectDescriptor.gameObject);
			set
			{
				// When the value cannot be converted to float, the error names DistanceToPlayer
				// and the setter returns, so the panel keeps its previous value.
				if (!Validation.ValidateAndConvert(value, typeof(float), out dynamic __converted_value))
				{
					Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(DistanceToPlayer)));
					return;
				}
				// Only the converted value is forwarded, never the raw input. Because
				// __converted_value is dynamic, the assignment to the panel's property binds at
				// run time.
				DebugUtils.ExecuteActionWithTryCatch(() => AttachedMessage_0.DistanceToPlayer = __converted_value,
							VarwinObjectDescriptor.gameObject);
			}
		}
						
		
		/// <summary>
		/// Write-only, because there is no getter. The value must convert to this namespace's
		/// HorizontalAlignment enum, which is written with global:: so it resolves from the root
		/// namespace rather than from any nearer type of that name.
		/// </summary>
		[Variable("Panel horizontal alignment", null, null, null, null, null, null, "面板水平對齊", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 수직 정렬", null, null, null, null, null, null, "Горизонтальное выравнивание панели")]
		[SourceTypeContainer(typeof(global::Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0.HorizontalAlignment))]
		public dynamic BlocklyHorizontalAlignment
		{
			set
			{
				// A value that fails conversion is logged under BlocklyHorizontalAlignment and
				// dropped, leaving the panel's alignment as it was.
				if (!Validation.ValidateAndConvert(value, typeof(global::Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0.HorizontalAlignment), out dynamic __converted_value))
				{
					Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(BlocklyHorizontalAlignment)));
					return;
				}
				DebugUtils.ExecuteActionWithTryCatch(() => AttachedMessage_0.BlocklyHorizontalAlignment = __converted_value,
							VarwinObjectDescriptor.gameObject);
			}
		}
						
		
		/// <summary>
		/// Write-only counterpart for VerticalAlignment, following the same validate, log and
		/// return path as the horizontal setter.
		/// </summary>
		[Variable("Panel vertical alignment", null, null, null, null, null, null, "面板垂直對齊", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 수직 정렬", null, null, null, null, null, null, "Вертикальное выравнивание панели")]
		[SourceTypeContainer(typeof(global::Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0.VerticalAlignment))]
		public dynamic BlocklyVerticalAlignment
		{
			set
			{
				if (!Validation.ValidateAndConvert(value, typeof(global::Varwin.Types.AttachedMessage_75faf72e6fd24379a204c18c4279b4d0.VerticalAlignment), out dynamic __converted_value))
				{
					Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(BlocklyVerticalAlignment)));
					return;
				}
				DebugUtils.ExecuteActionWithTryCatch(() => AttachedMessage_0.BlocklyVerticalAlignment = __converted_value,
							VarwinObjectDescriptor.gameObject);
			}
		}
						
		
		/// <summary>
		/// OffsetX and OffsetY share the VariableGroup Offset. Both are readable and writable
		/// floats whose converted values are passed to the panel unchanged.
		/// </summary>
		[VariableGroup("Offset")]
		[Variable("Panel X offset (м)", null, null, null, null, null, null, "面板 X 偏移（米）", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 X 오프셋(미터)", null, null, null, null, null, null, "Сдвиг панели по оси X (м)")]
		[IgnoreLogicEditorGetter]
		[SourceTypeContainer(typeof(float))]
		public dynamic OffsetX
		{
			get => DebugUtils.ExecuteFunctionWithTryCatch(() => AttachedMessage_0.OffsetX,
							VarwinObjectDescriptor.gameObject);
			set
			{
				// A failed float conversion logs under OffsetX and returns, so a bad Y value set
				// later is handled on its own and does not affect X.
				if (!Validation.ValidateAndConvert(value, typeof(float), out dynamic __converted_value))
				{
					Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(OffsetX)));
					return;
				}
				DebugUtils.ExecuteActionWithTryCatch(() => AttachedMessage_0.OffsetX = __converted_value,
							VarwinObjectDescriptor.gameObject);
			}
		}
						
		
		[VariableGroup("Offset")]
		[Variable("Panel Y offset (м)", null, null, null, null, null, null, "面板 Y 偏移（米）", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 Y 오프셋(미터)", null, null, null, null, null, null, "Сдвиг панели по оси Y (м)")]
		[IgnoreLogicEditorGetter]
		[SourceTypeContainer(typeof(float))]
		public dynamic OffsetY
		{
			get => DebugUtils.ExecuteFunctionWithTryCatch(() => AttachedMessage_0.OffsetY,
							VarwinObjectDescriptor.gameObject);
			set
			{
				if (!Validation.ValidateAndConvert(value, typeof(float), out dynamic __converted_value))
				{
					Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(OffsetY)));
					return;
				}
				DebugUtils.ExecuteActionWithTryCatch(() => AttachedMessage_0.OffsetY = __converted_value,
							VarwinObjectDescriptor.gameObject);
			}
		}
						
		
		/// <summary>
		/// Write-only. The wrapper checks only that the value converts to float and does not
		/// enforce the 0..100 range in the label, so 150 reaches the panel as 150f.
		/// </summary>
		[Variable("Panel transparency (0..100%)", null, null, null, null, null, null, "面板透明度 (0..100%)", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 투명도 [0-100%]", null, null, null, null, null, null, "Прозрачность панели (0..100%)")]
		[SourceTypeContainer(typeof(float))]
		public dynamic BlocklyTransparency
		{
			set
			{
				if (!Validation.ValidateAndConvert(value, typeof(float), out dynamic __converted_value))
				{
					Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(BlocklyTransparency)));
					return;
				}
				DebugUtils.ExecuteActionWithTryCatch(() => AttachedMessage_0.BlocklyTransparency = __converted_value,
							VarwinObjectDescriptor.gameObject);
			}
		}
						
		
		/// <summary>
		/// Write-only string. Once conversion succeeds, the text is passed to the panel exactly as
		/// converted.
		/// </summary>
		[Variable("Text", null, null, null, null, null, null, "文字", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "텍스트", null, null, null, null, null, null, "Текст")]
		[SourceTypeContainer(typeof(string))]
		public dynamic BlocklyText
		{
			set
			{
				if (!Validation.ValidateAndConvert(value, typeof(string), out dynamic __converted_value))
				{
					Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(BlocklyText)));
					return;
				}
				DebugUtils.ExecuteActionWithTryCatch(() => AttachedMessage_0.BlocklyText = __converted_value,
							VarwinObjectDescriptor.gameObject);
			}
		}
					
						
				
		/// <summary>
		/// Each of the four checkers in panelAnimationCheckers returns the panel's answer for one
		/// animation state through ExecuteFunctionWithTryCatch. They take no input, so nothing is
		/// validated.
		/// </summary>
		[CheckerGroup("panelAnimationCheckers")]
		[Checker("panel is opening", null, null, null, null, null, null, "面板正在打開", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 열리는 중", null, null, null, null, null, null, "панель в процессе открытия")]
		public bool IsPanelOpening() => DebugUtils.ExecuteFunctionWithTryCatch(() => AttachedMessage_0.IsPanelOpening(),
							VarwinObjectDescriptor.gameObject);
										
									
				
		/// <summary>
		/// Reports the closing state, read from the panel at the moment of the call.
		/// </summary>
		[CheckerGroup("panelAnimationCheckers")]
		[Checker("panel is closing", null, null, null, null, null, null, "面板正在關閉", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 닫히는 중", null, null, null, null, null, null, "панель в процессе закрытия")]
		public bool IsPanelClosing() => DebugUtils.ExecuteFunctionWithTryCatch(() => AttachedMessage_0.IsPanelClosing(),
							VarwinObjectDescriptor.gameObject);
										
									
				
		/// <summary>
		/// Reports the closed state. It is a separate call from IsPanelClosing, and this wrapper
		/// does not combine the two.
		/// </summary>
		[CheckerGroup("panelAnimationCheckers")]
		[Checker("panel is closed", null, null, null, null, null, null, "面板已關閉", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 닫힘", null, null, null, null, null, null, "панель закрыта")]
		public bool IsPanelClosed() => DebugUtils.ExecuteFunctionWithTryCatch(() => AttachedMessage_0.IsPanelClosed(),
							VarwinObjectDescriptor.gameObject);
										
									
				
		/// <summary>
		/// Reports the opened state, the last of the four checkers.
		/// </summary>
		[CheckerGroup("panelAnimationCheckers")]
		[Checker("panel is opened", null, null, null, null, null, null, "面板已打開", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 열림", null, null, null, null, null, null, "панель открыта")]
		public bool IsPanelOpened() => DebugUtils.ExecuteFunctionWithTryCatch(() => AttachedMessage_0.IsPanelOpened(),
							VarwinObjectDescriptor.gameObject);
										
									
				
		/// <summary>
		/// ShowImage and HideImage share the ImageVisibility group and take no arguments, so they
		/// go straight to the panel.
		/// </summary>
		[ActionGroup("ImageVisibility")]
		[Action("Show image", null, null, null, null, null, null, "顯示圖片", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이미지 표시", null, null, null, null, null, null, "Показать изображение панели")] 
		public void ShowImage() => DebugUtils.ExecuteActionWithTryCatch(()=> AttachedMessage_0.ShowImage(),
							VarwinObjectDescriptor.gameObject);
							
									
				
		/// <summary>
		/// Counterpart of ShowImage, sent to the panel the same way.
		/// </summary>
		[ActionGroup("ImageVisibility")]
		[Action("Hide image", null, null, null, null, null, null, "隱藏影像", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이미지 숨기기", null, null, null, null, null, null, "Скрыть изображение панели")] 
		public void HideImage() => DebugUtils.ExecuteActionWithTryCatch(()=> AttachedMessage_0.HideImage(),
							VarwinObjectDescriptor.gameObject);
							
									
				
		/// <summary>
		/// Shares its Action label with AddButtonOnPosition and differs only in ArgsFormat, which
		/// has one {%} per parameter.
		/// </summary>
		[Action("Add button", null, null, null, null, null, null, "添加 按钮", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "버튼 추가", null, null, null, null, null, null, "Добавить кнопку")]
		[ArgsFormat("with text {%}", null, null, null, null, null, null, "有文字 {%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} 텍스트 포함", null, null, null, null, null, null, "с текстом {%}")]
		public void AddButton([SourceTypeContainer(typeof(string))]dynamic text)
		{
			// A failed conversion is logged with argument index 0. After that, the dynamic value
			// is cast back to string to match the panel method's typed signature.
			if (!Validation.ValidateAndConvert(text, typeof(string), out dynamic __converted_text))
			{
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, text, nameof(AddButton), 0));
				return;
			}
			DebugUtils.ExecuteActionWithTryCatch(()=> AttachedMessage_0.AddButton((string)__converted_text),
							VarwinObjectDescriptor.gameObject);
		}
									
										
				
		/// <summary>
		/// Overload-like variant that places the new button at a given position. Index handling is
		/// left entirely to the panel.
		/// </summary>
		[Action("Add button", null, null, null, null, null, null, "添加 按钮", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "버튼 추가", null, null, null, null, null, null, "Добавить кнопку")]
		[ArgsFormat("with text {%} on position {%}", null, null, null, null, null, null, "有文字 {%} 就位{%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} 위치에 {%} 텍스트 있음", null, null, null, null, null, null, "с текстом {%} на позицию №{%}")]
		public void AddButtonOnPosition([SourceTypeContainer(typeof(string))]dynamic text,[SourceTypeContainer(typeof(int))]dynamic position)
		{
			// Arguments are checked in order. A bad text returns before position is examined, so
			// only the first failing argument is logged, with index 0 for text and 1 for position.
			if (!Validation.ValidateAndConvert(text, typeof(string), out dynamic __converted_text))
			{
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, text, nameof(AddButtonOnPosition), 0));
				return;
			}
			if (!Validation.ValidateAndConvert(position, typeof(int), out dynamic __converted_position))
			{
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, position, nameof(AddButtonOnPosition), 1));
				return;
			}
			// Both casts turn the dynamic converted values back into string and int so the call
			// binds to the panel's typed method.
			DebugUtils.ExecuteActionWithTryCatch(()=> AttachedMessage_0.AddButtonOnPosition((string)__converted_text,(int)__converted_position),
							VarwinObjectDescriptor.gameObject);
		}
									
										
				
		/// <summary>
		/// The position only has to convert to int here. Whether it lies inside the current button
		/// list is decided by the panel.
		/// </summary>
		[Action("Remove button", null, null, null, null, null, null, "刪除按鈕", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "버튼 제거", null, null, null, null, null, null, "Удалить кнопку")]
		[ArgsFormat("from position #{%}", null, null, null, null, null, null, "從位置＃{%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 표시{%}", null, null, null, null, null, null, "с позиции №{%}")]
		public void RemoveButton([SourceTypeContainer(typeof(int))]dynamic position)
		{
			if (!Validation.ValidateAndConvert(position, typeof(int), out dynamic __converted_position))
			{
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, position, nameof(RemoveButton), 0));
				return;
			}
			DebugUtils.ExecuteActionWithTryCatch(()=> AttachedMessage_0.RemoveButton((int)__converted_position),
							VarwinObjectDescriptor.gameObject);
		}
									
										
				
		/// <summary>
		/// Takes no arguments, so the call is forwarded at once with no validation step.
		/// </summary>
		[Action("Remove all buttons", null, null, null, null, null, null, "刪除所有按鈕", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "모든 버튼 제거", null, null, null, null, null, null, "Удалить все кнопки")] 
		public void ClearButtons() => DebugUtils.ExecuteActionWithTryCatch(()=> AttachedMessage_0.ClearButtons(),
							VarwinObjectDescriptor.gameObject);
							
									
				
		/// <summary>
		/// Immediate show, in group panelControlling. The animated versions further down take a
		/// duration instead.
		/// </summary>
		[ActionGroup("panelControlling")]
		[Action("Show panel", null, null, null, null, null, null, "顯示面板", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 표시", null, null, null, null, null, null, "Отобразить панель")] 
		public void OpenPanel() => DebugUtils.ExecuteActionWithTryCatch(()=> AttachedMessage_0.OpenPanel(),
							VarwinObjectDescriptor.gameObject);
							
									
				
		/// <summary>
		/// Immediate hide, the counterpart of OpenPanel in the same group.
		/// </summary>
		[ActionGroup("panelControlling")]
		[Action("Hide panel", null, null, null, null, null, null, "隱藏面板", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 숨기기", null, null, null, null, null, null, "Скрыть панель")] 
		public void ClosePanel() => DebugUtils.ExecuteActionWithTryCatch(()=> AttachedMessage_0.ClosePanel(),
							VarwinObjectDescriptor.gameObject);
							
									
				
		/// <summary>
		/// Because this is an iterator, nothing in the body runs until the caller starts
		/// enumerating it. Validation therefore happens on the first MoveNext, not at the call.
		/// </summary>
		[ActionGroup("panelAnimatedControlling")]
		[Action("Show panel in", null, null, null, null, null, null, "顯示面板於", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "피녈 표시", null, null, null, null, null, null, "Отобразить панель с анимацией длительностью")]
		[ArgsFormat("{%}s with animation", null, null, null, null, null, null, "{%}s 帶動畫", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "애니메이션 포함 {%}초", null, null, null, null, null, null, "{%}с")]
		public IEnumerator OpenPanelWithAnimation([SourceTypeContainer(typeof(float))]dynamic time)
		{
			if (!Validation.ValidateAndConvert(time, typeof(float), out dynamic __converted_time))
			{
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, time, nameof(OpenPanelWithAnimation), 0));
				// yield break ends this coroutine at once, so a caller waiting on it continues
				// with no animation having started.
				yield break;
			}
			// The panel's iterator is created only after validation passes. It is then handed,
			// with the GameObject, to StartCoroutineWithTryCatch, and whatever that returns is
			// yielded.
			yield return DebugUtils.StartCoroutineWithTryCatch(AttachedMessage_0.OpenPanelWithAnimation((float)__converted_time),
							VarwinObjectDescriptor.gameObject);
		}
									
										
				
		/// <summary>
		/// Closing counterpart of OpenPanelWithAnimation, following the same lazy validation and
		/// the same early exit on a bad duration.
		/// </summary>
		[ActionGroup("panelAnimatedControlling")]
		[Action("Hide panel in", null, null, null, null, null, null, "隱藏面板於", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 숨기기", null, null, null, null, null, null, "Скрыть панель с анимацией длительностью")]
		[ArgsFormat("{%}s with animation", null, null, null, null, null, null, "{%}s 帶動畫", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "애니메이션 포함 {%}초", null, null, null, null, null, null, "{%}с")]
		public IEnumerator ClosePanelWithAnimation([SourceTypeContainer(typeof(float))]dynamic time)
		{
			if (!Validation.ValidateAndConvert(time, typeof(float), out dynamic __converted_time))
			{
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, time, nameof(ClosePanelWithAnimation), 0));
				yield break;
			}
			// As with opening, the panel's iterator is built only for a duration that converted to
			// float.
			yield return DebugUtils.StartCoroutineWithTryCatch(AttachedMessage_0.ClosePanelWithAnimation((float)__converted_time),
							VarwinObjectDescriptor.gameObject);
		}
									
										
				
		/// <summary>
		/// Uses the panel's own ButtonEvent delegate type, so ButtonClickedInvoke's int parameter
		/// matches the panel event it is subscribed to in the constructor.
		/// </summary>
		[LogicEvent("Button clicked", null, null, null, null, null, null, "按鈕點擊了", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "버튼 클릭됨", null, null, null, null, null, null, "Нажата кнопка")]
		[ArgsFormat("#{%}", null, null, null, null, null, null, "○{%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "#{%}", null, null, null, null, null, null, "№{%}")]
		public event AttachedMessage.ButtonEvent ButtonClicked;
		/// <summary>
		/// The constructor subscribes it to the panel; the null-conditional call makes a click with
		/// no logic subscribers a no-op.
		/// </summary>
		public void ButtonClickedInvoke(int index) => ButtonClicked?.Invoke(index);
									
						
				
		[EventGroup("panelAnimatedEvents")]
		[LogicEvent("Panel opened", null, null, null, null, null, null, "面板打開", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 열림", null, null, null, null, null, null, "Панель открыта")]
		public event AttachedMessage.PanelEvent PanelOpened;
		/// <summary>
		/// Same forwarding pattern as ButtonClickedInvoke, but for the parameterless PanelEvent
		/// raised when the panel reports it has opened.
		/// </summary>
		public void PanelOpenedInvoke() => PanelOpened?.Invoke();
									
						
				
		[EventGroup("panelAnimatedEvents")]
		[LogicEvent("Panel closed", null, null, null, null, null, null, "面板關閉", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 닫힘", null, null, null, null, null, null, "Панель закрыта")]
		public event AttachedMessage.PanelEvent PanelClosed;
		/// <summary>
		/// Forwards the panel's PanelClosed in the same way, with the null-conditional making it a
		/// no-op when nothing is attached.
		/// </summary>
		public void PanelClosedInvoke() => PanelClosed?.Invoke();
	}
}
