// Stand-in of the Varwin player's Wrapper, one class for every object of the scene. It draws nothing:
// it keeps each change that the logic makes (State) and prints it as it happens, knows where the
// object is, and raises the object's events, on the object and on its type.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Varwin
{
	public delegate void EventRaised(params object[] args);

	public class Wrapper
	{
		public readonly object Id;
		public readonly Dictionary<string, object> State = new Dictionary<string, object>();
		public Wrapper Type;
		public Wrapper Place;

		private readonly Dictionary<System.Type, object> behaviours = new Dictionary<System.Type, object>();

		public event EventRaised Zone_0_ObjectEntered;
		public event EventRaised ButtonPressed;

		public Wrapper(object id)
		{
			Id = id;
		}

		public string PanelText
		{
			set { Set("panel text", value); }
		}

		public Color PanelColor
		{
			set { Set("panel colour", value); }
		}

		public Color ColorBlockly
		{
			set { Set("colour", value); }
		}

		public Color BackgroundColor
		{
			set { Set("background", value); }
		}

		public object SetPlayTypeOption
		{
			set { Set("play type", value); }
		}

		public float PointerSettings_0_PointerLenght
		{
			set { Set("pointer length", value); }
		}

		public Color PointerSettings_0_BeginColor
		{
			set { Set("pointer begin colour", value); }
		}

		public Color PointerSettings_0_EndColor
		{
			set { Set("pointer end colour", value); }
		}

		// The object and the type it is of: an event raised on the object reaches both.
		internal Wrapper[] Raisers
		{
			get { return Type == null ? new[] { this } : new[] { this, Type }; }
		}

		public void Activate()
		{
			Set("is", "on");
		}

		public void Deactivate()
		{
			Set("is", "off");
		}

		public void SetTextBlockly(string text)
		{
			Set("text", text);
		}

		public void PlayAnimation()
		{
			Set("animation", "plays");
		}

		public void Play()
		{
			Set("sound", "plays");
		}

		public void TeleportToObject(object target)
		{
			Place = (Wrapper)target;
			Set("at", target);
		}

		public bool IsContainObject(object target)
		{
			return ((Wrapper)target).Place == this;
		}

		public T GetBehaviour<T>()
		{
			if (!behaviours.TryGetValue(typeof(T), out object behaviour))
			{
				behaviours[typeof(T)] = behaviour = Activator.CreateInstance(typeof(T), this);
			}
			return (T)behaviour;
		}

		// The host's part: an object enters this zone; the player presses this button.
		public void Enter(Wrapper entered)
		{
			foreach (Wrapper raiser in Raisers)
			{
				raiser.Zone_0_ObjectEntered?.Invoke(entered, this);
			}
		}

		public void Press()
		{
			foreach (Wrapper raiser in Raisers)
			{
				raiser.ButtonPressed?.Invoke(this);
			}
		}

		public void Set(string what, object value)
		{
			if (State.TryGetValue(what, out object old) && Equals(old, value))
			{
				return;
			}
			State[what] = value;
			Console.WriteLine($"{Id} {what} {value}");
		}

		public override string ToString()
		{
			return Id.ToString();
		}
	}
}
