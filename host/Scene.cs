using System;
using System.Collections.Generic;
using System.Reflection;
using NorveFen.Core.Common;
using TMPro;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
	/// <summary>
	/// Builds in code what the game's scene and prefabs hold, as far as the code reads it. Every root is built inactive,
	/// its serialized fields are filled, and then the roots wake in the order the game needs (GuiManager before
	/// GameController). Prefabs are templates under an inactive holder, so only their clones wake.
	/// </summary>
	public static class Scene
	{
		const int MaxDepth = 3;
		const float Hidden = 1000f;
		const BindingFlags AllFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Assembly game = typeof(GuiManager).Assembly;

		static readonly Dictionary<Type, Component> singletons = new Dictionary<Type, Component>();
		static readonly List<GameObject> roots = new List<GameObject>();
		static Transform prefabs;
		static GuiManager gui;

		/// <summary>Fields the filler leaves alone: the code fills them itself, or null means something there.</summary>
		static readonly HashSet<string> skip = new HashSet<string>
		{
			"Button.Parent", "Form.BackForm", "Form.frames", "GuiManager.guiPlayerForm", "BoosterApplyFrame.ActiveBooster",
			"MapPage.CloudsText", "MapPage.Gate", "Form._loadingText"
		};

		/// <summary>Array lengths the code relies on, by field; other arrays get three entries.</summary>
		static readonly Dictionary<string, int> lengths = new Dictionary<string, int>
		{
			{ "orderedElements", 5 }, { "pricesButtons", 5 }, { "pricesTexts", 5 }, { "Separators", 2 }
		};

		/// <summary>The buttons under each form, as "object=Handler" (object defaults to the handler's name) or
		/// "object=Type.Handler" when the button calls another singleton. Button sends OnClick to its parent.
		/// A digit ending the object's name is its buttonTag (the pack a shop button buys).</summary>
		static readonly string[] buttons =
		{
			"StartForm: splash=OnClick",
			"MapForm: LivesButtonClicked CoinsButtonClicked BeansButtonClicked ShowMenu OnDailyBonusClicked envelopeButton=SocialForm.ShowInbox",
			"PrepareForm: StartPlayLevel Close LivesButtonClicked",
			"WinForm: BtnNext Close",
			"LossForm: BayOut ReplayLevel Close",
			"LivesForm: btnBuy=Buy btnAskFriendsFB=AskFriendsPressed btnNotifications=UpdateNotificationButton Close",
			"UnlockForm: btnBuy=OnBuyUnlock btnAskFriendsFB=AskFriendsPressed Close",
			"SocialForm: ShowInbox buttonAction=DoSocialAction buttonShareOnFB=InviteFriends Close",
			"BuyForm: Buy Close",
			"BuyCoinsForm: pricesButtons0=Buy pricesButtons1=Buy pricesButtons2=Buy pricesButtons3=Buy pricesButtons4=Buy Close",
			"BuyBeansForm: beansPack0=BuyBeans beansPack1=BuyBeans beansPack2=BuyBeans beansPack3=BuyBeans beansPack4=BuyBeans Close",
			"BonusRaccoonForm: Close NoBonus=BonusButton Bonus1=BonusButton Bonus2=BonusButton",
			"PlayerForm: ShowMenu=GuiManager.ShowMenu",
			"MenuForm: btnFB=FacebookButton btnMusic=MusicSwitch btnSound=SoundSwitch ShowCredits PrivacyPolicy ShowMap ChangeLanguageMenu BackToMenu btnQuit=QuitGame Resume=GuiManager.ResumeMenu English=GuiManager.ChangeToEnglish French=GuiManager.ChangeToFrance German=GuiManager.ChangeToDeutch Portuguese=GuiManager.ChangeToPortu",
			"CreditsForm: CloseButtonClicked",
			"RateUsForm: NotNow Rate NoThanks",
			"PromoForm: TryTheGame NoThanks",
			"MessageForm: btnOk=OnOk btnCancel=OnCancel",
			"DailyBonusForm: Close",
			"BoosterApplyFrame: ButtonOk=OnOk ButtonCancel=OnCancel togleTooltip=ToggleTooltip"
		};

		/// <summary>Objects that sit under another object of the same owner ("child>parent"), so that hiding the parent
		/// hides them, as in the scene.</summary>
		static readonly string[] under =
		{
			"LivesGoldPanel: livesTimer>timer", "LivesPanel: livesTimer>timer",
			"WinForm: _labelMoreLevelsComing>labelMoreLevelsComing _nextLevelPack>racoonKey",
			"MenuForm: btnFB>buttonsHolder btnMusic>buttonsHolder btnSound>buttonsHolder ShowCredits>buttonsHolder PrivacyPolicy>buttonsHolder ShowMap>buttonsHolder ChangeLanguageMenu>buttonsHolder btnQuit>buttonsHolder Resume>buttonsHolder English>buttonsLanguageHolder French>buttonsLanguageHolder German>buttonsLanguageHolder Portuguese>buttonsLanguageHolder BackToMenu>buttonsLanguageHolder _resume>Resume _language>ChangeLanguageMenu _music>btnMusic _sound>btnSound _levels>ShowMap _quit>btnQuit _credits>ShowCredits _privacy>PrivacyPolicy _back>BackToMenu"
		};

		/// <summary>The forms GuiManager holds: its field, the form's type, and the depth it shows at (nearer is lower).</summary>
		static readonly (string field, Type type, float z)[] forms =
		{
			("guiStartForm", typeof(StartForm), -1f), ("guiMapForm", typeof(MapForm), 0f),
			("guiPrepareForm", typeof(PrepareForm), -2f), ("guiWinForm", typeof(WinForm), -2f), ("guiLossForm", typeof(LossForm), -2f),
			("guiHeroInfoForm", typeof(InfoForm), -2.5f), ("guiShufflingInfoForm", typeof(InfoForm), -2.5f),
			("LivesForm", typeof(LivesForm), -3f), ("UnlockForm", typeof(UnlockForm), -3f), ("bonusRaccoonForm", typeof(BonusRaccoonForm), -3f),
			("guiSocialForm", typeof(SocialForm), -3.5f), ("buyForm", typeof(BuyForm), -4f), ("guiRateUsForm", typeof(RateUsForm), -4f),
			("ConnectToFBForm", typeof(ConnectToFBForm), -4f), ("ShareOnFbForm", typeof(ShareOnFBForm), -4f), ("PromoForm", typeof(PromoForm), -4f),
			("BuyCoinsForm", typeof(BuyCoinsForm), -5f), ("BuyBeansForm", typeof(BuyBeansForm), -5f), ("guiMenuForm", typeof(MenuForm), -6f),
			("guiCreditsForm", typeof(CreditsForm), -7f), ("guiMessageForm", typeof(MessageForm), -8f), ("LoadingForm", typeof(Form), -9f)
		};

		/// <summary>The fruit prefabs in the order of FruitFactory's indices.</summary>
		static readonly string[] fruits = { "Fruit", "Hen", "Spider", "Snow", "Frog", "Rocket", "Sheep", "HaySeed", "Firefly", "SunFlowerSeed", "Shell" };

		/// <summary>Builds the scene and wakes it.</summary>
		public static void Build()
		{
			singletons.Clear();
			roots.Clear();
			GameObject holder = new GameObject("Prefabs");
			holder.SetActive(false);
			prefabs = holder.transform;

			GameObject cameraObject = Root("Main Camera");
			Camera camera = cameraObject.AddComponent<Camera>();
			cameraObject.transform.position = new Vector3(0f, 0f, -10f);

			List<GameObject> order = new List<GameObject> { cameraObject };
			foreach (string name in new[] { "LocalizationManager", "ResourseManager", "SoundManager", "PromoController", "Assets.Scripts.PlayerFormBackground" })
			{
				order.Add(Manager(name).gameObject);
			}
			GameObject console = Root("DebugConsole");
			console.AddComponent<TextMesh>();
			order.Add(Single<DebugConsole>(console).gameObject);
			AnimatorFactory animators = Single<AnimatorFactory>(Root("AnimatorFactory"));
			order.Add(animators.gameObject);

			gui = Single<GuiManager>(Root("GuiManager"));
			order.Add(gui.gameObject);
			Set(gui, "MainCamera", camera);
			foreach (var f in forms)
			{
				Form form = (Form)Child(gui.transform, f.field).AddComponent(f.type);
				// A serialized array is empty, never null: LoadingForm gets no Init to fill it.
				form.frames = new Frame[0];
				form.ShownPosition = new Vector3(0f, 0f, f.z);
				form.StartPosition = new Vector3(0f, Hidden, f.z);
				form.transform.localPosition = form.StartPosition;
				// A serialized array is empty, never null, in the engine (LoadingForm is shown without Init).
				form.frames = new Frame[0];
				Set(gui, f.field, form);
				if (f.type != typeof(InfoForm) && f.type != typeof(Form))
				{
					singletons[f.type] = form;
				}
			}

			GameController controller = Single<GameController>(Root("GameController"));
			order.Add(controller.gameObject);
			GameField field = BuildField();
			order.Add(field.gameObject);
			controller.gameField = field;
			LevelsController levels = Single<LevelsController>(Root("LevelsController"));
			order.Add(levels.gameObject);
			order.Add(Single<Defines>(Root("Defines")).gameObject);
			foreach (string name in new[] { "ServerTime", "SocialAPI", "SocialAPIHelper", "SyncScoresManager", "FacebookAPI", "ContactManager", "SocialFeaturesHelper", "GAUserID" })
			{
				order.Add(Manager(name).gameObject);
			}
			order.Add(Single<Init>(Root("Init")).gameObject);

			GameObject[] playerForms = new GameObject[Interface.Interfaces.Length];
			for (int i = 0; i < playerForms.Length; i++)
			{
				playerForms[i] = BuildPlayerForm(i);
			}
			gui.PlayerForms = playerForms;
			gui.DailyBonusFormPrefab = BuildDailyBonusForm();
			BuildMap(gui.guiMapForm, levels);
			BuildSocialList(gui.guiSocialForm);
			Set(animators, "animatorControllers", Controllers("Animator", 16));
			animators.MudAnimatorController = Controllers("Mud", 1)[0];
			GameObject textEffect = Prefab("TextEffect");
			textEffect.AddComponent<TextMesh>();
			Child(textEffect.transform, "Shadow").AddComponent<TextMesh>();
			textEffect.AddComponent<TextEffect>();
			Resources.Register("GUI/TextEffect", textEffect);
			// A ripe bomb that reaches the order panel bursts there: GameField plays this prefab's animator.
			GameObject explosion = Prefab("BombExplosion");
			explosion.AddComponent<Animator>();
			Set(singletons[typeof(ResourseManager)], "BombExplosion", explosion);
			Set(singletons[typeof(ResourseManager)], "VegetablesExplosion", Prefab("VegetablesExplosion"));
			AddBoosterButtons(gui.guiPrepareForm.transform, "StartBooster", BoostersGroupesEnum.OnStart);
			Child(gui.guiPrepareForm.transform, "stars").AddComponent<StarsManager>();
			Child(gui.guiWinForm.transform, "stars").AddComponent<StarsManager>();
			foreach (InfoForm info in new[] { gui.guiHeroInfoForm, gui.guiShufflingInfoForm })
			{
				// It flies in and out, and its OnClose runs when the flight out ends; a tap closes it early.
				info.ShowFloatingStyle = Frame.FloatingStyleEnum.Float;
				info.HideFloatingStyle = Frame.FloatingStyleEnum.Float;
				info.StartPosition = new Vector3(0f, 200f, info.ShownPosition.z);
				info.transform.localPosition = info.StartPosition;
				Collider(info.gameObject, 80f, 140f);
			}

			foreach (GameObject go in new List<GameObject>(roots))
			{
				FillTree(go);
			}
			FillTree(holder);
			foreach (GameObject go in roots)
			{
				AddButtons(go);
			}
			AddButtons(holder);
			// The lives form's notification switch is a toggle button in the scene.
			Set(Get(gui.LivesForm, "btnNotifications"), "ButtonStyle", ButtonStyleEnum.TogleButton);
			FindDeep(gui.guiMenuForm.transform, "buttonsLanguageHolder").gameObject.SetActive(false);
			// The billing plug-in's listeners are static: a new scene starts without the last one's, as a new run does.
			AndroidInAppPurchaseManager.ActionBillingSetupFinished = delegate { };
			AndroidInAppPurchaseManager.ActionRetrieveProducsFinished = delegate { };
			AndroidInAppPurchaseManager.ActionProductPurchased = delegate { };
			AndroidInAppPurchaseManager.ActionProductConsumed = delegate { };
			AndroidInAppPurchaseManager.TestPurchasesPay = false;
			BuildMenuScene();
			// Each InfoForm shows its own two lines (InfoForm.OnShow skips the texts a form lacks).
			foreach (string text in new[] { "_noPosibleMoves", "_shuffling" })
			{
				FindDeep(gui.guiHeroInfoForm.transform, text).gameObject.SetActive(false);
			}
			foreach (string text in new[] { "_youWin", "_makeMoreMatches" })
			{
				FindDeep(gui.guiShufflingInfoForm.transform, text).gameObject.SetActive(false);
			}
			AndroidInAppPurchaseManager.StoreProducts.Clear();
			for (int i = 0; i < Defines.coinPackUSDPrices.Length; i++)
			{
				AndroidInAppPurchaseManager.StoreProducts["iap_ff_coinspack_" + i] = "$" + Defines.coinPackUSDPrices[i] + ".00";
			}

			foreach (GameObject go in order)
			{
				go.SetActive(true);
			}
		}

		/// <summary>The scene's settings for the menu and what it leads to: the music and sound switches are toggle
		/// buttons, the raccoon form's bonus buttons carry their bonus in the tag (NoBonus 0), the map's Daily Bonus label follows the language through a LocalizationListener holding its key,
		/// the splash's development label has its text, and the promo controller offers the studio's other game.</summary>
		static void BuildMenuScene()
		{
			foreach (string name in new[] { "btnMusic", "btnSound" })
			{
				Set(FindDeep(gui.guiMenuForm.transform, name).GetComponent<Button>(), "ButtonStyle", ButtonStyleEnum.TogleButton);
			}
			for (int tag = 1; tag <= 2; tag++)
			{
				FindDeep(gui.bonusRaccoonForm.transform, "Bonus" + tag).GetComponent<Button>().buttonTag = tag;
			}
			LocalizationListener listener = gui.guiMapForm.DailyBonus.gameObject.AddComponent<LocalizationListener>();
			Set(listener, "_textMesh", gui.guiMapForm.DailyBonus);
			Set(listener, "_key", LocalizationKeys.DailyBonus);
			((GameObject)Get(gui.guiStartForm, "developmentBuildLabel")).AddComponent<TextMesh>().text = "development build";
			Set(singletons[typeof(PromoController)], "promo", new Promo { PromoName = "HappyFarmer", Url = Defines.HappyFarmerUniversalLink, Image = Resources.Load<Sprite>("HappyFarmer") });
		}

		static GameObject Root(string name)
		{
			GameObject go = new GameObject(name);
			go.SetActive(false);
			roots.Add(go);
			return go;
		}

		static GameObject Child(Transform parent, string name)
		{
			GameObject go = new GameObject(name);
			go.transform.SetParent(parent, false);
			return go;
		}

		static GameObject Prefab(string name)
		{
			return Child(prefabs, name);
		}

		static T Single<T>(GameObject go) where T : Component
		{
			T c = go.AddComponent<T>();
			singletons[typeof(T)] = c;
			return c;
		}

		/// <summary>A manager of the game's own, found by name, on its own root.</summary>
		static Component Manager(string typeName)
		{
			Type t = game.GetType(typeName);
			int dot = typeName.LastIndexOf('.');
			GameObject go = Root(typeName.Substring(dot + 1));
			if (t == null || !typeof(Component).IsAssignableFrom(t))
			{
				Console.Error.WriteLine("host: no component type " + typeName);
				return go.transform;
			}
			Component c = go.AddComponent(t);
			singletons[t] = c;
			return c;
		}

		static RuntimeAnimatorController[] Controllers(string name, int count)
		{
			RuntimeAnimatorController[] result = new RuntimeAnimatorController[count];
			for (int i = 0; i < count; i++)
			{
				result[i] = new RuntimeAnimatorController { name = name + i };
			}
			return result;
		}

		static GameField BuildField()
		{
			GameObject go = Root("GameField");
			Type swipe = game.GetType("SwipeController");
			if (swipe != null)
			{
				go.AddComponent(swipe);
			}
			go.AddComponent<Tractor>();
			GameField field = Single<GameField>(go);
			go.transform.position = new Vector3(-50f, -50f, 0f);
			Child(go.transform, "back");
			Set(field, "Fence", Child(go.transform, "Fence"));
			Transform[] prefabsOfFruits = new Transform[fruits.Length];
			for (int i = 0; i < fruits.Length; i++)
			{
				prefabsOfFruits[i] = BuildFruit(Prefab(fruits[i]), typeof(DisplayFruit)).transform;
				// The view's own type, which FruitFactory's pool lookup matches a new instance by.
				prefabsOfFruits[i].GetComponent<DisplayFruit>().Type = (ElementType)Enum.Parse(typeof(ElementType), fruits[i]);
			}
			// The hen's body flaps its wings (and drops feathers) while it flies to the fruit it lays on.
			prefabsOfFruits[FruitFactory.HenIndex].Find("MovementAnimator/Fruit").gameObject.AddComponent<HenAnimationController>();
			Set(field, "rabbitSingleton", BuildFruit(Child(go.transform, "Rabbit"), typeof(RabbitElement)).GetComponent<RabbitElement>());
			field.prefabs = prefabsOfFruits;
			GameObject brick = Prefab("Brick");
			brick.AddComponent<SpriteRenderer>();
			field.brickPrefab = brick.transform;
			return field;
		}

		/// <summary>A fruit view: the paths the code looks up (MovementAnimator/Fruit/...) with their animators.</summary>
		static GameObject BuildFruit(GameObject go, Type view)
		{
			go.AddComponent<Tractor>();
			DisplayFruit fruit = (DisplayFruit)go.AddComponent(view);
			GameObject movement = Child(go.transform, "MovementAnimator");
			Set(fruit, "tractor", go.GetComponent<Tractor>());
			Animator moves = movement.AddComponent<Animator>();
			MovementController mover = movement.AddComponent<MovementController>();
			GameObject body = Child(movement.transform, "Fruit");
			body.AddComponent<Animator>();
			body.AddComponent<SpriteRenderer>();
			AppearenceController look = body.AddComponent<AppearenceController>();
			foreach (string part in new[] { "RocketBody", "Spider", "Snow" })
			{
				Child(body.transform, part).AddComponent<Animator>();
			}
			Set(mover, "appearenceController", look);
			Set(look, "movementAnimator", moves);
			fruit.MovementController = mover;
			fruit.AppearenceController = look;
			fruit.layers = new[] { body.GetComponent<SpriteRenderer>() };
			Set(fruit, "valueTextMesh", Child(go.transform, "Value").AddComponent<TextMesh>());
			return go;
		}

		static GameObject BuildPlayerForm(int index)
		{
			GameObject go = Prefab("guiPlayerForm_" + index);
			PlayerForm form = go.AddComponent<PlayerForm>();
			form.StartPosition = new Vector3(0f, Hidden, 0f);
			form.ShownPosition = Vector3.zero;
			go.transform.localPosition = form.StartPosition;
			Set(form, "winMessage", Child(go.transform, "winMessage").AddComponent<TextMeshPro>().transform);
			GameObject helper = Child(go.transform, "introHelper");
			Child(helper.transform, "helperText").AddComponent<TextMeshPro>();
			Set(form, "introHelper", helper.transform);
			BoosterHolderFrame holder = AddBoosterButtons(go.transform, "Booster", BoostersGroupesEnum.InGame);
			form.boosterHolderFrame = holder;
			form.boosterApplyFrame = Child(go.transform, "boosterApplyFrame").AddComponent<BoosterApplyFrame>();
			form.boosterApplyFrame.showWithParentForm = false;
			GameObject panel = Child(go.transform, "livesGoldPanel");
			Set(form, "livesGoldPanel", panel.AddComponent<LivesGoldPanel>());
			form.frames = new Frame[] { holder, form.boosterApplyFrame, panel.AddComponent<Frame>() };
			return go;
		}

		static BoosterHolderFrame AddBoosterButtons(Transform parent, string name, BoostersGroupesEnum group)
		{
			BoosterHolderFrame holder = Child(parent, name + "s").AddComponent<BoosterHolderFrame>();
			holder.BoostersGroupes = group;
			for (int i = 0; i < holder.BoosterButtons.Length; i++)
			{
				BoosterButton b = Child(holder.transform, name + i).AddComponent<BoosterButton>();
				b.buttonTag = i;
				b.BoostersGroupes = group;
				b.OnClick = "OnClick";
				Set(b, "btn_enabled", false);
				holder.BoosterButtons[i] = b;
			}
			return holder;
		}

		static GameObject BuildDailyBonusForm()
		{
			GameObject go = Prefab("DailyBonusForm");
			DailyBonusForm form = go.AddComponent<DailyBonusForm>();
			// Nothing calls Init on this form; its serialized frames array is empty, never null.
			form.frames = new Frame[0];
			form.StartPosition = new Vector3(0f, Hidden, -3f);
			form.ShownPosition = new Vector3(0f, 0f, -3f);
			go.transform.localPosition = form.StartPosition;
			for (int i = 1; i <= 25; i++)
			{
				GameObject cell = Child(go.transform, "Cell" + i);
				DailyBonusCell bonus = cell.AddComponent<DailyBonusCell>();
				form.Cells.Add(bonus);
				GameObject collect = Child(cell.transform, "Collect" + i);
				collect.AddComponent<Button>().OnClick = "OnCollectClicked";
				bonus.ButtonText = Child(collect.transform, "ButtonText").AddComponent<TextMeshPro>();
				cell.AddComponent<DailyBonusCellClips>().collect = collect;
			}
			return go;
		}

		/// <summary>The map: its lives panel, its scroll and the 37 map pages with a button for each level.</summary>
		static void BuildMap(MapForm map, LevelsController levels)
		{
			map.gameObject.AddComponent<MapPagesData>();
			map.LivesCounter = map.gameObject.AddComponent<LivesCounter>();
			// The lives form's panel (lives, time to the next life) is in the map's list too, as the scene holds it.
			List<LivesGoldPanel> panels = new List<LivesGoldPanel>
			{
				Child(map.transform, "livesGoldPanel").AddComponent<LivesGoldPanel>(), Child(gui.LivesForm.transform, "livesPanel").AddComponent<LivesPanel>()
			};
			Set(map, "livesGoldPanels", panels);
			// The scroll rests at 0 in a holder that its autoLayout moves to the screen's bottom edge, keeping as many pages
			// as the screen's height needs: SetAtIndex rests the chosen page's bottom there.
			GameObject holder = Child(map.transform, "mapScrollHolder");
			ScrollController scroll = Child(holder.transform, "mapScrollController").AddComponent<ScrollController>();
			scroll.ItemSize = 150f;
			Set(scroll, "autoLayout", true);
			Set(scroll, "scrollDirection", new Vector3(0f, 1f, 0f));
			Set(scroll, "parentForm", map.transform);
			map.mapScrollController = scroll;

			GameObject[] pages = new GameObject[Defines.NumOfPages];
			for (int p = 0; p < pages.Length; p++)
			{
				int first = levels.GetFirstLevelOfPack(p);
				int last = p + 1 < pages.Length ? levels.GetFirstLevelOfPack(p + 1) - 1 : LevelsController.MaxLevel;
				GameObject page = Prefab("MapPage" + p);
				MapPage mapPage = page.AddComponent<MapPage>();
				mapPage.FirstLevel = first;
				if (p >= 3)
				{
					GateButton gate = Child(page.transform, "Gate" + first).AddComponent<GateButton>();
					gate.transform.localPosition = new Vector3(25f, -62f, -1f);
					Collider(gate.gameObject, 12f, 6f);
					mapPage.Gate = gate;
				}
				for (int level = first; level <= last; level++)
				{
					int k = level - first;
					LevelButton button = Child(page.transform, "Level" + level).AddComponent<LevelButton>();
					button.buttonTag = level;
					float y = -55f + 110f * k / Math.Max(1, last - first);
					button.transform.localPosition = new Vector3(k % 2 == 0 ? -20f : 0f, y, -1f);
					Collider(button.gameObject, 8f, 5f);
					button.starsRenderers = new SpriteRenderer[3];
					for (int s = 0; s < 3; s++)
					{
						button.starsRenderers[s] = Child(button.transform, "Star" + (s + 1)).AddComponent<SpriteRenderer>();
					}
				}
				if (p == pages.Length - 1)
				{
					mapPage.CloudsText = Child(page.transform, "CloudsText").AddComponent<TextMeshPro>();
				}
				pages[p] = page;
			}
			map.gameObject.GetComponent<MapPagesData>().mapPages = pages;
		}

		/// <summary>The list of friends and requests that ContactManager fills, inside the social form.</summary>
		static void BuildSocialList(SocialForm social)
		{
			ScrollController scroll = Child(social.transform, "socialScroll").AddComponent<ScrollController>();
			GameObject item = Prefab("SocialScrollItem");
			Collider(item, 60f, 8f);
			item.AddComponent<SocialScrollItem>();
			Set(scroll, "itemPrefab", item);
			Set(scroll, "parentForm", social.transform);
			Set(singletons[typeof(ContactManager)], "ScrollController", scroll);
		}

		static void Collider(GameObject go, float width, float height)
		{
			BoxCollider2D box = go.GetComponent<BoxCollider2D>() ?? go.AddComponent<BoxCollider2D>();
			box.size = new Vector2(width, height);
		}

		#region The filler

		static void FillTree(GameObject root)
		{
			foreach (MonoBehaviour mb in root.GetComponentsInChildren<MonoBehaviour>(true))
			{
				Fill(mb, 0);
			}
		}

		/// <summary>Gives each serialized engine-object field still empty an object: an existing singleton of that type,
		/// a component of that type on the same object, or a child named after the field.</summary>
		static void Fill(Component c, int depth)
		{
			for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(AllFields))
				{
					if (f.FieldType.IsArray && skip.Contains(t.Name + "." + f.Name) && f.GetValue(c) == null)
					{
						// The engine gives a serialized array that holds nothing an empty array, never null (Form.frames).
						f.SetValue(c, Array.CreateInstance(f.FieldType.GetElementType(), 0));
					}
					if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || skip.Contains(t.Name + "." + f.Name)
						|| (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)))
					{
						continue;
					}
					Type ft = f.FieldType;
					if (ft.IsArray && IsFillable(ft.GetElementType()))
					{
						Array a = (Array)f.GetValue(c);
						if (a == null)
						{
							int n;
							if (!lengths.TryGetValue(f.Name, out n))
							{
								n = 3;
							}
							a = Array.CreateInstance(ft.GetElementType(), n);
							f.SetValue(c, a);
						}
						for (int i = 0; i < a.Length; i++)
						{
							if (IsNull(a.GetValue(i)))
							{
								a.SetValue(Make(c, f.Name + i, ft.GetElementType(), depth), i);
							}
						}
					}
					else if (IsFillable(ft) && IsNull(f.GetValue(c)))
					{
						f.SetValue(c, Make(c, f.Name, ft, depth));
					}
				}
			}
		}

		static bool IsFillable(Type t)
		{
			return t == typeof(GameObject) || t == typeof(Sprite) || t == typeof(RuntimeAnimatorController) || typeof(Component).IsAssignableFrom(t);
		}

		static bool IsNull(object o)
		{
			return o == null || (o is Object u && u == null);
		}

		static Object Make(Component owner, string name, Type type, int depth)
		{
			Component single;
			if (singletons.TryGetValue(type, out single))
			{
				return single;
			}
			if (type == typeof(Sprite))
			{
				return Resources.Load<Sprite>(name);
			}
			if (type == typeof(RuntimeAnimatorController))
			{
				return new RuntimeAnimatorController { name = name };
			}
			if (type != typeof(GameObject) && type != typeof(Transform))
			{
				Component same = owner.GetComponent(type);
				if (same != null)
				{
					return same;
				}
			}
			if (depth >= MaxDepth || type.IsAbstract || type.IsInterface)
			{
				return null;
			}
			GameObject go = Child(owner.transform, name);
			if (type == typeof(GameObject))
			{
				return go;
			}
			if (type == typeof(Transform))
			{
				return go.transform;
			}
			Component made = go.AddComponent(type);
			if (made is SectorProgressManager)
			{
				go.AddComponent<SpriteRenderer>();
			}
			if (made is MonoBehaviour)
			{
				Fill(made, depth + 1);
			}
			return made;
		}

		#endregion

		#region Buttons

		/// <summary>Adds the buttons of each form (the table above), puts objects under their parents (the table above),
		/// then gives every button under a form a collider at its own place, so that a tap hits it: in rows at the top
		/// of the screen, above the field.</summary>
		static void AddButtons(GameObject root)
		{
			foreach (Frame frame in root.GetComponentsInChildren<Frame>(true))
			{
				foreach (string line in buttons)
				{
					int colon = line.IndexOf(':');
					Type owner = game.GetType(line.Substring(0, colon));
					if (owner == null || !owner.IsInstanceOfType(frame))
					{
						continue;
					}
					foreach (string spec in line.Substring(colon + 1).Split(' ', StringSplitOptions.RemoveEmptyEntries))
					{
						AddButton(frame, spec);
					}
				}
			}
			foreach (MonoBehaviour mb in root.GetComponentsInChildren<MonoBehaviour>(true))
			{
				foreach (string line in under)
				{
					int colon = line.IndexOf(':');
					if (mb.GetType().Name != line.Substring(0, colon))
					{
						continue;
					}
					foreach (string pair in line.Substring(colon + 1).Split(' ', StringSplitOptions.RemoveEmptyEntries))
					{
						string[] names = pair.Split('>');
						FindDeep(mb.transform, names[0]).SetParent(FindDeep(mb.transform, names[1]), false);
					}
				}
			}
			foreach (Form form in root.GetComponentsInChildren<Form>(true))
			{
				int k = 0;
				foreach (Button b in form.GetComponentsInChildren<Button>(true))
				{
					if (b.GetComponent<Collider2D>() == null)
					{
						b.transform.localPosition = new Vector3(-26f + 26f * (k % 3), 58f - 6f * (k / 3), -2f);
						Collider(b.gameObject, 24f, 5f);
						k++;
					}
				}
			}
			foreach (StartForm start in root.GetComponentsInChildren<StartForm>(true))
			{
				Button splash = (Button)Get(start, "splash");
				splash.transform.localPosition = new Vector3(0f, 0f, -0.5f);
				Collider(splash.gameObject, 80f, 140f);
			}
		}

		static void AddButton(Frame frame, string spec)
		{
			int eq = spec.IndexOf('=');
			string objectName = eq < 0 ? spec : spec.Substring(0, eq);
			string handler = eq < 0 ? spec : spec.Substring(eq + 1);
			Transform target = frame.transform;
			int dot = handler.IndexOf('.');
			if (dot >= 0)
			{
				target = singletons[game.GetType(handler.Substring(0, dot))].transform;
				handler = handler.Substring(dot + 1);
			}
			Transform t = FindDeep(frame.transform, objectName) ?? Child(frame.transform, objectName).transform;
			Button b = t.GetComponent<Button>() ?? t.gameObject.AddComponent<Button>();
			b.OnClick = handler;
			if (char.IsDigit(objectName[objectName.Length - 1]))
			{
				b.buttonTag = objectName[objectName.Length - 1] - '0';
			}
			Set(b, "Parent", target);
			bool found = false;
			foreach (MonoBehaviour mb in target.GetComponents<MonoBehaviour>())
			{
				for (Type type = mb.GetType(); type != typeof(MonoBehaviour) && !found; type = type.BaseType)
				{
					found = type.GetMethod(handler, AllFields) != null;
				}
			}
			if (!found)
			{
				Console.Error.WriteLine("host: " + target.name + " has no handler " + handler);
			}
		}

		static Transform FindDeep(Transform t, string name)
		{
			foreach (Transform child in t)
			{
				if (child.name == name)
				{
					return child;
				}
				Transform found = FindDeep(child, name);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		#endregion

		static FieldInfo Field(Type type, string name)
		{
			for (Type t = type; t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, AllFields);
				if (f != null)
				{
					return f;
				}
			}
			throw new MissingFieldException(type.Name, name);
		}

		/// <summary>Sets a serialized field, as the scene file would.</summary>
		static void Set(object target, string field, object value)
		{
			Field(target.GetType(), field).SetValue(target, value);
		}

		internal static object Get(object target, string field)
		{
			return Field(target.GetType(), field).GetValue(target);
		}
	}
}
