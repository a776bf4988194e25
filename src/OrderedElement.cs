/*
 * Shows one ordered element in a slot: body and eye sprites, an optional value label, a background
 * panel and a success indicator. SetElement records the type and colour subtype, then UpdateView
 * keeps only the special creature object that matches the current type, spawning it from the game
 * field's prefabs or destroying the others, and picks sprites by name from ResourseManager.
 * SetIndicator changes which body and eye sprites are chosen, so it reruns UpdateView. Clear
 * resets the state to None and destroys the spawned children.
 */
using UnityEngine;
using TMPro;

public class OrderedElement : MonoBehaviour
{
    [SerializeField]
    SpriteRenderer eyesRenderer;
    [SerializeField]
    SpriteRenderer elementRenderer;
    [SerializeField]
    TextMeshPro valueText;
    [SerializeField]
    SpriteRenderer background;
    [SerializeField]
    SpriteRenderer indicator;
    /// <summary>
    /// When set, a failed element shows the loss indicator sprite and the failure variants of the
    /// sunflower and Regular eye sprites.
    /// </summary>
    [SerializeField]
    bool showLossIndicator;

    public GameObject Spider;
    public GameObject Rocket;
    public GameObject Sheep;
    public GameObject Firefly;
    public GameObject Shell;

    ElementType _type;
    ColorFF _subtype;
    /// <summary>
    /// The label's authored font size, read in Awake; SetCharacterSize always shrinks from this
    /// base.
    /// </summary>
    float _initialTextSize;
    /// <summary>
    /// The last value passed to SetIndicator, read by the sprite-name helpers.
    /// </summary>
    bool _successed;

    void Awake()
    {
        if (valueText != null)
        {
            // The size is cached before any text change, so later shrinking does not compound.
            _initialTextSize = valueText.fontSize;
        }
    }

    public void SetElement(ElementType type, ColorFF subtype, string value, bool isRacoon)
    {
        _type = type;
        _subtype = subtype;
        // UpdateView runs first, so the sprites reflect the new type before the label is set.
        UpdateView();
        UpdateValue(value);
        if (background != null)
        {
            Vector3 scale;
            string bgSpriteName;
            // Racoon panels are scaled up by 1.35 and use the panel sprite with suffix 1; other
            // panels keep unit scale and use suffix 0.
            if (isRacoon)
            {
                scale = new Vector3(1.35f, 1.35f, 1f);
                bgSpriteName = "gorder_panel" + (isRacoon ? "1" : "0");
            }
            else
            {
                scale = new Vector3(1f, 1f, 1f);
                bgSpriteName = "gorder_panel" + (isRacoon ? "1" : "0");
            }
            background.sprite = ResourseManager.Instance.GetSprite(bgSpriteName);
            background.transform.localScale = scale;
        }
    }

    public void SetIndicator(bool success)
    {
        _successed = success;

        if (indicator == null)
        {
            return;
        }
        // Success picks "indicator1"; a failure picks "indicator0" only when showLossIndicator is
        // set, and otherwise the name of the placeholder sprite.
        string sprSuccess = success ? "indicator" + "1" : showLossIndicator ? "indicator" + "0" : "NoSpriteNeed";
        indicator.sprite = ResourseManager.Instance.GetSprite(sprSuccess);

        // UpdateView runs again because the success flag changes the sprite names for sunflower
        // and Regular elements.
        UpdateView();
    }

    public void Clear()
    {
        _type = ElementType.None;
        _subtype = ColorFF.None;
        // eyesRenderer and elementRenderer are used without null checks, so both must be assigned
        // in the inspector.
        eyesRenderer.sprite = null;
        elementRenderer.sprite = null;
        if (indicator != null)
        {
            indicator.sprite = null;
        }
        if (valueText != null)
        {
            valueText.text = string.Empty;
        }
        if (background != null)
        {
            background.sprite = null;
        }

        // Shell is not destroyed here; the UpdateView call at the end removes it because the type
        // is now None.
        if (Spider != null)
        {
            DestroySpider();
        }
        if (Rocket != null)
        {
            DestroyRocket();
        }
        if (Sheep != null)
        {
            DestroySheep();
        }
        if (Firefly != null)
        {
            DestroyFirefly();
        }
        // With the type set to None, UpdateView destroys any creature that remains and reassigns
        // both renderers from the placeholder sprite name.
        UpdateView();
    }

    public void DestroySpider()
    {
        Destroy(Spider);
        // Destroy takes effect only at the end of the frame, so the field is cleared at once and
        // UpdateView's null checks see the slot as empty.
        Spider = null;
    }

    public void DestroyRocket()
    {
        Destroy(Rocket);
        Rocket = null;
    }

    public void DestroySheep()
    {
        Destroy(Sheep);
        Sheep = null;
    }

    public void DestroyFirefly()
    {
        Destroy(Firefly);
        Firefly = null;
    }

    public void DestroyShell()
    {
        Destroy(Shell);
        Shell = null;
    }

    public void UpdateValue(string value, Color color = default(Color))
    {
        if (valueText == null)
        {
            return;
        }
        // default(Color) (all zeros) means "not given" and turns into white, so transparent black
        // cannot be requested explicitly.
        if (color == default(Color))
        {
            color = Color.white;
        }
        valueText.text = value;
        SetCharacterSize(valueText);
        valueText.color = color;
    }

    private void SetCharacterSize(TextMeshPro text)
    {
        var length = text.text.Length;
        var size = _initialTextSize;
        // Every character beyond 5 removes 0.08 from the font size: with a base of 4 and the
        // 7-character "1234567", the delta is 2 and the size is 3.84. Text of 5 characters or
        // fewer keeps the base size.
        var delta = length - 5;
        if (delta > 0)
        {
            size -= 0.08f * delta;
        }
        text.fontSize = size;
    }

    private void UpdateView()
    {

        // Each creature is created only when the type matches and none exists yet, and destroyed
        // when the type differs, so repeated calls never duplicate it.
        if (_type == ElementType.Spider && Spider == null)
        {
            CreateSpider();
        }

        if (_type != ElementType.Spider && Spider != null)
        {
            DestroySpider();
        }

        if (_type == ElementType.Rocket && Rocket == null)
        {
            CreateRocket();
        }

        if (_type != ElementType.Rocket && Rocket != null)
        {
            DestroyRocket();
        }

        if (_type == ElementType.Sheep && Sheep == null)
        {
            CreateSheep();
        }

        if (_type == ElementType.Firefly && Firefly == null)
        {
            CreateFirefly();
        }

        if (_type != ElementType.Sheep && Sheep != null)
        {
            DestroySheep();
        }

        if (_type != ElementType.Firefly && Firefly != null)
        {
            DestroyFirefly();
        }

        if (_type == ElementType.Shell && Shell == null)
        {
            CreateShell();
        }

        if (_type != ElementType.Shell && Shell != null)
        {
            DestroyShell();
        }

        string eyesSpriteName = GetEyesSpriteName();
        string mainSpriteName = GetMainSpriteName();

        eyesRenderer.sprite = ResourseManager.Instance.GetSprite(eyesSpriteName);
        elementRenderer.sprite = ResourseManager.Instance.GetSprite(mainSpriteName);

    }

    private void CreateRocket()
    {
        GameObject orig = GameController.Instance.gameField.prefabs[FruitFactory.RocketIndex].gameObject;
        // A copy of the field's prefab is made at this slot, RemoveFromPool is called on the copy,
        // and it is then parented to the slot at a fixed local offset.
        Rocket = Instantiate(orig, transform.position, Quaternion.identity) as GameObject;
        GameController.Instance.gameField.FruitField.Factory.RemoveFromPool(Rocket);
        Rocket.transform.parent = transform;
        Rocket.transform.localPosition = new Vector3(0, 0, 0.7f);

        var fruit = Rocket.GetComponent<DisplayFruit>();
        Animator rocketBodyAnimator = fruit.transform.Find("MovementAnimator/Fruit/RocketBody").GetComponent<Animator>();
        // The body animator's State integer is set to 4, the same value CreateSpider sets through
        // Spider.State.
        rocketBodyAnimator.SetInteger("State", 4);
    }

    private void CreateSpider()
    {
        GameObject origSpider = GameController.Instance.gameField.prefabs[FruitFactory.SpiderIndex].gameObject;
        Spider = Instantiate(origSpider, transform.position, Quaternion.identity) as GameObject;
        GameController.Instance.gameField.FruitField.Factory.RemoveFromPool(Spider);
        Spider.transform.parent = transform;
        Spider.transform.localPosition = new Vector3(0, 0, 0.7f);

        var fruit = Spider.GetComponent<DisplayFruit>();
        Animator spiderAnimator = fruit.transform.Find("MovementAnimator/Fruit/Spider").GetComponent<Animator>();
        spiderAnimator.SetInteger(global::Spider.State, 4);
    }

    private void CreateSheep()
    {
        GameObject orig = GameController.Instance.gameField.prefabs[FruitFactory.SheepIndex].gameObject;
        Sheep = Instantiate(orig, transform.position, Quaternion.identity) as GameObject;
        GameController.Instance.gameField.FruitField.Factory.RemoveFromPool(Sheep);
        Sheep.transform.parent = transform;
        Sheep.transform.localPosition = new Vector3(0, 0, 0.7f);
    }

    private void CreateFirefly()
    {
        GameObject orig = GameController.Instance.gameField.prefabs[FruitFactory.FireflyIndex].gameObject;
        Firefly = Instantiate(orig, transform.position, Quaternion.identity) as GameObject;
        GameController.Instance.gameField.FruitField.Factory.RemoveFromPool(Firefly);
        Firefly.transform.parent = transform;
        // The firefly sits 2.3 units below the slot centre, unlike the other creatures.
        Firefly.transform.localPosition = new Vector3(0, -2.3f, 0.7f);
    }

    private void CreateShell()
    {
        GameObject orig = GameController.Instance.gameField.prefabs[FruitFactory.ShellIndex].gameObject;
        Shell = Instantiate(orig, transform.position, Quaternion.identity) as GameObject;
        GameController.Instance.gameField.FruitField.Factory.RemoveFromPool(Shell);
        Shell.transform.parent = transform;
        // The shell uses its own offset and drives the animator on the Fruit node, with State set
        // to 2.
        Shell.transform.localPosition = new Vector3(0, 0.13f, 0.9f);

        var fruit = Shell.GetComponent<DisplayFruit>();
        Animator shellAnimator = fruit.transform.Find("MovementAnimator/Fruit").GetComponent<Animator>();
        shellAnimator.SetInteger("State", 2);
    }

    private string GetMainSpriteName()
    {
        switch(_type)
        {
            case ElementType.GreenEgg:
                return "dg2_0";
            case ElementType.Egg:
                return "egg0";
            case ElementType.Sunflower:
                // The "fl2_7" sprite appears only when loss indicators are on and the element has
                // not succeeded.
                return showLossIndicator && !_successed ? "fl2_7" : "fl0";
            case ElementType.Regular:
                // A subtype whose int value is 2 gives "cat2_0".
                return "cat" + ((int)_subtype) + "_0";
            default:
                return "NoSpriteNeed";
        }
    }

    private string GetEyesSpriteName()
    {
        // Regular elements use "_1" eyes when loss indicators are off or on success, and "_0" eyes
        // on failure when they are on; a subtype of 3 that failed gives "eye3_0". Other types get
        // the placeholder name.
        if (_type == ElementType.Regular && (!showLossIndicator || _successed))
        {
            return "eye" + ((int)_subtype) + "_1";
        }
        else if (_type == ElementType.Regular && showLossIndicator)
        {
            return "eye" + ((int)_subtype) + "_0";
        }
        return "NoSpriteNeed";
    }
}
