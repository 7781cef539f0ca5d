// Stand-in for the VR platform's SDK (namespaces Varwin, Varwin.Public, Varwin.Data), which can't be
// had here: the wrapper's base class, the object's descriptor, the logic editor's attributes, and
// the helpers that the wrapper calls to convert values, word errors and catch what its calls throw.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Varwin.Data
{
	/// <summary>
	/// One component of the object, under the name that the wrapper looks it up by.
	/// </summary>
	public class ComponentReference
	{
		public string Name { get; set; }

		public Component Component { get; set; }
	}
}

namespace Varwin.Public
{
	using Varwin.Data;

	public class VarwinObject : MonoBehaviour
	{
	}

	public class VarwinObjectDescriptor : MonoBehaviour
	{
		public List<ComponentReference> Components { get; } = new List<ComponentReference>();
	}

	public class LocalizedTMPText : MonoBehaviour
	{
	}

	public class VariableAttribute : Attribute
	{
		public VariableAttribute(params string[] names)
		{
		}
	}

	public class IgnoreLogicEditorGetterAttribute : Attribute
	{
	}

	public class SourceTypeContainerAttribute : Attribute
	{
		public SourceTypeContainerAttribute(Type type)
		{
		}
	}

	public class VariableGroupAttribute : Attribute
	{
		public VariableGroupAttribute(string group)
		{
		}
	}

	public class CheckerAttribute : Attribute
	{
		public CheckerAttribute(params string[] names)
		{
		}
	}

	public class CheckerGroupAttribute : Attribute
	{
		public CheckerGroupAttribute(string group)
		{
		}
	}

	public class ActionAttribute : Attribute
	{
		public ActionAttribute(params string[] names)
		{
		}
	}

	public class ActionGroupAttribute : Attribute
	{
		public ActionGroupAttribute(string group)
		{
		}
	}

	public class ArgsFormatAttribute : Attribute
	{
		public ArgsFormatAttribute(params string[] formats)
		{
		}
	}

	public class LogicEventAttribute : Attribute
	{
		public LogicEventAttribute(params string[] names)
		{
		}
	}

	public class EventGroupAttribute : Attribute
	{
		public EventGroupAttribute(string group)
		{
		}
	}
}

namespace Varwin
{
	public abstract class Wrapper
	{
		protected Wrapper(GameObject gameObject)
		{
		}
	}

	/// <summary>
	/// Values that the logic editor passes by name, such as the members of an enum.
	/// </summary>
	public static class DynamicValueDictionary
	{
		private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static void Set(string name, object value) => values[name] = value;

		internal static bool TryGet(string name, out object value) => values.TryGetValue(name, out value);
	}

	public static class Validation
	{
		/// <summary>
		/// Converts the value to exactly the type asked, in the invariant culture; an enum is also
		/// found by the name it is registered under. False when the value does not convert.
		/// </summary>
		public static bool ValidateAndConvert(object value, Type type, out dynamic converted)
		{
			if (type.IsEnum && value is string name && DynamicValueDictionary.TryGet(name, out object registered))
			{
				value = registered;
			}
			try
			{
				converted = value == null ? null : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			}
			catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
			{
				converted = null;
			}
			return (object)converted != null;
		}
	}

	public static class TypeValidationUtils
	{
		public static string GetSetterValidateError(Wrapper wrapper, object value, string member) =>
			$"{wrapper.GetType().Name}.{member}: '{value}' does not convert to the member's type";

		public static string GetMethodValidateError(Wrapper wrapper, object value, string method, int argument) =>
			$"{wrapper.GetType().Name}.{method}: argument {argument}, '{value}', does not convert to its type";
	}

	/// <summary>
	/// Runs a call and logs what it throws against the game object instead of letting it out.
	/// </summary>
	public static class DebugUtils
	{
		public static T ExecuteFunctionWithTryCatch<T>(Func<T> function, GameObject gameObject)
		{
			try
			{
				return function();
			}
			catch (Exception e)
			{
				Debug.LogError(e.Message, gameObject);
				return default;
			}
		}

		public static void ExecuteActionWithTryCatch(Action action, GameObject gameObject) =>
			ExecuteFunctionWithTryCatch(() =>
			{
				action();
				return true;
			}, gameObject);

		public static Coroutine StartCoroutineWithTryCatch(IEnumerator routine, GameObject gameObject) =>
			gameObject.GetComponent<MonoBehaviour>().StartCoroutine(Catching(routine, gameObject));

		private static IEnumerator Catching(IEnumerator routine, GameObject gameObject)
		{
			while (ExecuteFunctionWithTryCatch(routine.MoveNext, gameObject))
			{
				yield return routine.Current;
			}
		}
	}
}
