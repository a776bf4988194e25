/*
 * Binds an AbstractBooster to a Button. Assigning Booster enables or disables the button, loads
 * the booster's blank and icon sprites, and copies the booster's Selected flag into the checked
 * state. Each view refresh rewrites the count badge, showing "+" when the count is zero. For
 * InGame buttons it also moves a 0–100 progress bar from the booster's normalized restore time.
 * Checking the button writes back to booster.Selected, so the two stay in step.
 */
using System;
using UnityEngine;
using TMPro;

public class BoosterButton : Button
{
    const string CountBackOn = "boosters_count_back_on";
    const string CountBackOff = "boosters_count_back_off";

    protected AbstractBooster booster;

    public BoostersGroupesEnum BoostersGroupes;
    
    public SpriteRenderer IconSprite;
    public SpriteRenderer CountBackSprite;
    
    [SerializeField]
    private SectorProgressManager progressBar;

    public AbstractBooster Booster
    {
        get { return booster; }
        set
        {
            // Sprites are reloaded only when a different booster is assigned. The checked state
            // and view are refreshed on every set, so reassigning the same booster picks up
            // changes to its Selected flag or count.
            if (booster != value)
            {
                booster = value;
                if (booster == null)
                {
                    btn_enabled = false;                    
                }
                else
                {
                    btn_enabled = true;
                    EnabledView = ResourseManager.Instance.GetSprite(booster.GetBlankName());
                    IconSprite.sprite = ResourseManager.Instance.GetSprite(booster.GetIconName());
                }
            }

            checkedState = booster != null && booster.Selected;
            UpdateView();
        }
    }

    public void Init(AbstractBooster b)
    {
        Booster = b;
        
        // Only InGame buttons use the progress bar. Its MaxValue of 100 matches the percentage
        // written in UpdateView.
        if (BoostersGroupes == BoostersGroupesEnum.InGame)
        {
		    progressBar.MaxValue = 100;
        }
    }

    
    public override void UpdateView()
    {
        if (BoostersGroupes == BoostersGroupesEnum.InGame && Booster != null)
        {
            Booster.UpdateRestoreTime();

			// The normalized restore time is scaled by 100, e.g. 0.25 gives a bar value of 25.
			progressBar.Value = (Booster.GetNormalizedRestoreTime() * 100);
        }

        base.UpdateView();
    }


    /// <summary>
    /// With no booster the call is ignored, so an empty button cannot become checked.
    /// </summary>
    public override void SetChecked(bool val)
    {
        if (booster != null)
        {
            base.SetChecked(val);
        
            booster.Selected = val;
        }
    }

    /// <summary>
    /// A zero count makes the button Simple, with the off badge and a "+" caption. A positive count
    /// shows the on badge and the number. OnStart buttons other than ShovelOnStart also become
    /// toggle buttons.
    /// </summary>
    protected virtual void UpdateCounter()
    {
        if (booster.Count == 0)
        {
            ButtonStyle = ButtonStyleEnum.Simple;
            CountBackSprite.sprite = ResourseManager.Instance.GetSprite(CountBackOff);
            Caption = "+";
        }
        else
        {
            if (BoostersGroupes == BoostersGroupesEnum.OnStart && booster.Type != BoosterType.ShovelOnStart)
            {
                ButtonStyle = ButtonStyleEnum.TogleButton;
            }
            
            CountBackSprite.sprite = ResourseManager.Instance.GetSprite(CountBackOn);
            Caption = booster.Count.ToString();
        }
    }

    protected override void SetNormalView()
    {
        UpdateCounter();        
        base.SetNormalView();
    }
    
    /// <summary>
    /// The base disabled view is applied first. The locked icon then replaces the booster icon, and
    /// the badge and caption are cleared.
    /// </summary>
    protected override void SetDisabledView()
    {
        base.SetDisabledView();

        if (IconSprite == null)
        {
            Debug.LogError("IconSprite == null");
        }

        if (ResourseManager.Instance == null)
        {
            Debug.LogError("ResourseManager.Instance == null");
        }

        IconSprite.sprite = ResourseManager.Instance.GetSprite("booster_locked");
        CountBackSprite.sprite = null;
        Caption = string.Empty;
    }

    protected override void SetPressedView()
    {
        UpdateCounter();
        base.SetPressedView();
    }
}
