// The host's part in one short console program: loads scene 29's objects into the stand-in of the
// Varwin player, starts the scene logic, passes on the player's actions from standard input, one a
// line, and lets a frame pass after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Scene29
{
	public static class Program
	{
		public const double Frame = 0.125;

		public const string Actions = "Actions: use ID | ungrab ID [ZONE] | enter ZONE ID (2 is the player) | press ID | wait SECONDS";

		// The objects that the logic subscribes by their type's name.
		private static readonly Dictionary<string, int[]> Types = new Dictionary<string, int[]>
		{
			["Varwin.Types.VCube_745bed8facc54957a653e59f2ea80371.VCubeWrapper"] = new[] { 293, 296, 299, 302, 304, 306 },
			["Varwin.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVTextWrapper"] = new[] { 255, 257, 259, 261, 262, 263, 265, 266, 267, 269, 309, 311, 313 },
			["Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VTextWrapper"] = new[] { 383, 386, 388, 391, 392, 397 },
			["Varwin.Types.CustomZone_610793b3a89e405daa2ecf1527337d5a.CustomZoneWrapper"] = new[] { 326, 329, 332, 335 }
		};

		public static SceneLogic Load()
		{
			Collection.Load(Types);
			SceneLogic logic = new LogicOfScene29();
			logic.Start();
			return logic;
		}

		public static void Act(SceneLogic logic, string line)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			List<double> numbers = new List<double>();
			for (int index = 1; index < words.Length; index++)
			{
				if (!double.TryParse(words[index], NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
				{
					Console.WriteLine(Actions);
					return;
				}
				numbers.Add(number);
			}
			Wrapper Get(int index) => Collection.Get((int)numbers[index]);
			switch ((words.Length > 0 ? words[0] : "", numbers.Count))
			{
				case ("use", 1):
					Get(0).GetBehaviour<InteractionBehaviour>().Use(null);
					break;
				case ("ungrab", 1):
				case ("ungrab", 2):
					Get(0).Place = numbers.Count == 2 ? Get(1) : null;
					Get(0).GetBehaviour<InteractionBehaviour>().UnGrab(null);
					break;
				case ("enter", 2):
					Get(0).Enter(Get(1));
					break;
				case ("press", 1):
					Get(0).Press();
					break;
				case ("wait", 1):
					for (double time = Frame; time <= numbers[0]; time += Frame)
					{
						logic.Update(Frame);
					}
					break;
				default:
					Console.WriteLine(Actions);
					return;
			}
			logic.Update(Frame);
		}

		public static void Main()
		{
			SceneLogic logic = Load();
			for (string line = Console.ReadLine(); line != null; line = Console.ReadLine())
			{
				Act(logic, line);
			}
		}
	}
}
