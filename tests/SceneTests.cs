using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Xunit;

namespace Scene29
{
	// The scene is loaded and played as the example does it; the collection is static, so the tests
	// stay in this one class, which xunit runs one test at a time.
	public class SceneTests
	{
		/// <summary>
		/// Each string is one action for Program.Act; later stages replay these arrays whole or
		/// sliced.
		/// </summary>
		private static readonly string[] Tutorial = { "use 309", "use 311", "use 313" };
		private static readonly string[] Phishing = { "use 179", "wait 3", "ungrab 293 233", "ungrab 296 236", "ungrab 299 238", "use 251" };
		private static readonly string[] Smishing = { "enter 332 2", "use 226", "wait 3", "ungrab 302 243", "ungrab 304 241", "ungrab 306 245", "use 253" };

		private static readonly Color Red = new Color(0.74f, 0.29f, 0.29f, 1f);
		private static readonly Color Green = new Color(0.29f, 0.74f, 0.31f, 1f);

		private readonly SceneLogic logic = Program.Load();

		/// <summary>
		/// Collection.Get creates a wrapper for an unseen id, so an unknown id or a key never set
		/// gives null instead of throwing.
		/// </summary>
		private static object State(int id, string what)
		{
			return Collection.Get(id).State.GetValueOrDefault(what);
		}

		/// <summary>
		/// Passing null checks an object that was never activated or deactivated, because State
		/// then returns null.
		/// </summary>
		private static void AssertIs(string onOrOff, params int[] ids)
		{
			foreach (int id in ids)
			{
				Assert.True(onOrOff == (string)State(id, "is"), $"{id} is not {onOrOff}");
			}
		}

		/// <summary>
		/// Runs every action of every array in sequence, so Play(Tutorial, new[] { "use 179" })
		/// replays the tutorial first.
		/// </summary>
		private void Play(params string[][] actions)
		{
			foreach (string[] part in actions)
			{
				foreach (string action in part)
				{
					Program.Act(logic, action);
				}
			}
		}

		/// <summary>
		/// Teleporting 403 away by hand and waiting zero seconds must put it back at object 2,
		/// which it already was at on start.
		/// </summary>
		[Fact]
		public void StartValuesAreInForceAndTheTabletFollowsThePlayer()
		{
			Assert.Equal("Reverse", State(254, "play type"));
			Assert.Equal(10f, State(2, "pointer length"));
			Assert.Equal(new Color(1, 0, 0, 1), State(2, "pointer end colour"));
			Assert.Equal(Collection.Get(2), State(403, "at"));
			Collection.Get(403).TeleportToObject(Collection.Get(210));
			Play(new[] { "wait 0" });
			Assert.Equal(Collection.Get(2), State(403, "at"));
		}

		[Fact]
		public void AnUnreadableLinePrintsTheActionsAndPlayGoesOn()
		{
			// Console.Out is captured to count what unreadable actions print, and restored before
			// the assertions.
			StringWriter output = new StringWriter();
			TextWriter console = Console.Out;
			Console.SetOut(output);
			Play(new[] { "hop 3", "use x", "use", "use 309" });
			Console.SetOut(console);
			// Split yields one more piece than there are occurrences of Program.Actions. The
			// expected count of 3 is one for each of "hop 3", "use x" and "use", while "use 309"
			// still runs, as 284 turning on shows.
			Assert.Equal(3, output.ToString().Split(Program.Actions).Length - 1);
			AssertIs("on", 284);
		}

		[Fact]
		public void ThePlayerIsMovedASecondAfterTheButtonOrTheZone()
		{
			// Pressing 401 does not move object 2 at once: "at" is still null until the one-second
			// wait.
			Play(new[] { "press 401" });
			Assert.Equal(InteractionBehaviour.Using.NotUsable, State(401, "using"));
			AssertIs("on", 231);
			Assert.Null(State(2, "at"));
			Play(new[] { "wait 1" });
			Assert.Equal(Collection.Get(210), State(2, "at"));
			AssertIs("off", 231);
			// The zone 400 entered by object 2 gives the same one-second delay, ending at 374
			// instead of 210.
			Play(new[] { "enter 400 2", "wait 1" });
			Assert.Equal(Collection.Get(374), State(2, "at"));
		}

		[Fact]
		public void TheTutorialLeadsToTheEmail()
		{
			Play(new[] { "use 309" });
			AssertIs("off", 276);
			AssertIs("on", 284);
			Play(new[] { "use 311" });
			AssertIs("off", 284);
			AssertIs("on", 289);
			Play(new[] { "use 313" });
			AssertIs("off", 289);
			AssertIs("on", 171);
			Assert.StartsWith("Тебе пришло письмо", (string)State(324, "text"));
		}

		[Fact]
		public void ThePhishingTrialCountsOnlyCubesPlacedInCells()
		{
			Play(Tutorial, new[] { "use 179" });
			AssertIs("off", 171);
			AssertIs("on", 190);
			Assert.Equal(new Color(1, 0, 0, 1), State(4, "colour"));
			Play(new[] { "wait 3" });
			Assert.Equal(new Color(1, 1, 1, 1), State(4, "colour"));
			Assert.StartsWith("Твоя антивирусная программа", (string)State(324, "text"));
			AssertIs("on", 325, 293, 296, 299, 233, 236, 238);
			AssertIs(null, 302, 243);
			// "ungrab 293" without a target leaves 293 unplaced, so only two of three cubes count
			// and 251 stays unset until the third lands in 233.
			Play(new[] { "ungrab 293", "ungrab 296 236", "ungrab 299 238" });
			Assert.Null(State(293, "at"));
			Assert.Equal(Collection.Get(236), State(296, "at"));
			Assert.Equal(InteractionBehaviour.Grabbing.NotGrabbable, State(296, "grabbing"));
			Assert.Null(State(251, "using"));
			Play(new[] { "ungrab 293 233" });
			Assert.StartsWith("Сейчас ты столкнулся с фишингом", (string)State(251, "panel text"));
			Assert.Equal(InteractionBehaviour.Using.Usable, State(251, "using"));
			Play(new[] { "use 251" });
			Assert.Equal(InteractionBehaviour.Using.Disabled, State(251, "using"));
			Assert.StartsWith("Отлично! Ты получил мощнейшую", (string)State(251, "panel text"));
			AssertIs("on", 331, 316);
		}

		[Fact]
		public void TabletZonesAnswerOnlyThePlayerAndTheTrial()
		{
			// Entering zones 326 and 332 with cube 293 instead of object 2 must change nothing, so
			// 325 stays on.
			Play(Tutorial, new[] { "use 179", "wait 3", "enter 326 293", "enter 332 293" });
			AssertIs("on", 325);
			Play(new[] { "enter 326 2" });
			AssertIs("off", 325);
			AssertIs("on", 328);
			Play(new[] { "enter 329 2" });
			AssertIs("off", 328);
			// Phishing[2..] skips "use 179" and "wait 3", already played above, leaving the three
			// ungrabs and "use 251".
			Play(Phishing[2..], new[] { "enter 326 2" });
			AssertIs("on", 334);
			Play(new[] { "enter 335 2" });
			AssertIs("off", 334);
			Play(new[] { "enter 332 2" });
			AssertIs("off", 190, 331);
			AssertIs("on", 212);
			Assert.StartsWith("Прочитай, что написал тебе твой друг", (string)State(324, "text"));
			// Smishing[1..] skips the "enter 332 2" just done.
			Play(Smishing[1..], new[] { "enter 332 2" });
			AssertIs("off", 200);
			AssertIs("on", 337, 331);
			Play(new[] { "wait 1" });
			Assert.Equal("Ответь на звонок", State(324, "text"));
			AssertIs("off", 331);
		}

		[Fact]
		public void TheSmishingTrialTakesTheLastCubes()
		{
			Play(Tutorial, Phishing, new[] { "enter 332 2", "use 226" });
			AssertIs("off", 212);
			AssertIs("on", 200);
			Assert.Equal(new Color(1, 0, 0, 1), State(4, "colour"));
			Play(new[] { "wait 3" });
			Assert.Equal(new Color(1, 1, 1, 1), State(4, "colour"));
			AssertIs("on", 302, 304, 306, 243, 241, 245, 253, 325);
			// Smishing[3..6] takes indices 3 to 5: the three ungrabs, leaving "use 253" for the
			// next step.
			Play(Smishing[3..6]);
			Assert.StartsWith("Сейчас ты столкнулся со СМИШИНГОМ", (string)State(253, "panel text"));
			Assert.Equal(InteractionBehaviour.Using.Usable, State(253, "using"));
			Play(new[] { "use 253" });
			Assert.StartsWith("Отлично! Ты получил антивирус", (string)State(253, "panel text"));
			AssertIs("on", 331, 319);
		}

		[Fact]
		public void TheVishingCallEndsTheTrials()
		{
			Play(Tutorial, Phishing, Smishing, new[] { "enter 332 2", "wait 1", "use 340" });
			Assert.Equal(InteractionBehaviour.Using.Unlimited, State(340, "using"));
			Assert.Equal("plays", State(406, "sound"));
			// 337 is still on at 15 seconds and turns off by 16, when the summary text appears.
			Play(new[] { "wait 15" });
			AssertIs("on", 337);
			Play(new[] { "wait 1" });
			Assert.StartsWith("Только что ты столкнулся с ВИШИНГОМ", (string)State(324, "text"));
			Assert.Equal(InteractionBehaviour.Using.Enabled, State(324, "using"));
			AssertIs("off", 337);
			Play(new[] { "use 324" });
			Assert.Equal(InteractionBehaviour.Using.NotUsable, State(324, "using"));
			Assert.StartsWith("Молодец!", (string)State(324, "text"));
			AssertIs("on", 322);
		}

		[Fact]
		public void TheSafeClearsAWrongCodeAndOpensForTheRightOne()
		{
			// A wrong six-press code shows on the panel with a red background, then clears to the
			// placeholder a second later.
			Play(new[] { "use 255", "use 257", "use 259", "use 261", "use 262", "use 269" });
			Assert.Equal("123450", State(271, "panel text"));
			Assert.Equal(new Color(1, 0, 0, 0.2f), State(271, "background"));
			Play(new[] { "wait 1" });
			Assert.Equal("-  -  -  -", State(271, "panel text"));
			Play(new[] { "use 265", "use 259", "use 262", "use 266", "use 255", "use 257" });
			Assert.Equal("735812", State(271, "panel text"));
			Assert.Equal(new Color(0, 1, 0.14f, 0.2f), State(271, "background"));
			// The play type only switches from its start value to Direct, and the animation plays,
			// after the one-second delay.
			Assert.Equal("Reverse", State(254, "play type"));
			Play(new[] { "wait 1" });
			Assert.Equal("Direct", State(254, "play type"));
			Assert.Equal("plays", State(254, "animation"));
		}

		[Fact]
		public void TheCodePartIsPlacedOnlyInsideItsStand()
		{
			// Cell 233 is not the part's stand, so the part keeps no "at" and 398 stays unset;
			// stand 248 both places and rotates it.
			Play(new[] { "ungrab 272 233" });
			Assert.Null(State(272, "at"));
			AssertIs(null, 398);
			Play(new[] { "ungrab 272 248" });
			Assert.Equal(Collection.Get(248), State(272, "at"));
			Assert.Equal(Collection.Get(248), State(272, "rotated as"));
			AssertIs("on", 398);
		}

		[Fact]
		public void TheQuizGoesThroughItsThreeTasks()
		{
			Play(new[] { "enter 395 2" });
			AssertIs("off", 394);
			AssertIs("on", 376);
			Play(new[] { "use 383" });
			AssertIs("on", 353, 384);
			AssertIs("off", 376);
			Play(new[] { "use 388" });
			Assert.Equal(Red, State(397, "panel colour"));
			Assert.StartsWith("Неправильно! Это - фишинг", (string)State(397, "text"));
			Play(new[] { "use 397" });
			AssertIs("off", 353, 397);
			AssertIs("on", 343, 384);
			Play(new[] { "use 386", "use 397" });
			AssertIs("on", 364, 384);
			AssertIs("off", 343);
		}

		[Theory]
		[InlineData("386 391 386 392 386 391", "ОТЛИЧНО", 0.29f, 0.74f, 0.31f)]
		[InlineData("388 391 388 392 386 392", "НОРМАЛЬНО", 0.64f, 0.74f, 0.29f)]
		[InlineData("388 392 388 391 388 392", "ПЛОХО", 0.74f, 0.29f, 0.29f)]
		public void TheQuizGradesItsPoints(string answers, string grade, float r, float g, float b)
		{
			// Each task takes two ids: a choice and an answer; the panel turns green when the
			// answer is 392 for the middle task, or 391 for the first and last. In "388 391 388
			// 392 386 392" tasks one and two are green and task three is red, giving the middle
			// grade.
			Play(new[] { "enter 395 2", "use 383" });
			string[] ids = answers.Split(' ');
			for (int task = 0; task < 3; task++)
			{
				Play(new[] { "use " + ids[2 * task], "use " + ids[2 * task + 1] });
				Assert.Equal(ids[2 * task + 1] == (task == 1 ? "392" : "391") ? Green : Red, State(397, "panel colour"));
				Play(new[] { "use 397" });
			}
			// The final text joins the grade and the thanks line with Environment.NewLine, so the
			// expected string must use it too.
			Assert.Equal($"Ты справился с заданием на {grade}.{Environment.NewLine}Спасибо за прохождение игры", State(397, "text"));
			Assert.Equal(new Color(r, g, b, 1f), State(397, "panel colour"));
			AssertIs("off", 364);
		}
	}
}
