/*
 * One cell of the daily bonus screen. Init matches the cell's saved state in PPManager against
 * whether the cell is open, then sets the icon, the bean count and the Animator's "State". The
 * states used here are -1 for closed, 1 for ready and 0 for collected. Collecting saves state 0,
 * plays a sound, grants the reward for the cell's DailyBonusType and reports it to
 * GAMessageManager.
 */
using UnityEngine;

public class DailyBonusCell : MonoBehaviour
{
    private const string State = "State";

    public SpriteRenderer Bonus;
    public TMPro.TextMeshPro ButtonText;
    public TMPro.TextMeshPro BeansCount;
    public Animator Animator;

    private DailyBonusType _type;
    private int _number;
    private int _state;

    /// <summary>
    /// An open cell stored as closed becomes ready (1). A closed cell drops any stored state, even
    /// a collected one, and goes back to -1. An open cell already at 0 or 1 keeps its state, so a
    /// collected bonus is not offered again.
    /// </summary>
    public void Init(DailyBonusType type, int number, bool isOpened)
    {
        _type = type;
        _number = number;
        _state = PPManager.GetDailyBonusCellState(number);
        if (isOpened && _state == -1)
        {
            PPManager.OnDailyBonusReady(number);
            _state = 1;
        }
        else if (!isOpened && _state != -1)
        {
            PPManager.OnDailyBonusClosed(number);
            _state = -1;
        }

        SetBonusIcon();
        SetBeansCount();

        SetState();

        LocalizationManager.Instance.UpdateTextMeshPro(ButtonText, LocalizationKeys.CollectBonus);
    }

    void SetState()
    {
        Animator.SetInteger(State, _state);
    }

    void SetBonusIcon()
    {
        string spriteName;

        switch (_type)
        {
            case DailyBonusType.Shovel:
                spriteName = "daily_bonus_shovel";
                break;
            case DailyBonusType.TractorAndShovel:
                spriteName = "daily_bonus_tractor_shovel";
                break;
            case DailyBonusType.RewarderAndTractor:
                spriteName = "daily_bonus_rewarder_tractor";
                break;
            case DailyBonusType.ColorAndRewarder:
                spriteName = "daily_bonus_color_rewarder";
                break;
            default:
                spriteName = "daily_bonus_beans";
                break;
        }

        Bonus.sprite = ResourseManager.Instance.GetSprite(spriteName);
    }

    /// <summary>
    /// Booster-only types map to 0 beans, so their cells show no count text.
    /// </summary>
    void SetBeansCount()
    {
        int beansCount = GetBeansCount();
        if (beansCount != 0)
        {
            BeansCount.text = beansCount.ToString();
        }
        else
        {
            BeansCount.text = string.Empty;
        }
    }

    /// <summary>
    /// The collected state is saved before the reward is granted.
    /// </summary>
    void OnCollectClicked()
    {
        SoundManager.Instance.PlayMatchSuperSound();

        PPManager.OnDailyBonusCollected(_number);
        _state = 0;
        SetState();

        GetReward();

        GAMessageManager.OnDailyBonusCollected(_type);
    }

    /// <summary>
    /// Booster types add one to each named booster's count, e.g. TractorAndShovel adds one Tractor
    /// and one Shovel. Every other type falls to the default and adds its bean amount.
    /// </summary>
    void GetReward()
    {
        switch (_type)
        {
            //Booster Reward
            case DailyBonusType.Shovel:
                BoosterManager.GetBoosterByType(BoosterType.Shovel).Count += 1;
                break;
            case DailyBonusType.TractorAndShovel:
                BoosterManager.GetBoosterByType(BoosterType.Tractor).Count++;
                BoosterManager.GetBoosterByType(BoosterType.Shovel).Count += 1;
                break;
            case DailyBonusType.RewarderAndTractor:
                BoosterManager.GetBoosterByType(BoosterType.BonusRewarderBooster).Count++;
                BoosterManager.GetBoosterByType(BoosterType.Tractor).Count++;
                break;
            case DailyBonusType.ColorAndRewarder:
                BoosterManager.GetBoosterByType(BoosterType.ColorCollector).Count++;
                BoosterManager.GetBoosterByType(BoosterType.BonusRewarderBooster).Count++;
                break;
            //Beans Reward
            default:
                BeansManager.Beans += GetBeansCount();
                break;
        }
    }

    /// <summary>
    /// Bean types map to their amounts in steps of 25, from 50 to 450. Any other type, including
    /// the booster bonuses, gives 0.
    /// </summary>
    int GetBeansCount()
    {
        switch (_type)
        {
            case DailyBonusType.Beans50: return 50;
            case DailyBonusType.Beans75: return 75;
            case DailyBonusType.Beans100: return 100;
            case DailyBonusType.Beans125: return 125;
            case DailyBonusType.Beans150: return 150;
            case DailyBonusType.Beans175: return 175;
            case DailyBonusType.Beans200: return 200;
            case DailyBonusType.Beans225: return 225;
            case DailyBonusType.Beans250: return 250;
            case DailyBonusType.Beans275: return 275;
            case DailyBonusType.Beans300: return 300;
            case DailyBonusType.Beans325: return 325;
            case DailyBonusType.Beans350: return 350;
            case DailyBonusType.Beans375: return 375;
            case DailyBonusType.Beans400: return 400;
            case DailyBonusType.Beans425: return 425;
            case DailyBonusType.Beans450: return 450;
            default: return 0;
        }
    }
}
