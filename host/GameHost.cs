using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using NorveFen.Core.Common;
using TMPro;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Plays the engine's part for the game: builds the scene, runs fixed frames and turns typed commands into input.
	/// Commands: tap NAME, swipe X1 Y1 X2 Y2, key NAME, wait SECONDS, look. Each returns what it printed.
	/// </summary>
	public sealed class GameHost
	{
		static bool startedBefore;

		HostSettings settings;
		GameServer server;
		int exceptionsSeen;
		StringWriter output;

		public bool QuitRequested { get { return Application.QuitRequested; } }

		/// <summary>Resets the engine, starts the server stand-in, builds the scene and runs the first frame.</summary>
		public string Start(HostSettings settings)
		{
			this.settings = settings;
			output = new StringWriter();
			List<Action> waiting = startedBefore ? ResetGameStatics() : new List<Action>();
			startedBefore = true;
			EngineRuntime.Reset();
			Facebook.FB.Reset();
			exceptionsSeen = 0;
			Screen.SetResolution(settings.Width, settings.Height, true);
			PlayerPrefs.FilePath = settings.PrefsPath;
			WP8ExtraTools.WP8Notifications.ReleaseVersion = settings.Wp8Release;
			if (settings.DeviceId != null)
			{
				SystemInfo.deviceUniqueIdentifier = settings.DeviceId;
			}
			if (settings.ServerPort > 0)
			{
				WWW.HostMap["gamesocial.example"] = "127.0.0.1:" + settings.ServerPort;
			}
			else if (settings.StartServer)
			{
				server = new GameServer();
				WWW.HostMap["gamesocial.example"] = "127.0.0.1:" + server.Start();
				Debug.Log("host: game server on " + WWW.HostMap["gamesocial.example"]);
			}
			Scene.Build();
			foreach (Action initializer in waiting)
			{
				initializer();
			}
			// A later start has just run MatchHint's initializer again (it draws a random blink delay); the first start
			// runs it here too, so that every start draws the same random numbers from the same point.
			RuntimeHelpers.RunClassConstructor(typeof(GuiManager).Assembly.GetType("Assets.Scripts.GameLogic.MatchHint").TypeHandle);
			ReportExceptions();
			Frame();
			return Flush();
		}

		/// <summary>Sends OnApplicationQuit, as the engine does when the player leaves, and stops the server.</summary>
		public string Quit()
		{
			EngineRuntime.Quit();
			ReportExceptions();
			if (server != null)
			{
				server.Stop();
				server = null;
			}
			return Flush();
		}

		public string Run(string command)
		{
			string[] words = command.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			try
			{
				switch (words.Length == 0 ? "" : words[0])
				{
					case "":
						break;
					case "tap":
						Tap(string.Join(" ", words.Skip(1)));
						break;
					case "swipe":
						Swipe(Number(words, 1), Number(words, 2), Number(words, 3), Number(words, 4));
						break;
					case "key":
						Key(words.Length > 1 ? words[1] : "");
						break;
					case "wait":
						Wait(words.Length > 1 ? float.Parse(words[1], CultureInfo.InvariantCulture) : 1f);
						break;
					case "look":
						output.Write(Look());
						break;
					default:
						output.WriteLine("error: unknown command '" + words[0] + "' (tap NAME, swipe X1 Y1 X2 Y2, key NAME, wait SECONDS, look)");
						break;
				}
			}
			catch (FormatException)
			{
				output.WriteLine("error: bad number in '" + command + "'");
			}
			catch (Exception e)
			{
				Report(e);
			}
			return Flush();
		}

		static int Number(string[] words, int i)
		{
			return int.Parse(i < words.Length ? words[i] : "", CultureInfo.InvariantCulture);
		}

		string Flush()
		{
			string s = output.ToString();
			output.GetStringBuilder().Clear();
			return s;
		}

		#region Frames and input

		void Frame()
		{
			EngineRuntime.RunFrame(settings.FrameStep);
			ReportExceptions();
		}

		void Wait(float seconds)
		{
			int frames = (int)Math.Ceiling(seconds / settings.FrameStep - 1e-4);
			for (int i = 0; i < frames && !QuitRequested; i++)
			{
				Frame();
			}
		}

		void Key(string name)
		{
			KeyCode key;
			if (!Enum.TryParse(name, true, out key))
			{
				output.WriteLine("error: unknown key '" + name + "' (" + string.Join(", ", Enum.GetNames(typeof(KeyCode))) + ")");
				return;
			}
			Input.PressKey(key);
			Frame();
			Frame();
			output.WriteLine("key " + key);
		}

		/// <summary>Moves the mouse over the object's collider, presses for one frame and releases in the next.</summary>
		void Tap(string name)
		{
			List<GameObject> shown = EngineRuntime.AllObjects().Where(go => go.name == name && go.activeInHierarchy && IsShown(go)).ToList();
			if (shown.Count == 0)
			{
				output.WriteLine("error: nothing named '" + name + "' is shown");
				return;
			}
			GameObject target = shown.OrderBy(go => go.transform.position.z).First();
			Collider2D box = target.GetComponent<Collider2D>();
			if (box == null)
			{
				output.WriteLine("error: " + name + " has no collider");
				return;
			}
			Input.SetMouse(Camera.main.WorldToScreenPoint(((BoxCollider2D)box).bounds.center), false);
			Frame();
			// Read again after the frame, in case the object moved (a map still scrolling into place).
			Vector3 screen = Camera.main.WorldToScreenPoint(((BoxCollider2D)box).bounds.center);
			if (screen.x < 0f || screen.y < 0f || screen.x > Screen.width || screen.y > Screen.height)
			{
				output.WriteLine("error: " + name + " is off the screen (a map level may need a swipe to scroll it in)");
				return;
			}
			Input.SetMouse(screen, true);
			Frame();
			Input.SetMouse(screen, false);
			Frame();
			string where = shown.Count > 1 ? " (" + shown.Count + " shown with that name; took the topmost, in " + Owner(target) + ")" : "";
			output.WriteLine("tap " + name + where);
		}

		/// <summary>A drag from one field cell to another during a level (press on the first, move over a few frames,
		/// release on the second); outside a level, a drag between two screen points in pixels (the map scroll).</summary>
		void Swipe(int x1, int y1, int x2, int y2)
		{
			GameField field = GameController.Instance.gameField;
			bool inLevel = InLevel();
			Vector3 from = inLevel ? Camera.main.WorldToScreenPoint(field.CalcWorldPosition(new GamePosition(x1, y1), 0f)) : new Vector3(x1, y1, 0f);
			Vector3 to = inLevel ? Camera.main.WorldToScreenPoint(field.CalcWorldPosition(new GamePosition(x2, y2), 0f)) : new Vector3(x2, y2, 0f);
			Input.SetMouse(from, false);
			Frame();
			for (int i = 0; i <= 4; i++)
			{
				Input.SetMouse(Vector3.Lerp(from, to, i / 4f), true);
				Frame();
			}
			Input.SetMouse(to, false);
			Frame();
			output.WriteLine(string.Format("swipe {0} {1} -> {2} {3}", x1, y1, x2, y2));
		}

		#endregion

		#region What the player sees

		/// <summary>The shown forms with their texts and buttons, the counters, and during a level the field.</summary>
		public string Look()
		{
			StringBuilder sb = new StringBuilder();
			List<Form> shown = Forms().Where(f => f.IsActive && f.gameObject.activeInHierarchy).OrderByDescending(f => f.transform.position.z).ToList();
			sb.AppendLine("forms: " + (shown.Count == 0 ? "none" : string.Join(", ", shown.Select(f => f.GetType().Name))));
			foreach (Form form in shown)
			{
				sb.AppendLine(form.GetType().Name + " (" + form.name + ")");
				foreach (Component text in Texts(form).Where(t => IsShown(t.gameObject)))
				{
					sb.AppendLine("  text " + text.name + ": " + TextOf(text).Replace("\n", " / "));
				}
				List<string> names = new List<string>();
				List<LevelButton> levels = new List<LevelButton>();
				foreach (Button b in form.GetComponentsInChildren<Button>().Where(b => IsShown(b.gameObject)))
				{
					// A booster button also says which booster it holds, its count caption and whether it is selected; a toggle, whether it is on.
					BoosterButton booster = b as BoosterButton;
					string name = b.name + (booster != null && booster.Booster != null ? " (" + booster.Booster.Type + " " + booster.Caption + (booster.Checked ? ", selected" : "") + ")" : "")
						+ (b.Enabled ? "" : " (disabled)") + (booster == null && b.Checked ? " (checked)" : "");
					if (b is LevelButton lb)
					{
						levels.Add(lb);
					}
					else if (!names.Contains(name))
					{
						names.Add(name);
					}
				}
				if (names.Count > 0)
				{
					sb.AppendLine("  buttons: " + string.Join(", ", names));
				}
				if (levels.Count > 0)
				{
					sb.AppendLine("  levels: " + Levels(levels));
				}
			}
			if (DebugConsole.Instance != null && DebugConsole.Instance.gameObject.activeInHierarchy)
			{
				// The debug console's on-screen log, newest line first.
				string log = DebugConsole.Instance.GetComponent<TextMesh>().text ?? "";
				sb.AppendLine("debug console: " + string.Join(" / ", log.Split('\n', StringSplitOptions.RemoveEmptyEntries).Take(5)));
			}
			sb.AppendLine(string.Format("lives {0}, coins {1}, beans {2}", LivesCounter.CurrLives, CoinsManager.Coins, BeansManager.Beans));
			GameController game = GameController.Instance;
			if (InLevel())
			{
				sb.AppendLine(string.Format("level {0}, state {1}, moves {2}, moves left {3}, score {4}",
					game.CurrLevel, game.GameState, game.gameRules.Moves, game.gameRules.MovesLeft(), game.gameRules.ProgressInInt));
				sb.Append(Grid(game.gameField));
			}
			return sb.ToString();
		}

		/// <summary>A level is being played: the player form is shown.</summary>
		static bool InLevel()
		{
			GameController game = GameController.Instance;
			return game != null && GuiManager.Instance.guiPlayerForm != null && GuiManager.Instance.guiPlayerForm.IsActive && game.gameRules != null;
		}

		/// <summary>Level buttons by number, runs of the same state joined: "1: open, 2 stars; 2-13: closed".</summary>
		static string Levels(List<LevelButton> buttons)
		{
			List<string> parts = new List<string>();
			List<LevelButton> sorted = buttons.GroupBy(b => b.buttonTag).Select(g => g.First()).OrderBy(b => b.buttonTag).ToList();
			int i = 0;
			while (i < sorted.Count)
			{
				string state = State(sorted[i]);
				int j = i;
				while (j + 1 < sorted.Count && sorted[j + 1].buttonTag == sorted[j].buttonTag + 1 && State(sorted[j + 1]) == state)
				{
					j++;
				}
				parts.Add((i == j ? "Level" + sorted[i].buttonTag : "Level" + sorted[i].buttonTag + "-" + sorted[j].buttonTag) + " " + state);
				i = j + 1;
			}
			return string.Join("; ", parts);
		}

		static string State(LevelButton b)
		{
			return b.IsOpened ? "open, " + LevelsController.GetStars(b.buttonTag) + " stars" : "closed";
		}

		/// <summary>The field's view (GameField.ViewStart..ViewEnd), top row first: each cell is the brick's type number,
		/// then the element's code (LogicFruit.Code: dirty, type, value, colour), "." for none; a bomb adds ":" and its countdown.</summary>
		static string Grid(GameField field)
		{
			StringBuilder sb = new StringBuilder();
			if (field == null || field.FruitField == null || field.BricksField == null || field.FruitField.Matrix == null || field.ViewStart.Equals(GamePosition.Empty))
			{
				return sb.ToString();
			}
			sb.AppendLine("field (x " + field.ViewStart.x + ".." + field.ViewEnd.x + " left to right; brick/element per cell):");
			for (int y = field.ViewEnd.y; y >= field.ViewStart.y; y--)
			{
				StringBuilder row = new StringBuilder(string.Format("  y{0}:", y));
				for (int x = field.ViewStart.x; x <= field.ViewEnd.x; x++)
				{
					GamePosition pos = new GamePosition(x, y);
					LogicBrick brick = field.BricksField.IsPosInRange(pos) ? field.BricksField.GetBrickElement(pos) : null;
					DisplayFruit fruit = field.FruitField.IsPosInRange(pos) ? field.FruitField.GetFruit(pos) : null;
					LogicFruit logic = fruit == null ? null : fruit.LogicFruit;
					string b = brick == null ? "." : ((int)brick.ElementType).ToString();
					string e = logic == null ? "." : LogicFruit.Code((int)logic.ElementType, (int)logic.Color, logic.Value, logic.Dirty).ToString();
					if (logic is Bomb bomb)
					{
						e += ":" + bomb.TimerValue;
					}
					row.Append(string.Format(" {0,9}", b + "/" + e));
				}
				sb.AppendLine(row.ToString());
			}
			return sb.ToString();
		}

		static IEnumerable<Component> Texts(Form form)
		{
			foreach (TextMeshPro t in form.GetComponentsInChildren<TextMeshPro>())
			{
				if (!string.IsNullOrEmpty(t.text))
				{
					yield return t;
				}
			}
			foreach (TextMesh t in form.GetComponentsInChildren<TextMesh>())
			{
				if (!string.IsNullOrEmpty(t.text))
				{
					yield return t;
				}
			}
		}

		static string TextOf(Component c)
		{
			return c is TextMeshPro tmp ? tmp.text : ((TextMesh)c).text;
		}

		static List<Form> Forms()
		{
			return EngineRuntime.AllObjects().Select(go => go.GetComponent<Form>()).Where(f => f != null).ToList();
		}

		/// <summary>An object is shown when the form it belongs to, if any, is shown, and so is each frame between them
		/// (the booster frames of the prepare and player forms).</summary>
		static bool IsShown(GameObject go)
		{
			for (Transform t = go.transform; t != null; t = t.parent)
			{
				Frame frame = t.GetComponent<Frame>();
				if (frame != null && !frame.IsActive)
				{
					return false;
				}
				if (frame is Form)
				{
					return true;
				}
			}
			return true;
		}

		static Form OwnerForm(GameObject go)
		{
			for (Transform t = go.transform; t != null; t = t.parent)
			{
				Form form = t.GetComponent<Form>();
				if (form != null)
				{
					return form;
				}
			}
			return null;
		}

		static string Owner(GameObject go)
		{
			Form form = OwnerForm(go);
			return form == null ? "no form" : form.GetType().Name;
		}

		#endregion

		#region Exceptions

		/// <summary>Exceptions that game code threw inside a frame: the engine logs them and goes on; so does the host.</summary>
		void ReportExceptions()
		{
			while (exceptionsSeen < EngineRuntime.Exceptions.Count)
			{
				Report(EngineRuntime.Exceptions[exceptionsSeen++]);
			}
		}

		void Report(Exception e)
		{
			output.WriteLine("exception " + e.GetType().Name + ": " + e.Message);
			foreach (string line in (e.StackTrace ?? "").Split('\n').Where(l => l.Trim().Length > 0).Take(4))
			{
				output.WriteLine("  " + line.Trim());
			}
		}

		/// <summary>
		/// The game keeps its singletons and caches in static fields, which a second start in the same process (tests) must
		/// find as a fresh process would: each is set back to its default and the type's static initializer runs again.
		/// Every type is first initialized while the old objects are still there, so that no first initialization fails
		/// (that would break the type for good). An initializer that reads the scene (MatchHint's) fails after the reset;
		/// those are returned, to run again once the scene is built.
		/// </summary>
		static List<Action> ResetGameStatics()
		{
			List<Type> types = typeof(GuiManager).Assembly.GetTypes().Where(t => !t.IsGenericTypeDefinition).ToList();
			foreach (Type t in types)
			{
				RuntimeHelpers.RunClassConstructor(t.TypeHandle);
			}
			List<Action> waiting = new List<Action>();
			foreach (Type t in types)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!f.IsLiteral && !f.IsInitOnly)
					{
						f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
					}
				}
				if (t.TypeInitializer == null)
				{
					continue;
				}
				// Reflection will not run an initializer twice, so a small method calls it.
				DynamicMethod rerun = new DynamicMethod("Rerun" + t.Name, null, Type.EmptyTypes, t.Module, true);
				ILGenerator il = rerun.GetILGenerator();
				il.Emit(OpCodes.Call, t.TypeInitializer);
				il.Emit(OpCodes.Ret);
				Action initializer = (Action)rerun.CreateDelegate(typeof(Action));
				try
				{
					initializer();
				}
				catch (Exception)
				{
					waiting.Add(initializer);
				}
			}
			return waiting;
		}

		#endregion
	}
}
