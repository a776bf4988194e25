/*
 * Sprite-based button driven by Unity mouse events on a 2D collider. OnMouseDown marks it pressed,
 * and OnMouseUp runs the click if the tap margin allows it. Every state change goes through
 * UpdateView, which picks the disabled, pressed or normal view in that priority. A click goes
 * either by SendMessage of the OnClick name to the parent or through ClickAction. Toggle buttons
 * flip their checked state before the action and use the Checked* sprites, falling back to tinted
 * plain sprites.
 */
using System;
using UnityEngine;
using TMPro;

public class Button : MonoBehaviour
{
    [SerializeField]
    private Transform Parent = null;
   
    public int buttonTag = 0;

    public Action<Button> ClickAction = null;

	[SerializeField]
	protected TextMeshPro Label;    
	
	[SerializeField]
	protected SpriteRenderer btn_renderer = null;
    
	public string OnClick = string.Empty;
		
	[SerializeField]
	protected bool btn_enabled = true;

    public Sprite EnabledView;
    public Sprite DisabledView;
    public Sprite PressedView;

    [SerializeField]
	protected ButtonStyleEnum ButtonStyle = ButtonStyleEnum.Simple;

    [SerializeField]
    protected bool checkedState = false;

	public Sprite CheckedEnabledView;
	public Sprite CheckedDisabledView;
	public Sprite CheckedPressedView;


    public bool Checked
    {
        get { return checkedState; }
        set { SetChecked(value); }
    }

    public virtual void SetChecked(bool val)
    {
        checkedState = val;
		
        UpdateView();
    }

	protected bool pressed = false;

	[SerializeField]
	protected bool checkTapMargin;
	protected Vector2 ClickPos;
	protected float tapMargin = 5;

	public string Caption
    {
        get
        {
            if (Label != null)
            {
                return Label.text;
            }
            else
            {
                return string.Empty;
            }
        }
        set
        {
            if (Label != null)
            {
                Label.text = value;
            }
        }
    }

    public bool Enabled
    {
        get { return btn_enabled; }
        // The setter skips SetEnabled when the value is unchanged, so no extra view refresh
        // happens.
        set { if(btn_enabled != value) { SetEnabled(value); } }
    }
    
	/// <summary>
	/// Resolves the SpriteRenderer on first use, adding one to the object if none exists, so the
	/// view setters have a renderer to write to.
	/// </summary>
	public SpriteRenderer Renderer
	{
		get 
		{
			if (btn_renderer == null)
			{
				btn_renderer = GetComponent<SpriteRenderer>();
				if (btn_renderer == null)
				{
                    btn_renderer = gameObject.AddComponent<SpriteRenderer>();
                }
			}

			return btn_renderer;
		}
	}

    /// <summary>
    /// A BoxCollider2D is added only when no collider exists, since mouse events need one. It is
    /// sized to EnabledView's bounds when that sprite is set.
    /// </summary>
    protected virtual void Awake() {

        if (GetComponent<Collider2D>() == null)
        {
            gameObject.AddComponent<BoxCollider2D>();

            if (EnabledView != null)
            {
                ((BoxCollider2D)GetComponent<Collider2D>()).size = new Vector2(EnabledView.bounds.size.x, EnabledView.bounds.size.y);
            }
        }
	}

	/// <summary>
	/// Parent defaults to the transform's parent, and a button with neither throws, because click
	/// messages are sent to it. The label is looked up among the children if it is not assigned.
	/// </summary>
	protected void Start()
	{
		if (Parent == null)
		{
			Parent = transform.parent;

            if (Parent == null)
            {
                throw new GameExeption("Parent not defined (button: " + name + " )");
            }
        }

		if (Label == null)
		{
			Label = GetComponentInChildren<TextMeshPro>();
		}
		
		UpdateView();
	}

    
	/// <summary>
	/// A checked toggle without CheckedEnabledView reuses EnabledView tinted light gray (210/255).
	/// Every other normal view resets the colour to white, clearing any tint left by the disabled
	/// or pressed views.
	/// </summary>
	protected virtual void SetNormalView()
	{
        if (ButtonStyle == ButtonStyleEnum.TogleButton && checkedState)
        {
            if (CheckedEnabledView != null)
            {
                Renderer.sprite = CheckedEnabledView;
                Renderer.color = Color.white;
            }
            else
            {
                Renderer.sprite = EnabledView;
                Renderer.color = new Color(210.0f / 255.0f, 210.0f / 255.0f, 210.0f / 255.0f);
            }
        }
        else
        {
            Renderer.sprite = EnabledView;
            Renderer.color = Color.white;
        }
	}


	/// <summary>
	/// When a dedicated sprite is missing, the view is tinted 190/255 gray instead. That tint stays
	/// until SetNormalView sets the colour back to white.
	/// </summary>
	protected virtual void SetDisabledView()
	{
        if (ButtonStyle == ButtonStyleEnum.TogleButton && checkedState)
        {
            if (CheckedDisabledView != null)
            {
                Renderer.sprite = CheckedDisabledView;
            }
            else
            {
                Renderer.sprite = CheckedEnabledView;
                Renderer.color = new Color(190.0f / 255.0f, 190.0f / 255.0f, 190.0f / 255.0f);
            }
        }
        else
        {
            if (DisabledView != null)
            {
                Renderer.sprite = DisabledView;
            }
            else
            {
                Renderer.color = new Color(190.0f / 255.0f, 190.0f / 255.0f, 190.0f / 255.0f);
            }
        }
	}


	/// <summary>
	/// For checked toggles the fallback order is CheckedPressedView, then CheckedEnabledView tinted
	/// 190 gray, then EnabledView tinted 210 gray.
	/// </summary>
	protected virtual void SetPressedView()
	{
        if (ButtonStyle == ButtonStyleEnum.TogleButton && checkedState)
        {
            if (CheckedPressedView != null)
            {
                Renderer.sprite = CheckedPressedView;
            }
            else if (CheckedEnabledView != null)
            {
                Renderer.sprite = CheckedEnabledView;
                Renderer.color = new Color(190.0f / 255.0f, 190.0f / 255.0f, 190.0f / 255.0f);
            }
            else
            {
                Renderer.sprite = EnabledView;
                Renderer.color = new Color(210.0f / 255.0f, 210.0f / 255.0f, 210.0f / 255.0f);
            }
        }
        else
        {
            if (PressedView != null)
            {
                Renderer.sprite = PressedView;
            }
            else
            {
                Renderer.color = new Color(190.0f / 255.0f, 190.0f / 255.0f, 190.0f / 255.0f);
            }
        }
	}
   
	//refresh image according to enabled and pressed flags
	public virtual void UpdateView() {

		if (!btn_enabled) {
			SetDisabledView();
		}
	    else if (pressed) {
			SetPressedView();
        }
	    else {
			SetNormalView();
		}
	}
	
	//set enabled state
	protected virtual void SetEnabled(bool value) {
		btn_enabled = value;
        
		UpdateView();
	}


	protected virtual void SetPressed(bool value)
    {
        pressed = value;
		
		UpdateView();
	}
	
	
	/// <summary>
	/// Records where the press started so TapMarginValid can measure the drag. The click sound
	/// plays only for enabled buttons.
	/// </summary>
	protected void OnMouseDown() {

		if (btn_enabled) {
            ClickPos = GetCurrMousePos();
			SetPressed(true);
			SoundManager.Instance.PlayClickSound();
		}
    }
	
	
	/// <summary>
	/// The action fires only if the press began on this button. The pressed flag is cleared
	/// afterwards, whether or not the tap was accepted.
	/// </summary>
	protected void OnMouseUp() {
       if (btn_enabled && pressed)
        {
			if (TapMarginValid())
            {
                if (ButtonStyle == ButtonStyleEnum.TogleButton)
                {
                    SetChecked(!checkedState);
                }
                DoAction();
			}
			
			SetPressed(false);
		}		
	}

	
	/// <summary>
	/// Without checkTapMargin every release counts. Otherwise the pointer must move less than
	/// tapMargin world units: a 4-unit drag passes and a 6-unit drag does not.
	/// </summary>
	bool TapMarginValid()
	{
		if (!checkTapMargin)
        {
            return true;
        }

        return Vector2.Distance(ClickPos, GetCurrMousePos()) < tapMargin;
	}
	
	
	protected Vector2 GetCurrMousePos()
	{
		return (Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition);
	}
	
	
	/// <summary>
	/// The OnClick name wins over ClickAction. The name path needs both a parent and a non-empty
	/// OnClick, and the parent receives this button as its argument.
	/// </summary>
	protected virtual void DoAction() {
		if (Parent != null && OnClick != string.Empty)
		{
			Parent.gameObject.SendMessage(OnClick, this);
        }
		else if (ClickAction != null)
		{
			ClickAction(this);
        }
		else
		{
			Debug.LogError("OnClick is empty and ClickAction == null");
        }
    }

    /// <summary>
    /// Leaving the button cancels the press only when the tap margin is off. With it on, the press
    /// stays and the margin decides at release.
    /// </summary>
    void OnMouseExit()
    {
        if (!checkTapMargin && btn_enabled && pressed)
        {
            SetPressed(false);
        }
    }
}
