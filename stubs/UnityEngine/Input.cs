// A plain stand-in for the Unity engine: one finger and the keys, fed by the host between frames.
namespace UnityEngine
{
	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		static Touch? touch, next;
		static KeyCode held, released, pressed;

		public static int touchCount { get { return touch.HasValue ? 1 : 0; } }
		public static Vector3 mousePosition { get; private set; }
		public static bool anyKey { get { return (touch.HasValue && touch.Value.phase != TouchPhase.Ended) || held != KeyCode.None; } }

		public static Touch GetTouch(int index)
		{
			return touch.Value;
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return released == key;
		}

		/// <summary>
		/// The finger goes down at position on the next frame.
		/// </summary>
		public static void TouchDown(Vector2 position)
		{
			next = new Touch { position = position, phase = TouchPhase.Began };
		}

		public static void TouchMove(Vector2 position)
		{
			if (touch.HasValue)
				next = new Touch { position = position, phase = TouchPhase.Moved };
		}

		public static void TouchUp()
		{
			if (touch.HasValue)
				next = new Touch { position = touch.Value.position, phase = TouchPhase.Ended };
		}

		/// <summary>
		/// The key is down on the next frame and released on the one after.
		/// </summary>
		public static void PressKey(KeyCode key)
		{
			pressed = key;
		}

		internal static void Reset()
		{
			touch = next = null;
			held = released = pressed = KeyCode.None;
			mousePosition = Vector3.zero;
		}

		internal static void Frame()
		{
			if (touch.HasValue && touch.Value.phase == TouchPhase.Ended)
				touch = null;
			if (next.HasValue)
				touch = next;
			else if (touch.HasValue)
				touch = new Touch { position = touch.Value.position, phase = TouchPhase.Stationary };
			next = null;
			if (touch.HasValue)
				mousePosition = touch.Value.position;
			released = held;
			held = pressed;
			pressed = KeyCode.None;
		}
	}
}
