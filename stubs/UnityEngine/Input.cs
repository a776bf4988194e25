// Stand-in for the Unity engine's UnityEngine.Input and KeyCode. The host sets the mouse and presses keys;
// each frame (EngineRuntime.RunFrame) takes the state the host left, and the Down/Up edges last that one frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0,
		Backspace = 8,
		Return = 13,
		Escape = 27,
		Space = 32,
		F1 = 282,
		F2 = 283,
		F3 = 284,
		F4 = 285,
		F5 = 286,
		F6 = 287,
		F7 = 288,
		F8 = 289,
		F9 = 290,
		F10 = 291,
		F11 = 292,
		F12 = 293
	}

	public static class Input
	{
		static Vector3 hostMousePosition;
		static bool hostButton;
		static bool button;
		static bool buttonLastFrame;
		static readonly List<KeyCode> pressed = new List<KeyCode>();
		static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();

		// In screen pixels, (0,0) at the bottom left.
		public static Vector3 mousePosition { get; private set; }

		// The state of the left button and the pointer for the next frame.
		public static void SetMouse(Vector3 position, bool down)
		{
			hostMousePosition = position;
			hostButton = down;
		}

		// The key goes down in the next frame and up in the frame after.
		public static void PressKey(KeyCode key)
		{
			pressed.Add(key);
		}

		public static bool GetMouseButton(int button)
		{
			return button == 0 && Input.button;
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && Input.button && !buttonLastFrame;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && !Input.button && buttonLastFrame;
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return keysUp.Contains(key);
		}

		internal static void BeginFrame()
		{
			buttonLastFrame = button;
			button = hostButton;
			mousePosition = hostMousePosition;
			keysUp.Clear();
			keysUp.UnionWith(keysDown);
			keysDown.Clear();
			keysDown.UnionWith(pressed);
			pressed.Clear();
		}

		internal static void Reset()
		{
			hostMousePosition = Vector3.zero;
			mousePosition = Vector3.zero;
			hostButton = false;
			button = false;
			buttonLastFrame = false;
			pressed.Clear();
			keysDown.Clear();
			keysUp.Clear();
		}
	}
}
