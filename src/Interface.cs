/*
 * Picks one of six supported height-to-width screen ratios for the current display and serves the
 * layout settings that match it. InitInterfaceSettings must run first. It measures the screen,
 * snaps the result to the nearest known ratio, stores it in CurrScreenRatio and records
 * RatioDefference. Until then CurrScreenRatio keeps its default, Ratio_15_9. GetInterfaceSettings
 * indexes Interfaces by that enum value, so floatRatios, cameraSizes and Interfaces must all stay
 * in enum order. FloatToRatioEnum maps any ratio to an enum value without touching the stored
 * state.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using UnityEngine;

public struct InterfaceSettings
{
    public float CameraSize;
    public Vector2 FieldShift;
    public int PlayerFormIndex;

    /// <summary>
    /// The camera size is looked up by the form index, so the index must be a valid ScreenRatio
    /// value.
    /// </summary>
    public InterfaceSettings(Vector2 fieldShift, int playerFormIndex)
    {
        CameraSize = Interface.cameraSizes[playerFormIndex];
        FieldShift = fieldShift;
        PlayerFormIndex = playerFormIndex;
    }

    public string LocationInResourсes
    {
        get
        {
            // Appends the index, so index 2 loads "GUI/guiPlayerForm_2".
            return "GUI/guiPlayerForm_" + PlayerFormIndex;
        }
    }
}

/**
 * Класс, отвечающий за интерфейс
 **/
public static class Interface
{
    public enum ScreenRatio
    {
        Ratio_15_9 = 0,
        Ratio_16_9 = 1,
        Ratio_1_1 = 2,
        Ratio_3_2 = 3,
        Ration_16_10 = 4,
        Ratio_4_3 = 5
    }
    public static Interface.ScreenRatio CurrScreenRatio;
    private static readonly ScreenRatio[] allRatiosEnum = (ScreenRatio[])Enum.GetValues(typeof(ScreenRatio));
    
    public static readonly float[] floatRatios = { 1.66666666f, 1.77777777f, 1f, 1.5f, 1.6f, 1.333333334f };
    public static readonly float[] cameraSizes = { 60f, 71.83f, 48.5f, 60f, 60f, 54f };
    /// <summary>
    /// Static initializers run in textual order, and each constructor here reads cameraSizes. This
    /// array therefore has to stay declared after cameraSizes, or it would hit a null array.
    /// </summary>
    public static InterfaceSettings[] Interfaces = 
    {
        new InterfaceSettings(new Vector2(0, 0), (int) ScreenRatio.Ratio_15_9),
        new InterfaceSettings(new Vector2(0f, 0f), (int) ScreenRatio.Ratio_16_9),
        new InterfaceSettings(new Vector2(8.5f, 8.5f), (int) ScreenRatio.Ratio_1_1),
        new InterfaceSettings(new Vector2(0f, 0f), (int) ScreenRatio.Ratio_3_2),
        new InterfaceSettings(new Vector2(0f, 0f), (int) ScreenRatio.Ration_16_10),
        new InterfaceSettings(new Vector2(0f, 0f), (int) ScreenRatio.Ratio_4_3)
    };

    public static void InitInterfaceSettings()
    {
        CurrScreenRatio = GetScreenRatio();
    }


    public static InterfaceSettings GetInterfaceSettings()
    {
        return Interfaces[(int) CurrScreenRatio];
    }

    /**
     * Finds the closest known ratio.
     **/
    private static ScreenRatio GetScreenRatio()
    {
        // Height over width, so portrait screens give values of 1 or more, matching the table.
        float ratio = (float)Screen.height * 1.0f / (float)Screen.width;

        var sizeDict = new Dictionary<ScreenRatio, float>
        {
            {ScreenRatio.Ratio_15_9, floatRatios[0]},
            {ScreenRatio.Ratio_16_9, floatRatios[1]},
            {ScreenRatio.Ratio_1_1,floatRatios[2]},
            {ScreenRatio.Ratio_3_2,floatRatios[3]},
            {ScreenRatio.Ration_16_10,floatRatios[4]},
            {ScreenRatio.Ratio_4_3,floatRatios[5]}
        };

        // Sorted ascending (1, 1.333, 1.5, 1.6, 1.667, 1.778), so neighbours in the list bracket
        // the measured ratio.
        var ratioList = sizeDict.OrderBy(t => t.Value).Select(t => new KeyValuePair<ScreenRatio, float>(t.Key, t.Value)).ToList();

        for(int i = 1; i<ratioList.Count;i++)
        {
            //Пробуем округлять
            if(ratio <= ratioList[i].Value)
            {
                // Ties go to the larger entry. For example, 1.52 lies between 1.5 and 1.6, and
                // 0.02 < 0.08 gives Ratio_3_2 with a RatioDefference of 1.5 / 1.52 ≈ 0.987. A
                // ratio below 1 stops at i = 1 and yields Ratio_1_1, because the left difference
                // is negative.
                var res = (ratio - ratioList[i - 1].Value) < (ratioList[i].Value - ratio) ? ratioList[i - 1].Key : ratioList[i].Key;
                RatioDefference = sizeDict[res] / ratio;
                DebugConsole.Log("Ratio: " + res.ToString() + " Defference: " + RatioDefference);
                return res;
            }
        }
        //Округляем в меньшую сторону
        var last = ratioList[ratioList.Count - 1].Key;
        // Reached only when the ratio exceeds every entry; 2.0 gives Ratio_16_9 and a
        // RatioDefference of about 0.889.
        RatioDefference = sizeDict[last] / ratio;
        DebugConsole.Log("Ratio: " + last.ToString() + " Defference: " + RatioDefference);
        return last;
    }

    public static float RatioDefference { get; private set; }

    private static float RatioEnumToFloat(ScreenRatio ratio)
    {
        return floatRatios[(int)ratio];
    }

    public static ScreenRatio FloatToRatioEnum(float ratio)
    {
        for (int i = 0; i < floatRatios.Length; i++)
        {
            // Enum.GetValues returns values in ascending order, so allRatiosEnum[i] pairs with
            // floatRatios[i]. A ratio of 1.34 returns Ratio_4_3 without logging.
            if (Math.Abs(ratio - floatRatios[i]) < 0.01f)
            {
                return allRatiosEnum[i];
            }
        }

        // если не нашли, ищем ближайшее
        int idx = 0;
        float err = int.MaxValue;
        // Nearest entry by absolute difference, with the earlier index kept on ties. For example,
        // 1.4 is 0.067 from 1.333 and 0.1 from 1.5, so it gives Ratio_4_3 and logs an error.
        for (int i = 0; i < allRatiosEnum.Length; i++)
        {
            float tmp_err = Math.Abs(ratio - RatioEnumToFloat(allRatiosEnum[i]));
            if (tmp_err < err)
            {
                err = tmp_err;
                idx = i;
            }
        }

        ScreenRatio best = allRatiosEnum[idx];
        Debug.LogError(String.Format("unknown screen ratio: {0}. Best matched resolution is: {1}", ratio, best));

        return best;
    }
}
