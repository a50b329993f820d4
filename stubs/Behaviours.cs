// Stand-in of the Varwin player's behaviours that the scene logic asks an object for: using and
// grabbing with their events, teleporting and rotating. They change the object's Wrapper.
using Varwin;

namespace Varwin.Core.Behaviours.ConstructorLib
{
	public class InteractionBehaviour
	{
		public enum Using
		{
			Usable,
			NotUsable,
			Enabled,
			Disabled,
			Unlimited
		}

		public enum Grabbing
		{
			Grabbable,
			NotGrabbable
		}

		public event EventRaised OnObjectUsed;
		public event EventRaised OnObjectUnGrabbed;

		private readonly Wrapper wrapper;

		public InteractionBehaviour(Wrapper wrapper)
		{
			this.wrapper = wrapper;
		}

		public Using UsingSetter
		{
			set { wrapper.Set("using", value); }
		}

		public Grabbing GrabbingSetter
		{
			set { wrapper.Set("grabbing", value); }
		}

		// The host's part: the player uses the object, or lets it go.
		public void Use(object hand)
		{
			foreach (Wrapper raiser in wrapper.Raisers)
			{
				raiser.GetBehaviour<InteractionBehaviour>().OnObjectUsed?.Invoke(hand, wrapper);
			}
		}

		public void UnGrab(object hand)
		{
			foreach (Wrapper raiser in wrapper.Raisers)
			{
				raiser.GetBehaviour<InteractionBehaviour>().OnObjectUnGrabbed?.Invoke(hand, wrapper);
			}
		}
	}

	public class MotionBehaviour
	{
		private readonly Wrapper wrapper;

		public MotionBehaviour(Wrapper wrapper)
		{
			this.wrapper = wrapper;
		}

		public void TeleportTo(object target)
		{
			wrapper.TeleportToObject(target);
		}
	}

	public class RotateBehaviour
	{
		private readonly Wrapper wrapper;

		public RotateBehaviour(Wrapper wrapper)
		{
			this.wrapper = wrapper;
		}

		public void RotateAsObject(object target)
		{
			wrapper.Set("rotated as", target);
		}
	}
}
