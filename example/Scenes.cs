/*
 * Builds the Room or Bath scene by handing a build method to Engine.Load, which runs it and then
 * sends Awake and OnEnable to the components of the active objects. Each build first makes the
 * camera, the gesture reader, the mood stats and the cat with its touch boxes. It then adds that
 * scene's components and fills their public fields, some by looking up fields by name. Objects
 * made with Hidden start inactive, so Load does not wake them; they are woken when first shown.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds the Room and Bath scenes the way the engine loads them: every object with its components and
/// inspector fields (blank placeholder materials and models), then Awake and OnEnable.
/// </summary>
public static class Scenes
{
	public static void Load(string scene)
	{
		// Any name other than "Bath", including a misspelt one, builds the room.
		Engine.Load(scene == "Bath" ? BuildBath : BuildRoom);
	}

	static GameObject Make(string name, float x = 0, float y = 0, float z = 0, GameObject parent = null)
	{
		var go = new GameObject(name);
		go.transform.position = new Vector3(x, y, z);
		go.transform.parent = parent == null ? null : parent.transform;
		return go;
	}

	static GameObject Box(string name, float x, float y, float z, Vector3 size, GameObject parent = null)
	{
		var go = Make(name, x, y, z, parent);
		// Make alone gives no collider; a Box object gets one whose size is the box's full extent.
		go.AddComponent<Collider>().size = size;
		return go;
	}

	static GameObject Hidden(string name, GameObject parent = null)
	{
		var go = Make(name, 0, 0, 0, parent);
		// While Engine.Loading is set, SetActive prints nothing and wakes nothing, so this object
		// and its children get Awake only when SetActive(true) shows them later.
		go.SetActive(false);
		return go;
	}

	/// <summary>
	/// The cat with its animator, cntrl and the touchable parts, wired to the touch component T by the
	/// field names TapControl and TapControl_Bath share.
	/// </summary>
	static GameObject Cat<T>(float x, float z) where T : Component
	{
		var cat = Make("Cat", x, 0, z);
		cat.AddComponent<Animator>();
		var control = cat.AddComponent<cntrl>();
		control.audGO = Make("HungerSound");
		control.audGO.AddComponent<AudioSource>();
		control.audGO.AddComponent<UIPlaySound>();
		control.particleA = Hidden("Particles").AddComponent<ParticleSystem>();
		// All of the cat's fields are filled during build, before Load wakes anything, so the
		// Awake methods of cntrl and T already see them.
		var touch = cat.AddComponent<T>();
		var parts = new[]
		{
			("tapBody", "TouchBody", 0f, -0.8f, 0f, 2f, 1.2f),
			("shortTapObjHead", "TouchHead", 0f, 0.6f, 0f, 1.2f, 1f),
			("tapNosObj", "Nose", 0f, 0.4f, -0.2f, 0.3f, 0.2f),
			("tapUhoLevObj", "EarLeft", -0.5f, 1.3f, 0f, 0.3f, 0.4f),
			("tapUhoPravObj", "EarRight", 0.5f, 1.3f, 0f, 0.3f, 0.4f),
			("tapLapaLeftObj", "PawLeft", -0.6f, -1.6f, -0.2f, 0.4f, 0.3f),
			("tapLapaRightObj", "PawRight", 0.6f, -1.6f, -0.2f, 0.4f, 0.3f),
		};
		// Example: the Nose entry on a cat at x 0, z 5 gives a box at (0, 0.4, 4.8) that is 0.3
		// wide, 0.2 high and 0.2 deep.
		foreach (var (field, name, px, py, pz, width, height) in parts)
		{
			// The cat's x and z are added here because Transform.position is stored as given, and
			// a parent does not offset its children.
			var part = Box(name, x + px, py, z + pz, new Vector3(width, height, 0.2f), cat);
			// Each field name must be a public field of T, or GetField returns null and SetValue
			// throws.
			typeof(T).GetField(field).SetValue(touch, part.transform);
		}
		return cat;
	}

	static MoodManager Mood(float energy, float hunger)
	{
		// These are only defaults for a new player, because MoodManager.Awake replaces each stat
		// that PlayerPrefs already holds.
		var mood = Make("Mood").AddComponent<MoodManager>();
		mood.Energy = energy;
		mood.Hunger = hunger;
		mood.Happy = 50;
		mood.Cleanliness = 20;
		return mood;
	}

	static void CameraAndGestures()
	{
		var camera = Make("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		Make("Gestures").AddComponent<Gesture>();
	}

	static void BuildRoom()
	{
		CameraAndGestures();
		var mood = Mood(2, 2);
		var cat = Cat<TapControl>(0, 5);

		var outfit = Make("Outfit").AddComponent<AllMaterials>();
		outfit.DogModel = Make("DogModel", 0, 0, 5, cat);
		outfit.EyesModelL = Make("EyeLeft", -0.2f, 0.7f, 5, cat);
		outfit.EyesModelR = Make("EyeRight", 0.2f, 0.7f, 5, cat);
		// A Renderer is needed so that AllMaterials and MoodManager can set sharedMaterial, which
		// prints a line whenever it changes.
		foreach (var model in new[] { outfit.DogModel, outfit.EyesModelL, outfit.EyesModelR })
			model.AddComponent<Renderer>();
		// Nine coats, named Coat0 to Coat8.
		outfit.DogMaterial = Enumerable.Range(0, 9).Select(i => new Material("Coat" + i)).ToArray();
		foreach (var field in typeof(AllMaterials).GetFields())
		{
			// The Material check comes first, so a Material field whose name starts with belt or
			// glass still gets a material. A field named material_gold, for example, would get a
			// material named gold.
			if (field.FieldType == typeof(Material))
				field.SetValue(outfit, new Material(field.Name.Replace("material_", "")));
			else if (field.Name.StartsWith("belt") || field.Name.StartsWith("glass"))
				field.SetValue(outfit, Hidden(field.Name, cat));
		}
		// MoodManager puts its dirty coat on the same model that AllMaterials dresses.
		mood.DogModel = outfit.DogModel;
		mood.DirtyMaterial = new Material("CoatDirty");

		var ads = Make("Ads").AddComponent<AdHandlerScript>();
		ads.AlertNoVideoAviable = Make("AlertNoVideo");
		// Each public field of AdHandlerScript whose name starts with "locked" gets its own root
		// object with that name.
		foreach (var field in typeof(AdHandlerScript).GetFields().Where(f => f.Name.StartsWith("locked")))
			field.SetValue(ads, Make(field.Name));

		var shop = Make("Shop").AddComponent<BuyInstance>();
		// The price label is a child of the hidden panel, so it is also inactive in the hierarchy
		// until the panel is shown.
		shop.panelBUY = Hidden("BuyPanel");
		shop.prizeLabel = Make("PriceLabel", 0, 0, 0, shop.panelBUY).AddComponent<UILabel>();
		var coins = Make("Coins").AddComponent<Money>();
		// Money.Awake writes the saved coin count into this label, so the label must be set here,
		// before Load wakes Money.
		coins.label = Make("CoinsLabel").AddComponent<UILabel>();

		Make("EnergyButton").AddComponent<energyAdd>();
		var bar = Make("EnergyBar");
		bar.AddComponent<UISprite>();
		bar.AddComponent<fillamount>();
		Make("EnergyBonus").AddComponent<testdel2>();

		var voice = Make("Voice");
		voice.AddComponent<AudioSource>();
		var record = Make("RecordButton").AddComponent<UIRecordButton>();
		record.ssVolume = voice.AddComponent<SimpleSyncVolumeCS>();
		record.dogtalk = cat.GetComponent<cntrl>();

		var back = Make("Back").AddComponent<panelCheck1>();
		back.quitbutton = Make("QuitButton");
		// When the host types "click QuitButton", OnClick runs here and sends PanelNum1 to the
		// Back object.
		var quit = back.quitbutton.AddComponent<UIButtonMessage>();
		quit.target = back.gameObject;
		quit.functionName = "PanelNum1";
		Make("Strobe").AddComponent<StrobeLight>();
		Make("Swipe").AddComponent<mySwipe>();
		var food = Make("FoodGrid").AddComponent<addFood>();
		food.foodGrid = food.gameObject;
		food._atlas = food.gameObject.AddComponent<UIAtlas>();
		food.spr1 = Make("Food1", 0, 0, 0, food.gameObject);
		food.spr2 = Make("Food2", 0, 0, 0, food.gameObject);
		food.spr3 = Make("Food3", 0, 0, 0, food.gameObject);
	}

	static void BuildBath()
	{
		CameraAndGestures();
		var cat = Cat<TapControl_Bath>(0.5f, 3);
		// GameObject.Find returns the first active object with that name; here that is the part
		// the cat just made.
		var body = GameObject.Find("TouchBody");
		var head = GameObject.Find("TouchHead");

		var sponge = Box("Sponge", -2.5f, -1.5f, 2, new Vector3(0.5f, 0.5f, 2));
		sponge.AddComponent<bubblesCreate>();
		cat.GetComponent<TapControl_Bath>().dragObj1 = sponge.transform;
		// These spots use world positions and are children of the touch parts; the tag marks them
		// as places where bubbles are made.
		Box("SpotLeft", 0, -0.5f, 2.9f, Vector3.one * 0.2f, body).tag = "bubble_CreatePos";
		Box("SpotRight", 1, -0.5f, 2.9f, Vector3.one * 0.2f, body).tag = "bubble_CreatePos";
		Box("SpotHead", 0.9f, 0.9f, 2.9f, Vector3.one * 0.2f, head).tag = "bubble_CreatePos";

		var soap = Make("Soap").AddComponent<bubblesCreateRayCast>();
		soap.TransformForBubble = body;
		soap.TransformForBubbleHead = head;

		var shower = Make("Shower", 0.7f, 2, 3);
		shower.AddComponent<AudioSource>();
		shower.AddComponent<WaterDropCreate>();
		var floor = Box("Floor", 0, -2.5f, 3, new Vector3(10, 1, 2));
		floor.tag = "FloorCollider";

		var bubble = Box("bubblePrefab", 0, 0, 0, Vector3.one * 0.1f);
		bubble.tag = "bubble_delete";
		// Resources.Add removes the object from the scene, so Find does not return it and Load
		// does not wake it; Instantiate later makes copies of it.
		Resources.Add("bubblePrefab", bubble);
		var drop = Box("dropsPrefab", 0, 0, 0, Vector3.one * 0.2f);
		drop.AddComponent<Rigidbody>();
		drop.AddComponent<bubblesRemove>();
		Resources.Add("dropsPrefab", drop);
		// Step sends Update in the order the objects were made, so the mood made last updates
		// after the soap.
		Mood(5, 5); // after the soap, so each frame's stats show its cleaning
	}
}
