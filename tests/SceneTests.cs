using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Xunit;

namespace Scene29
{
	// The scene is loaded and played as the example does it; the collection is static, so the tests
	// stay in this one class, which xunit runs one test at a time.
	public class SceneTests
	{
		private readonly SceneLogic logic = Program.Load();

		private static object State(int id, string what)
		{
			return Collection.Get(id).State.GetValueOrDefault(what);
		}

		private void Play(params string[] actions)
		{
			foreach (string action in actions)
			{
				Program.Act(logic, action);
			}
		}

		[Fact]
		public void StartValuesAreInForce()
		{
			Assert.Equal("Reverse", State(254, "play type"));
			Assert.Equal(10f, State(2, "pointer length"));
			Assert.Equal(new Color(1, 0, 0, 1), State(2, "pointer end colour"));
			Assert.Equal(Collection.Get(2), State(403, "at"));
		}
	}
}
