/*
 * Builds display fruit objects from a prefab array and recycles them through a pool held under a
 * "Graveyard" object. CreateDisplayFruit is the entry point: for Rabbit it returns the field's
 * rabbit singleton, and for every other type CreateDisplayFruitInternal creates the logic element,
 * picks a prefab type, reuses a pooled object of that type or instantiates a new one, and attaches
 * the logic. The entry point then sets the layer, animator and idle coroutines per type.
 * SendToPool parks objects, and GetObjectFromPool hands them out and takes them off the list. The
 * prefab array and fruit basket are static, so each new factory replaces them for all instances.
 */
using System.Collections.Generic;

using System.Linq;
using UnityEngine;

using Debug = UnityEngine.Debug;

public class FruitFactory : BaseFactory
{
    /// <summary>
    /// Only prefabs is checked for null; the basket is stored as given.
    /// </summary>
    public FruitFactory(Transform[] prefabs, Transform basket)
    {
        if (prefabs == null)
            throw new GameExeption("GameElementFactory: prefabs == null!");
        _prefabs = prefabs;

        _fruitBasket = basket;
        _pool = new List<GameObject>();

        // Each construction creates a new Graveyard object at GraveyardPos. Pooled objects are
        // parented to it and moved onto its position.
        var poolBasket = new GameObject("Graveyard");
        poolBasket.transform.position = ResourseManager.Instance.GraveyardPos;
        _poolBasket = poolBasket.transform;
    }

    public void SendToPool(GameObject fruitObject)
    {
        // If the graveyard has been destroyed, the object is neither moved nor pooled; the method
        // only logs.
        if (_poolBasket == null)
        {
            Debug.Log("poolBasket is null");
            return;
        }

        fruitObject.transform.parent = _poolBasket;
        fruitObject.transform.position = _poolBasket.position;

        // The Contains check keeps each object in the list at most once, so sending the same
        // object twice adds no duplicate.
        if (!_pool.Contains(fruitObject))
            _pool.Add(fruitObject);
    }

    public void RemoveFromPool(GameObject fruitObject)
    {
        if (_pool.Contains(fruitObject))
            _pool.Remove(fruitObject);
    }

    DisplayFruit CreateDisplayFruitInternal(ElementType type, int subtype, int value)
    {
        // Create's result is cast to LogicFruit, and subtype is cast straight to ColorFF, so the
        // caller's subtype must be a valid colour value.
        var el = (LogicFruit)Create(type);

        el.Color = (ColorFF)subtype;
        el.Value = value;

        // Every type without its own prefab shares the Regular prefab and is looked up in the pool
        // as Regular. For example, Bucket maps to Regular, and GetPrefabIndex then falls to index
        // 0.
        if(NeedsRegularPrefab(type))
            type = ElementType.Regular;

        var fruitGameObject = GetObjectFromPool(type);

        if (fruitGameObject == null)
        {
            // The Instantiate result is not kept. The new object is only picked up by the pool
            // lookup on the next line, so it must already be in _pool by then.
            Object.Instantiate(_prefabs[GetPrefabIndex(type)].gameObject);
            fruitGameObject = GetObjectFromPool(type);
        }

        if (fruitGameObject == null)
            Debug.LogError("fruitGameObject == null after Pool.Dequeue()");

        // Assigning transform.parent keeps the world scale, which rewrites localScale. Restoring
        // the saved value keeps the object's own local scale under the basket.
        var scale = fruitGameObject.transform.localScale;

        fruitGameObject.transform.parent = _fruitBasket;
        fruitGameObject.transform.localScale = scale;

        // An object without a DisplayFruit component ends creation with an exception.
        var df = fruitGameObject.GetComponent<DisplayFruit>();
        if (df != null)
            df.LogicFruit = el;

        else
            throw new GameExeption("Instantiate Error: GameElement == null, type: " + type);

        return df;
    }

    /// <summary>
    /// These are indices into _prefabs, so the array must be ordered to match. Index 0 is the
    /// shared regular fruit prefab.
    /// </summary>
    public const int DisplayFruitIndex = 0;

    public const int HenIndex = 1;
    public const int SpiderIndex = 2;
    public const int SnowIndex = 3;
    public const int FrogIndex = 4;
    public const int RocketIndex = 5;
	public const int SheepIndex = 6;
	public const int HaySeedIndex = 7;
	public const int FireflyIndex = 8;
	public const int SunFlowerSeedIndex = 9;
	public const int ShellIndex = 10;

    /// <summary>
    /// Returns false for exactly the ten types that GetPrefabIndex maps to their own index; the two
    /// switches must list the same types.
    /// </summary>
    private bool NeedsRegularPrefab(ElementType type)
    {
        switch (type)
        {
            case ElementType.Hen:
            case ElementType.Spider:
            case ElementType.Snow:
            case ElementType.Rocket:
            case ElementType.Frog:
            case ElementType.Sheep:
			case ElementType.HaySeed:
			case ElementType.Firefly:
			case ElementType.SunFlowerSeed:
			case ElementType.Shell:
                return false;
            default:
                return true;
        }
    }

    private int GetPrefabIndex(ElementType type)
    {
        switch (type)
        {
            case ElementType.Hen:
                return HenIndex;
            case ElementType.Spider:
                return SpiderIndex;
            case ElementType.Snow:
                return SnowIndex;
            case ElementType.Frog:
                return FrogIndex;
            case ElementType.Rocket:
                return RocketIndex;
            case ElementType.Sheep:
                return SheepIndex;
		case ElementType.HaySeed:
			return HaySeedIndex;
		case ElementType.Firefly:
			return FireflyIndex;
		case ElementType.SunFlowerSeed:
			return SunFlowerSeedIndex;
		case ElementType.Shell:
			return ShellIndex;
            default:
				return DisplayFruitIndex;
        }
    }

    /// <summary>
    /// Objects are matched by DisplayFruit.Type, so every pooled object needs that component.
    /// Removing an item during foreach works here only because the method returns right away,
    /// before the enumerator advances again.
    /// </summary>
    public GameObject GetObjectFromPool(ElementType type)
    {
        foreach (var pooledObj in _pool)
        {
            var pooledDisplayFruit = pooledObj.GetComponent<DisplayFruit>();
            if (pooledDisplayFruit.Type == type && HasAppropriateState(pooledObj, pooledDisplayFruit.Type))
            {
                _pool.Remove(pooledObj);
                return pooledObj;
            }
        }
        return null;
    }

    /// <summary>
    /// Only Shell has an extra check: a shell whose layer-0 animator state is "Opened" is skipped,
    /// so it is not handed out open. Every other type is always eligible.
    /// </summary>
    private bool HasAppropriateState (GameObject fruitObject, ElementType type)
    {
        switch(type)
        {
            case ElementType.Shell:
                var anim = fruitObject.transform.Find("MovementAnimator/Fruit").GetComponent<Animator>();
                if (anim.GetCurrentAnimatorStateInfo(0).IsName("Opened"))
                    return false;
                else
                    return true;
        }
        return true;
    }

    #region parameter's main interface of creating fruit
    /// <summary>
    /// For Rabbit nothing is created or pooled; the existing singleton is reused, and value is
    /// ignored.
    /// </summary>
    public DisplayFruit CreateDisplayFruit(ElementType type, int subtype, int value)
    {
        DisplayFruit df;
        if (type == ElementType.Rabbit)
            df = GameController.Instance.gameField.RabbitSingleton;
        else
        {
            df = CreateDisplayFruitInternal(type, subtype, value);
            df.AppearenceController.SetAnimatorController(AnimatorFactory.CreateAnimatorController(type));
        }

        // A mismatch between the requested and resulting colour or type is only logged; creation
        // continues.
        if ((int)df.Color != subtype)
            Debug.LogError(string.Format("ElementSubtype: {0} != subtype: {1}", df.Color, subtype));

        if (df.ElementType != type)
            Debug.LogError("ElementType != type");

        switch (type)
        {
            case ElementType.Bucket:
                {
                    df.SetLayer(Layer.Shell);
                    break;
                }

            case ElementType.GrassSeed:
                {
                    df.AppearenceController.WiggleSeed();
                    break;
                }

            case ElementType.Hen:
                {
                    df.SetLayer(Layer.Hen);
                    break;
                }
			// The frog logic gets a back reference to its display object before its idle state is
			// set and its idle coroutine starts on that object.
			case ElementType.Frog: 
			{
				df.SetLayer(Layer.Hen);
				((Frog)df.LogicFruit).DisplayFrog = df;
				((Frog)df.LogicFruit).SetIdleState();
				df.StartCoroutine(((Frog)df.LogicFruit).OnIdleState());
				break;
			}
            case ElementType.Spider:
                {
                    df.SetLayer(Layer.Hen);
                    break;
                }
            // The snow's Animator sits on a child path and is passed into the idle coroutine.
            case ElementType.Snow:
                {
                    df.SetLayer(Layer.Snow);
                    var anim = df.transform.Find("MovementAnimator/Fruit/Snow").GetComponent<Animator>();
                    df.StartCoroutine(((Snow)df.LogicFruit).OnIdleState(anim));
                    break;
                }
		case ElementType.Sheep:
		{
				df.SetLayer(Layer.Hen);
				df.StartCoroutine(((Sheep)df.LogicFruit).OnIdleState());
				break;
		}
		case ElementType.HaySeed:
		{
			df.SetLayer(Layer.Snow);
				df.StartCoroutine(((Seed)df.LogicFruit).OnIdleState());
			break;
		}
		case ElementType.Firefly:
		{
			df.SetLayer(Layer.Hen);
				df.StartCoroutine(((Firefly)df.LogicFruit).OnIdleState());
			break;
		}
		case ElementType.SunFlowerSeed:
		{
			df.SetLayer(Layer.Snow);
				df.StartCoroutine(((Seed)df.LogicFruit).OnIdleState());
			break;
		}
		case ElementType.Shell:
		{
			df.SetLayer(Layer.Shell);
				df.StartCoroutine(((Shell)df.LogicFruit).OnIdleState());
			break;
		}
            // Rocket keeps the prefab's layer. Regular-prefab types other than Bucket and
            // GrassSeed get no setup in this switch.
            case ElementType.Rocket:
                {
                    df.StartCoroutine(((Rocket)df.LogicFruit).OnIdleState());
                    break;
                }
        }

        // The sprite is refreshed only after all type-specific setup.
        df.UpdateSprite();
        return df;
    }
    #endregion

    /// <summary>
    /// Static, so every FruitFactory shares the prefabs and basket from the most recent
    /// construction.
    /// </summary>
    private static Transform[] _prefabs = null;
    private static Transform _fruitBasket;

    private Transform _poolBasket;
    private List<GameObject> _pool;
}
