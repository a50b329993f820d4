// Stand-in of the Varwin player's Blockly runtime: the comparisons, lists, sums, strings and casts
// that the generated scene logic calls, the subscription of its handlers, and its block logger.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Varwin
{
	public interface IBlocklyLogger
	{
		void Log(string blockId);
	}

	// The player's logger lights up the running block in Blockly's debugger; no debugger runs here.
	public class BlocklyLogger : IBlocklyLogger
	{
		public static IBlocklyLogger EnterScope(string scopeId)
		{
			return new BlocklyLogger();
		}

		public static void ExitScope(IBlocklyLogger logger)
		{
		}

		public void Log(string blockId)
		{
		}
	}

	public static class LogicUtils
	{
		// Each raise of the target's event starts the logic's private coroutine of that name.
		public static void AddEventHandler(SceneLogic logic, object target, string eventName, string handlerName)
		{
			MethodInfo handler = logic.GetType().GetMethod(handlerName, BindingFlags.Instance | BindingFlags.NonPublic);
			EventRaised raised = args => logic.StartCoroutine((IEnumerator)handler.Invoke(logic, args));
			target.GetType().GetEvent(eventName).AddEventHandler(target, raised);
		}
	}

	public static class VCompare
	{
		public static bool NotEmpty(object value)
		{
			return value is bool flag ? flag : value is string text ? text.Length > 0 : value != null;
		}

		public static new bool Equals(object a, object b)
		{
			return IsNumber(a) && IsNumber(b) ? Convert.ToDouble(a) == Convert.ToDouble(b) : object.Equals(a, b);
		}

		public static bool NotEquals(object a, object b)
		{
			return !Equals(a, b);
		}

		public static bool GreaterOrEquals(object a, object b)
		{
			return Convert.ToDouble(a) >= Convert.ToDouble(b);
		}

		public static bool IsContainObject(object zone, object target)
		{
			return ((Wrapper)zone).IsContainObject(target);
		}

		private static bool IsNumber(object value)
		{
			return value is sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal;
		}
	}

	public static class VList
	{
		// Blockly counts from 1; 0 stands for an item that the list lacks.
		public static int GetItemIndexOf(IList list, object item)
		{
			return list.IndexOf(item) + 1;
		}

		public static List<object> GetSubList(IList list, string where1, int at1, string where2, int at2)
		{
			List<object> subList = new List<object>();
			for (int index = Position(list, where1, at1); index <= Position(list, where2, at2); index++)
			{
				subList.Add(list[index]);
			}
			return subList;
		}

		private static int Position(IList list, string where, int at)
		{
			switch (where)
			{
				case "FIRST":
					return 0;
				case "LAST":
					return list.Count - 1;
				case "FROM_END":
					return list.Count - at;
				default:
					return at - 1;
			}
		}
	}

	public static class VMath
	{
		public static double Sum(object a, object b)
		{
			return Convert.ToDouble(a) + Convert.ToDouble(b);
		}
	}

	public static class VString
	{
		public static string Concat(params object[] values)
		{
			return string.Concat(values.Select(ConvertToString));
		}

		public static string ConvertToString(object value)
		{
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		public static int Length(object value)
		{
			return ConvertToString(value).Length;
		}
	}

	public static class DynamicCast
	{
		public static float ConvertToFloat(object value)
		{
			return Convert.ToSingle(value, CultureInfo.InvariantCulture);
		}
	}

	public static class DynamicValueDictionary
	{
		// A key names a value of an object's options, e.g. "….AnimationPlayTypeOptions.Direct".
		public static object Get(string key)
		{
			return key.Substring(key.LastIndexOf('.') + 1);
		}
	}
}
