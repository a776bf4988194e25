/*
 * Renders one field cell's fruit: the body sprite, an optional value label or bomb timer, particle
 * effects, and a fade between normal and ninja opacity. UpdateSprite pulls all visual state from
 * the linked LogicFruit. DestroyElement plays death effects, waits half a second, calls the logic
 * fruit's OnDestroy callback, and then Clear resets the object so it can be reused. The Dirty
 * setter writes through to the logic fruit and redraws. For bombs the label is re-parented under
 * the animated fruit, and it is moved back to the root on reset.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[RequireComponent(typeof(SpriteRenderer))]
public class DisplayFruit : DisplayElement
{
    /// <summary>
    /// Index of the body sprite within layers; SetSprite and TurnComponetsOff address the body
    /// through it.
    /// </summary>
    private const int BODY_LAYER = 0;
    /// <summary>
    /// Multiplier on the alpha gap per second: 0.75 * 5 = 3.75 alpha per second, so a full fade
    /// between 0.25 and 1 takes about 0.2 s.
    /// </summary>
    private const float fadeSpeed = 5.0f;

    public ParticleSystem[] leafsEffects;
    public ParticleSystem[] deathEffects;
    public ParticleSystem starsEffect;
    public ParticleSystem bonusEffect;

    public AppearenceController AppearenceController;

    public SpriteRenderer[] layers;
    /// <summary>
    /// Write-only and ignored when no text mesh is assigned, so fruits without a label can share
    /// the code.
    /// </summary>
    protected string ValueText {
        set
        {
            if(valueTextMesh != null)
                valueTextMesh.text = value;
        }
}
    [SerializeField]
    protected TextMesh valueTextMesh;
    /// <summary>
    /// Set once CustomizeTextMeshForBomb has run, so the bomb layout is applied only on the first
    /// timer update after each reset.
    /// </summary>
    private bool _isTextPositionUpdated;

    [SerializeField]
    private GameObject valueBG;

    public enum NinjaStyleEnum
    {
        Normal,
        Ninja
    }
    
    private NinjaStyleEnum ninjaStyle;
    public NinjaStyleEnum NinjaStyle 
    { 
        get 
        {
            return ninjaStyle;
        }
        set 
        {
            // The string form of StopCoroutine only stops coroutines started by name, which is why
            // both calls use the name. Setting the current style again snaps the alpha at once
            // instead of fading.
            if (ninjaStyle != value)
            {
                StopCoroutine("FadeToCurrentNinjaStyle");
                ninjaStyle = value;
                StartCoroutine("FadeToCurrentNinjaStyle");
            }
            else
                SetNinjaStyle(ninjaStyle);
        }
    }

    public Match match = null;
    public ElementType Type = ElementType.None;
    public static CheckElementFunction IsElementSelected = null;

    public delegate int CheckElementFunction(GamePosition pos);

    public bool Dirty
    {
        get
        {
            return LogicFruit != null && LogicFruit.Dirty;
        }
        set
        {
            // The value changes only when a logic fruit exists, the value differs, and either the
            // fruit is being cleaned or it allows dirt (Bomb and Enemy clear CanBeDirty). Any
            // change resets Value and LockedValue to 1, and UpdateSprite then also removes the
            // '+N' label.
            if (LogicFruit != null && LogicFruit.Dirty != value && (!value || LogicFruit.CanBeDirty))
            {
                LogicFruit.Dirty = value;
                LogicFruit.Value = 1;
                LogicFruit.LockedValue = 1;
                UpdateSprite();
            }
        }
    }

    public ColorFF Color
    {
        get
        {
            // Unlike Dirty, this reads LogicFruit without a null check, so it needs a linked
            // fruit.
            return LogicFruit.Color;
        }
    }

    protected override void Awake()
    {
        base.Awake();
        // Adds an empty child named selMask at local z -1.
        var selMask = new GameObject("selMask");
        selMask.transform.parent = gameObject.transform;
        selMask.transform.localPosition = new Vector3(0, 0, -1f);
    }

    private void SetNinjaStyle(NinjaStyleEnum style)
    {
        // Normal is fully opaque and ninja is 0.25 alpha; only alpha changes, and RGB is kept.
        float normalAlpha = (style == NinjaStyleEnum.Normal) ? 1f : 0.25f; ;
        foreach (var layer in layers)
            layer.color = new Color(layer.color.r, layer.color.g, layer.color.b, normalAlpha);
    }

    private IEnumerator FadeToCurrentNinjaStyle()
    {
        if (!layers.Any())
            yield break;

        // The fade always starts from the other style's alpha rather than the current one, so an
        // interrupted fade jumps back before fading again.
        float currAlpha = NinjaStyle == NinjaStyleEnum.Normal ? 0.25f : 1f;
        float destAlpha = NinjaStyle == NinjaStyleEnum.Normal ? 1.0f : 0.25f;

        float deltaAlpha = (destAlpha - currAlpha) * fadeSpeed;

        foreach (var layer in layers)
            layer.color = new Color(layer.color.r, layer.color.g, layer.color.b, currAlpha);

        int direction = (currAlpha < destAlpha) ? 1 : -1;

        // All layers move together, so layers[0] stands for them; the loop stops once it is within
        // 0.02 of the target in the direction of travel. Example: fading to ninja at 60 fps lowers
        // alpha by about 3.75/60 = 0.0625 per frame.
        while (direction * (destAlpha - layers[0].color.a) > 0.02f)
        {
            foreach (var layer in layers)
                layer.color = new Color(layer.color.r, layer.color.g, layer.color.b, layer.color.a + deltaAlpha * Time.deltaTime);

            yield return null;
        }

        // One more frame passes, then alpha is set exactly to the target, removing any overshoot
        // from the last step.
        yield return null;
        foreach (var layer in layers)
            layer.color = new Color(layer.color.r, layer.color.g, layer.color.b, destAlpha);

    }
    private void UpdateLayer()
    {
        // The numeric value of Layer doubles as local z, so draw order follows the layer; the
        // transform is rewritten only when z differs.
        float z = (int)Layer;
        if (transform.localPosition.z != z)
            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, z);
    }

    public void SetLayer(Layer layer)
    {
        this.Layer = layer;
        UpdateLayer();
    }

    protected virtual void TurnComponetsOff()
    {
        // Hides the body and label while death effects play, but keeps the object itself active.
        if (layers.Length > 0)
            layers[BODY_LAYER].sprite = null;
        ValueText = string.Empty;
        if (valueBG != null)
            valueBG.SetActive(false);
    }

    public override void Clear()
    {
        base.Clear();
        if (AppearenceController != null)
            AppearenceController.Clear();

        MovementController.ResetMoves();

        // This also stops a running fade, and a pending DoDestroyEffect, so calling Clear
        // mid-death skips that coroutine's OnDestroy callback.
        StopAllCoroutines();

        // Entries may be null (for example a fruit with no bonus effect); these are skipped below.
        List<ParticleSystem> particleSystems = new List<ParticleSystem>() {starsEffect, bonusEffect};
        particleSystems.AddRange(leafsEffects);
        particleSystems.AddRange(deathEffects);

        for (var i = 0; i < particleSystems.Count; i++)
        {
            var particleSystem = particleSystems[i];
            if (particleSystem != null)
            {
                particleSystem.Stop();
                particleSystem.Clear();
            }
        }
        this.isDying = false;
        SetLayer(Layer.zFruit);

        // If the style is already Normal, the setter snaps alpha to 1 without starting a fade.
        this.NinjaStyle = NinjaStyleEnum.Normal;

        transform.localRotation = Quaternion.identity;
        transform.localScale = new Vector3(1f, 1f, 1f);
        
        if(this.AppearenceController != null)this.AppearenceController.ResetAnimation();

        ResetTextMesh();
    }

    private void ResetTextMesh()
    {
        if (valueTextMesh != null)
        {
            _isTextPositionUpdated = false;
            // Default placement and blue tint for the '+N' label; these undo the layout from
            // CustomizeTextMeshForBomb.
            valueTextMesh.transform.localPosition = new Vector3(2.53f, -2.722748f, -1.1f);
            valueTextMesh.color = new Color(44 / 255f, 122 / 255f, 249 / 255f);
            valueTextMesh.characterSize = 1.0f;

            // Moves the label from under the animated fruit back to the root, reversing the bomb
            // re-parenting.
            Transform valueTransform = transform.Find("MovementAnimator/Fruit/Value");

            if (valueTransform != null)
                valueTransform.parent = transform;
        }
    }

    private void CustomizeTextMeshForBomb()
    {
        SetTextMeshPositionForBomb();
        valueTextMesh.color = new Color(80/255f, 80/255f, 80/255f);
        valueTextMesh.characterSize = 1.3f;

        Transform valueTransform = transform.Find("Value");

        Transform fruitTransform = transform.Find("MovementAnimator/Fruit");

        // The timer then follows the bomb's animation. This expects the Value and
        // MovementAnimator/Fruit children to exist, with Value at the root, which ResetTextMesh
        // restores on Clear.
        valueTransform.parent = fruitTransform;
    }

    private void SetTextMeshPositionForBomb()
    {
        // Per-color offsets place the timer on each bomb sprite; any unlisted color uses (0, -1).
        switch (LogicFruit.Color)
        {
            case ColorFF.Blue:
                valueTextMesh.transform.localPosition = new Vector3(0f, -0.5f, -1.1f);
                break;
            case ColorFF.Green:
                valueTextMesh.transform.localPosition = new Vector3(-0.2f, -0.5f, -1.1f);
                break;
            case ColorFF.Magenta:
                valueTextMesh.transform.localPosition = new Vector3(0f, -1.4f, -1.1f);
                break;
            case ColorFF.Orange:
                valueTextMesh.transform.localPosition = new Vector3(0f, -1.3f, -1.1f);
                break;
            case ColorFF.Red:
                valueTextMesh.transform.localPosition = new Vector3(0f, -1.2f, -1.1f);
                break;
            case ColorFF.Yellow:
                valueTextMesh.transform.localPosition = new Vector3(0f, -0.5f, -1.1f);
                break;
            default:
                valueTextMesh.transform.localPosition = new Vector3(0f, -1f, -1.1f);
                break;
        }
    }

    public void UpdateSprite()
    {
        // Skipped while dying, so the cleared sprite and label are not redrawn before Clear runs.
        if (!isDying)
        {
            // Elements drawn by their animator return 'NoSpriteNeed', and that name is what gets
            // requested from ResourseManager.
            SetSprite(BODY_LAYER, ResourseManager.Instance.GetSprite(GetSpriteName(BODY_LAYER)));
            UpdateLayer();
            UpdateAnimation();
            UpdateValue();
            // Runs after UpdateValue, so for bombs the timer text replaces any '+N' text.
            if (ElementType == ElementType.Bomb)
                UpdateBombTimer();
        }
    }
    
    private void SetSprite(int layer, Sprite sprite)
    {
        if (layers != null && layers.Length > layer)
        {
            SpriteRenderer spriteRenderer = layers[layer];
            if (spriteRenderer != null)
            {
                layers[layer].sprite = sprite;
            }
        }
    }

    private void UpdateAnimation()
    {
        if (LogicFruit != null)
        {
            AppearenceController.Type = (int) ElementType;
            // Type and color are passed as integers, with the color used as subtype.
            AppearenceController.Subtype = (int)Color;
            AppearenceController.IsDiry = Dirty;
        }
    }

    private IEnumerator DoDestroyEffect()
    {
        isDying = true;

        // Snow always plays both death effects. Other types need at least two effects and skip if
        // the first is already playing. In that case the second effect is tinted with the fruit's
        // associated color while keeping its own alpha.
        if (ElementType == ElementType.Snow)
        {
            deathEffects[0].Play();
            deathEffects[1].Play();
        }
        else if (deathEffects.Length > 1 && !deathEffects[0].isPlaying)
        {
            deathEffects[0].Play();
            ParticleSystem secondEffect = deathEffects[1];
            Color c = GetAssociatedColor();
            secondEffect.startColor = new Color(c.r, c.g, c.b, secondEffect.startColor.a);
            secondEffect.Play();
        }

        if (ElementType == ElementType.Bonus && bonusEffect != null) bonusEffect.Play();

        TurnComponetsOff();
        LogicFruit.PlayEmotionOnDestroy();

        if (ElementType == ElementType.Sunflower || ElementType == ElementType.Rabbit)
            AppearenceController.PlayEmotion();
        else
            AppearenceController.ResetAnimation();

        // The half-second wait lets effects and emotions play before the logic fruit is set to
        // idle and notified, and the display is reset.
        yield return new WaitForSeconds(0.5f);

        LogicFruit.SetAnimationToIdle();
        // The callback receives the logic fruit before Clear runs.
        if (LogicFruit != null && LogicFruit.OnDestroy != null)
            LogicFruit.OnDestroy(LogicFruit);

        Clear();
    }

    public void DestroyElement()
    {
        StartCoroutine(DoDestroyEffect());
    }

    public void CollectScore(Hit hit)
    {
        if (LogicFruit != null)
        {
            // Only Strike hits score; any other type gives factor 0 and adds nothing. Example:
            // BaseCost 10 and Value 3 on a Strike adds 30 to hit.Scores.
            var comboFactor = hit.Type == HitType.Strike ? 1 : 0;
            hit.Scores += comboFactor * LogicFruit.BaseCost * LogicFruit.Value;
        }
    }

    public string GetSpriteName(int layer)
    {
        string fileName = "NoSpriteNeed";
        if (LogicFruit != null)
        {
            switch (layer)
            {
                case BODY_LAYER:
                    fileName = LogicFruit.GetName();
                    // A logic fruit named 'Bonus' gets no body sprite.
                    if (fileName == "Bonus")
                        fileName = "NoSpriteNeed";
                    break;
                default:
                    break;
            }
        }
        return fileName;
    }

    public override string ToString()
    {
        var korzinka = "";
        if (LogicFruit != null)
            korzinka = ": " + LogicFruit + ", " + (Dirty ? "Dirty" : "Clean");
        // The GameObject hash serves as an identifier, followed by the logic fruit and its dirt
        // state when one is linked.
        return gameObject.GetHashCode() + korzinka;
    }

    public Color GetAssociatedColor(DisplayFruit target = null)
    {
        if (LogicFruit != null)
            return LogicFruit.GetAssociatedColor();
        // Falls back to white when no logic fruit is linked.
        return UnityEngine.Color.white;
    }

    public bool HitAffected(Hit hit)
    {
        if (LogicFruit != null)
            return LogicFruit.HitAffected(hit);

        return false;
    }

    public void UpdateValue()
    {
        if (LogicFruit != null)
        {
         
            var value = LogicFruit.Value;
            // Value 1 is the base, so only the extra is shown: Value 3 shows '+2' with its
            // background, while Value 1 or less shows nothing and hides the background.
            var hasValue = value > 1;
            ValueText = hasValue ? "+" + (value - 1) : string.Empty;
            if(valueBG != null)
                valueBG.SetActive(hasValue);
        }
    }

    public void UpdateBombTimer()
    {
        if(LogicFruit == null || LogicFruit.ElementType != ElementType.Bomb)
            return;

        if (!_isTextPositionUpdated)
        {
            CustomizeTextMeshForBomb();
            _isTextPositionUpdated = true;
        }

        Bomb bomb = LogicFruit as Bomb;
        // Shows the raw countdown, for example '9' for a new bomb down to '0' when it is ready.
        ValueText = bomb.TimerValue.ToString();
    }

    public void SetDirection()
    {
        transform.rotation = tractor.GetCurrentQuaternion();
    }
}
