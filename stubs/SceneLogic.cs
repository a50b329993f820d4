// Stand-in of the Varwin player's SceneLogic: the logic's variables, its coroutines and the calls
// with which the host starts the logic and lets time pass. No Unity engine runs behind it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Varwin
{
	public abstract class SceneLogic
	{
		public class LogicVariable
		{
			public delegate IEnumerator ValueChangedHandler(object oldValue, object newValue);

			public event ValueChangedHandler ValueChanged;

			private readonly SceneLogic logic;
			private object value;

			public LogicVariable(SceneLogic logic)
			{
				this.logic = logic;
			}

			public dynamic Value
			{
				get
				{
					return value;
				}
				set
				{
					object oldValue = this.value;
					this.value = value;
					foreach (ValueChangedHandler handler in ValueChanged?.GetInvocationList() ?? Array.Empty<Delegate>())
					{
						logic.StartCoroutine(handler(oldValue, value));
					}
				}
			}
		}

		private readonly List<Coroutine> coroutines = new List<Coroutine>();
		private double clock;

		public virtual IEnumerator BlocklyBasicScript()
		{
			yield break;
		}

		public virtual IEnumerator Co_BlocklyBasicScript()
		{
			yield break;
		}

		protected virtual void Setup()
		{
		}

		protected virtual void Events()
		{
		}

		protected virtual void OnPlatformModeChangedToVr()
		{
		}

		protected virtual void OnPlatformModeChangedToDesktop()
		{
		}

		// Runs the routine to its first yield at once, as Unity does.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(routine);
			coroutines.Add(coroutine);
			coroutine.Step(clock);
			return coroutine;
		}

		// The host's start: creates the logic's variables, subscribes and starts its scripts.
		public void Start()
		{
			foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				if (field.FieldType == typeof(LogicVariable))
				{
					field.SetValue(this, new LogicVariable(this));
				}
			}
			Setup();
			Events();
			StartCoroutine(BlocklyBasicScript());
			StartCoroutine(Co_BlocklyBasicScript());
		}

		// One frame: the clock moves on and each coroutine started before it takes a step.
		public void Update(double seconds)
		{
			clock += seconds;
			foreach (Coroutine coroutine in coroutines.ToArray())
			{
				coroutine.Step(clock);
			}
			coroutines.RemoveAll(coroutine => coroutine.Done);
		}
	}
}
