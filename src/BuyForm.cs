/*
 * Purchase dialog for a single booster. BuyBooster fills the title, icon, blank, description and
 * price from the booster, stores the booster and the back form, then shows the form. While the
 * form is shown, a coroutine updates the recharge timer each frame until the restore time reaches
 * zero. Buying spends beans for ShovelOnStart and coins for other boosters, and on success adds
 * CountInOneBuy to the booster's count.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using TMPro;

public class BuyForm : Form
{
    public TMPro.TextMeshPro title;
	public SpriteRenderer boosterImage;
	public SpriteRenderer boosterBG;
	public TMPro.TextMeshPro multiplier;
	public TMPro.TextMeshPro description;
	[SerializeField]
	private TMPro.TextMeshPro _rechargeTimerTitel 	= null;
	[SerializeField]
	private TMPro.TextMeshPro _buyNow 				= null;
    public SpriteRenderer spritePrice;
	public TMPro.TextMeshPro price;
	public GameObject RechargeHolder;
	public TMPro.TextMeshPro rechargeTime;
    AbstractBooster currBooster;

    public void BuyBooster(AbstractBooster booster, Form backForm)
    {
        title.text = booster.GetName();
		boosterImage.sprite = ResourseManager.Instance.GetSprite(booster.GetIconName());
		boosterBG.sprite = ResourseManager.Instance.GetSprite(booster.GetBlankName());
		
		int countInOneBuy = booster.CountInOneBuy;

		Vector3 pos = boosterImage.transform.localPosition;
		
		// A multi-pack moves the icon left to make room for the count text, e.g. a CountInOneBuy
		// of 3 shows "x3". A single item centres the icon and clears the text.
		if (countInOneBuy > 1)
		{
			boosterImage.transform.localPosition = new Vector3(-4.41f, pos.y, pos.z);
			multiplier.text = "x" + countInOneBuy;
		}
		else
		{
            boosterImage.transform.localPosition = new Vector3(0, pos.y, pos.z);
			multiplier.text = string.Empty;
		}

        description.text = booster.GetIntroText();
        	
		price.text = booster.Price.ToString();

        
        // ShovelOnStart is priced in beans and every other booster in gold, matching the currency
        // Buy spends.
        if (booster.Type == BoosterType.ShovelOnStart)
        {
            spritePrice.sprite = ResourseManager.Instance.GetSprite("bean");
        }
        else
        {
            spritePrice.sprite = ResourseManager.Instance.GetSprite("gold");
        }
        currBooster = booster;
        BackForm = backForm; 

        Show();
    }

	public override void OnShow()
	{
		_buyNow.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.BuyNow);
		_rechargeTimerTitel.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Recharge);
		
        // currBooster is set by BuyBooster before Show. The recharge row appears only while a
        // restore is pending.
        if (currBooster.GetNormalizedRestoreTime() > 0)
        {
            RechargeHolder.SetActive(true);

            StartUpdateReachargeTime();
        }
        else
        {
            RechargeHolder.SetActive(false);
        }
	}

	public override void OnHide()
	{
		StopUpdateReachargeTime();
	}

	/// <summary>
	/// Stopping first keeps a single timer coroutine running when the form is shown again.
	/// </summary>
	void StartUpdateReachargeTime()
	{
		StopUpdateReachargeTime();

		StartCoroutine("UpdateReachargeTime");
	}

	void StopUpdateReachargeTime()
	{
		StopCoroutine("UpdateReachargeTime");
	}

	/// <summary>
	/// Once the restore time reaches zero, the row is hidden and the loop ends.
	/// </summary>
	IEnumerator UpdateReachargeTime()
	{
		while (true)
		{
			if (currBooster.GetNormalizedRestoreTime() > 0)
			{
				rechargeTime.text = currBooster.GetRestoreTime();
			}
			else
			{
				RechargeHolder.SetActive(false);
				break;
			}
			
			yield return null;
		}
	}


    /// <summary>
    /// The bean path hides the form after success. The coin path instead marks the booster Selected
    /// and sends a GAMessageManager event with the last opened level, and it leaves the form open.
    /// </summary>
    private void Buy(Button btn)
    {
        string boosterName = currBooster.Name;
        
        if (currBooster.Type == BoosterType.ShovelOnStart)
        {
            BeansManager.TrySpendBeans(currBooster.Price, "BeansShovel", this,
            () =>
            {
                currBooster.Count += currBooster.CountInOneBuy;
                Hide();
            });
        }
        else
        {
            CoinsManager.TrySpend(boosterName, currBooster.Price, () =>
            {
                currBooster.Count += currBooster.CountInOneBuy;
                currBooster.Selected = true;
                GAMessageManager.OnCoinsSpend(boosterName, LevelsController.LastOpenedLevel);
            },
            this, -1);
        }
    }
}
