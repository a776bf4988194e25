/*
 * Static helpers that build colon-separated event names and send them through the GA analytics
 * API. Most level and purchase events go out twice: once grouped by event type with the level
 * appended, and once prefixed with Level:NNN so the same data can be grouped by level. Level
 * numbers and level sets are zero-padded to three digits, so level 7 becomes 007. The class keeps
 * no state; level context comes from parameters or from LevelsController.LastOpenedLevel and
 * UnlockForm.CurrLevelSet.
 */
using UnityEngine;

public class GAMessageManager : MonoBehaviour {
	
	const string FACEBOOK_KEY = "Facebook:";
	
	/// <summary>
	/// Stars come from gameRules.GetStars(true), which is evaluated separately for each of the two
	/// events.
	/// </summary>
	static public void OnVictory (bool questLevel, GameRules gameRules, int currLevel)
	{
		if (questLevel) 
		{
			// Quest results are tagged with the current level set from UnlockForm.
			string currLevelSet = UnlockForm.CurrLevelSet.ToString("D3");
			GA.API.Design.NewEvent("Quest:Won:LevelSet"+currLevelSet+":OriginalLevel:"+currLevel.ToString("D3"));
            GA.API.Design.NewEvent("Level:" + currLevel.ToString("D3") + ":Quest:Won");
        } 
		else 
		{
			GA.API.Design.NewEvent("Level:Won:"+currLevel.ToString("D3")+":Stars:"+gameRules.GetStars(true));
            GA.API.Design.NewEvent("Level:" + currLevel.ToString("D3") + ":Won:Stars:" + gameRules.GetStars(true));
        }
	}
	
	static public void OnLoss (bool questLevel, int currLevel)
	{
		if (!questLevel) 
		{
			GA.API.Design.NewEvent("Level:Lost:"+currLevel.ToString("D3"));
            GA.API.Design.NewEvent("Level:" + currLevel.ToString("D3") + ":Lost");
        } 
		else 
		{
			string currLevelSet = UnlockForm.CurrLevelSet.ToString("D3");
			GA.API.Design.NewEvent("Quest:Lost:LevelSet"+currLevelSet+":OriginalLevel:"+currLevel.ToString("D3"));
            GA.API.Design.NewEvent("Level:" + currLevel.ToString("D3") + ":Quest:Lost");
        }
	}
	
	static public void OnStartLevel (bool questLevel, int currLevel)
	{
		if (!questLevel) 
		{
			GA.API.Design.NewEvent("Level:Started:"+currLevel.ToString("D3"));
            GA.API.Design.NewEvent("Level:" + currLevel.ToString("D3") + ":Started");
        } 
		else 
		{
			// In this quest event the LevelSet field is filled from currLevel, and OriginalLevel
			// from LastOpenedLevel.
			GA.API.Design.NewEvent("Quest:Started:LevelSet"+currLevel.ToString("D3")+":OriginalLevel:"+LevelsController.LastOpenedLevel.ToString("D3"));
            GA.API.Design.NewEvent("Level:" + currLevel.ToString("D3") + ":Quest:Started");
        }
	}
	
	static public void OnSetUnlockViaQuests (int set)
	{
		GA.API.Design.NewEvent("Unlock:QuestsUnlock:LevelSet:"+set.ToString("D3"));
	}
	
	static public void OnGetPrice (string sku)
	{
		GA.API.Design.NewEvent("IAP:PriceRequest:"+sku+":Level:"+LevelsController.LastOpenedLevel.ToString("D3"));
		// No colon separates the padded level from IAP in this second event, for example
		// Level:012IAP:PriceRequest: followed by the sku.
		GA.API.Design.NewEvent("Level:" + LevelsController.LastOpenedLevel.ToString("D3") + "IAP:PriceRequest:" + sku);
	}

	static public void OnPurchaseSuccessful (string sku, int priceInUSD)
	{
		// The business event carries the purchase price as a USD amount alongside the event name.
		GA.API.Business.NewEvent ("IAP:PurchaseSuccessful:" + sku + ":Level:" + LevelsController.LastOpenedLevel.ToString ("D3"), "USD", priceInUSD);
		GA.API.Design.NewEvent ("Level:" + LevelsController.LastOpenedLevel.ToString ("D3") + "IAP:PurchaseSuccessful:" + sku);
	}

	static public void OnCoinsSpend (string coinsProduct, int level)
	{
		GA.API.Design.NewEvent("IAP:CoinsSpend:" + coinsProduct + ":Level:" + level.ToString ("D3"));

        GA.API.Design.NewEvent("Level:" + level.ToString("D3") + ":IAP:CoinsSpend:" + coinsProduct);
    }
	
	static public void OnSetUnlockViaBuy ()
	{
		GA.API.Design.NewEvent("Unlock:BoughtUnlock:LevelSet:"+UnlockForm.CurrLevelSet.ToString("D3"));
	}
	
	static public void OnPurchaseFailed (string sku, string error)
	{
		GA.API.Design.NewEvent("IAP:PurchaseFailed:"+sku+":Level:"+LevelsController.LastOpenedLevel.ToString("D3")+":Error:"+error);
        GA.API.Design.NewEvent("Level:" + LevelsController.LastOpenedLevel.ToString("D3") + "IAP:PurchaseFailed:" + sku + ":Error:" + error);
    }
	
	static public void SKUParseError (string sku, string errorMessage)
	{
		GA.API.Design.NewEvent("IAP:SKU:"+sku+":ParseError:"+errorMessage);
	}
	
	static public void IAPException (string sku, string errorMessage)
	{
		GA.API.Design.NewEvent("IAP:SKU:"+sku+":Exception:"+errorMessage);
	}
	
	static public void LifeAccepted ()
	{
		GA.API.Design.NewEvent("SocialAPI:Lives:Accepted");
	}
	
	static public void KeyAccepted (int levelSet)
	{
		GA.API.Design.NewEvent("Unlock:UserKey:LevelSet:"+levelSet.ToString("D3"));
		GA.API.Design.NewEvent("SocialAPI:UnlockKeys:Accepted:"+levelSet.ToString("D3"));
    }
	
	static public void LifeRequestAccepted ()
	{
		GA.API.Design.NewEvent("SocialAPI:Lives:RequestAccepted");
	}
	
	static public void KeyRequestAccepted (int levelSet)
	{
		GA.API.Design.NewEvent("SocialAPI:UnlockKeys:RequesteAccepted:"+levelSet.ToString("D3"));
	}
	
	static public void UnlockKeyRequested(int levelSet)
	{
		GA.API.Design.NewEvent("SocialAPI:UnlockKeys:Requested:"+levelSet.ToString("D3"));
	}
	
	static public void LifeRequested ()
	{
		GA.API.Design.NewEvent("SocialAPI:Lives:Requested");
	}
	
	static public void ServerError (string txt)
	{
		GA.API.Design.NewEvent("SocialAPI:Error:"+txt);
	}

	static public void LogError (string error)
	{
		GA.API.Design.NewEvent("Error:"+error);
	}

	static public void FBInvokeError (string error)
	{
		GA.API.Design.NewEvent("FB:InvokeError:"+error);
	}

    static public void InviteToDownload ()
	{
		GA.API.Design.NewEvent("SocialAPI:InviteFriends");
	}
	
	/// <summary>
	/// Padding only sets a minimum width; amounts of 1000 or more keep all their digits.
	/// </summary>
	static public void RecienveLevelData(int dataAmountAbs)
	{
		GA.API.Design.NewEvent("DataSync:RecieveDataFromTheServer:"+ dataAmountAbs.ToString("D3"));
	}
	
	static public void SendLevelData(int dataAmountAbs)
	{
		GA.API.Design.NewEvent("DataSync:SendDataToTheServer:"+ dataAmountAbs.ToString("D3"));
	}
	
	static public void SyncScoresError (string text)
	{
		GA.API.Design.NewEvent("DataSync:Error:"+text);
	}

	/// <summary>
	/// Sends one of two fixed names, depending on whether a notification launched the game.
	/// </summary>
	static public void GameStart (bool byNotification=false)
	{
		GA.API.Design.NewEvent(byNotification?"GameStart:ByNotification":"GameStart");
		
	}
	
	static public void BoosterUsed(string boosterName, int level)
	{
		GA.API.Design.NewEvent("Booster:Used:"+boosterName+":Level:"+level.ToString("D3"));
        GA.API.Design.NewEvent("Level:" + level.ToString("D3") + "Booster:Used:" + boosterName);
    }
		
	static public void OnUniqueUserLoginToFacebook()
	{
		GA.API.Design.NewEvent(FACEBOOK_KEY + "UniqueUsers");
	}
	
	static public void OnSuccessfulLoginToFacebook()
	{
		GA.API.Design.NewEvent(FACEBOOK_KEY + "SuccessfulLogins");
	}

	/// <summary>
	/// Enum values are concatenated by their names.
	/// </summary>
	static public void OnPromoAction (Promo promo, PromoAction action)
	{
		GA.API.Design.NewEvent("Banners:" + action + ":" + promo.PromoName);
	}

	/// <summary>
	/// A non-empty error is appended after a colon, so an error of timeout makes the event end in
	/// :timeout; the default empty string adds nothing.
	/// </summary>
	static public void AdMobAction (AdMobAction action, string error="")
	{
		if (error != string.Empty) {
			error = ":" + error;
		}
		GA.API.Design.NewEvent("AdMob:"+action+error);
	}

	static public void OnDailyBonusCollected (DailyBonusType type)
	{
		GA.API.Design.NewEvent ("DailyBonusCollected:"+type);
	}

}
