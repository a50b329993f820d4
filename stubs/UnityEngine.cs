// Stand-in of the few UnityEngine types that the scene logic uses: a colour, a real-time wait and a
// running coroutine, which the stand-in player (SceneLogic) steps frame by frame.
using System.Collections;

namespace UnityEngine
{
	public record struct Color(float r, float g, float b, float a)
	{
		public override string ToString()
		{
			return $"RGBA({r}, {g}, {b}, {a})";
		}
	}

	public class WaitForSecondsRealtime
	{
		public readonly float Seconds;

		public WaitForSecondsRealtime(float seconds)
		{
			Seconds = seconds;
		}
	}

	public class Coroutine
	{
		private readonly IEnumerator routine;
		private double resumeAt;

		public bool Done { get; private set; }

		public Coroutine(IEnumerator routine)
		{
			this.routine = routine;
		}

		// Runs the routine on to its next yield once what it waits for is over: a frame (null or any
		// other value), its seconds of the clock, or another coroutine's end.
		public void Step(double clock)
		{
			if (Done || clock < resumeAt || routine.Current is Coroutine { Done: false })
			{
				return;
			}
			Done = !routine.MoveNext();
			if (routine.Current is WaitForSecondsRealtime wait)
			{
				resumeAt = clock + wait.Seconds;
			}
		}
	}
}
