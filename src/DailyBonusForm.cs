/*
 * Shows a 25-day reward board whose cells open one per consecutive daily visit. OnShow makes sure
 * a start date exists, UpdateCells compares the saved start and last-visit dates with
 * SocialAPIHelper.CurrentTime to count open cells or restart the board, and InitCells applies that
 * count to the cells.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class DailyBonusForm : Form
{
    private const int CellsCount = 25;

    public TextMeshPro DailyBonus;
    public TextMeshPro ComeBack;
    public List<DailyBonusCell> Cells = new List<DailyBonusCell>();

    /// <summary>
    /// Reward for each cell in order; index i belongs to cell number i + 1, and the array holds
    /// CellsCount entries.
    /// </summary>
    private DailyBonusType[] _types = new[]
    {
        DailyBonusType.Beans50,
        DailyBonusType.Beans75,
        DailyBonusType.Shovel,
        DailyBonusType.Beans100,
        DailyBonusType.Shovel,
        DailyBonusType.Beans125,
        DailyBonusType.Beans150,
        DailyBonusType.TractorAndShovel,
        DailyBonusType.Beans175,
        DailyBonusType.TractorAndShovel,
        DailyBonusType.Beans200,
        DailyBonusType.Beans225,
        DailyBonusType.Beans250,
        DailyBonusType.RewarderAndTractor,
        DailyBonusType.Beans275,
        DailyBonusType.Beans300,
        DailyBonusType.Beans325,
        DailyBonusType.RewarderAndTractor,
        DailyBonusType.Beans350,
        DailyBonusType.Beans375,
        DailyBonusType.Beans400,
        DailyBonusType.Beans425,
        DailyBonusType.ColorAndRewarder,
        DailyBonusType.Beans450,
        DailyBonusType.ColorAndRewarder
    };

    public override void OnShow()
	{
	    LocalizationManager.Instance.UpdateTextMeshPro(DailyBonus, LocalizationKeys.DailyBonus);
	    LocalizationManager.Instance.UpdateTextMeshPro(ComeBack, LocalizationKeys.ComeBackTomorrow);

        // A missing start key means the board was never begun, so dates are written before
        // UpdateCells reads them.
        if (!PlayerPrefs.HasKey("Daily Bonus Start Date"))
        {
            RestartBonusBoard();
        }

        UpdateCells();

        base.OnShow();
    }

    private void UpdateCells()
    {
        // Both saved dates are floored to the start of their day, so the comparisons below count
        // day boundaries crossed in this time base, not 24-hour spans.
        var startDate = PPManager.GetDailyBonusStartDate();
        var daysToStart = GetDaysFromSeconds(startDate);
        var startTime = GetSecondsFromDays(daysToStart);

        var lastDate = PPManager.GetDailyBonusLastDate();
        var daysToLast = GetDaysFromSeconds(lastDate);
        var lastTime = GetSecondsFromDays(daysToLast);

        var currentTime = SocialAPIHelper.CurrentTime;
        var timeToStart = currentTime - startTime;
        var timeToLast = currentTime - lastTime;

        var calcDaysToLast = GetDaysFromSeconds(timeToLast);
        // Exactly one day boundary since the last visit continues the streak and records the new
        // last date; zero changes nothing; more than one means a day was missed, so the board
        // restarts and timeToStart is zeroed to give one open cell.
        if (calcDaysToLast == 1)
        {
            PPManager.SaveDailyBonusLastDate();
        }
        else if (calcDaysToLast > 1)
        {
            RestartBonusBoard();
            timeToStart = 0;
        }

        var calcDaysToStart = GetDaysFromSeconds(timeToStart);

        var cellOpened = 1;

        // Example: a start three day boundaries ago gives calcDaysToStart 3 and four open cells; a
        // value of 25 or more restarts the board and leaves cellOpened at 1.
        if (calcDaysToStart > 24)
        {
            RestartBonusBoard();
        }
        else
        {
            cellOpened = calcDaysToStart + 1;
        }

        InitCells(cellOpened);
    }

    private void InitCells(int cellsOpened)
    {
        // Cells is indexed into _types, so it may hold at most 25 entries; each cell gets its
        // reward, its 1-based number and whether it is open.
        for (var i = 0; i < Cells.Count; i++)
        {
            Cells[i].Init(_types[i], i + 1, i < cellsOpened);
        }
    }

    private void RestartBonusBoard()
    {
        PPManager.SaveDailyBonusStartDate();
        PPManager.SaveDailyBonusLastDate();

        // Cell ids run 1 to CellsCount, matching the numbers InitCells passes to each cell.
        for (var i = 1; i <= CellsCount; i++)
        {
            PPManager.OnDailyBonusClosed(i);
        }
    }

    public override void OnBackButton()
    {
        // Close in the base calls Hide again; that second call does nothing because the form is no
        // longer active.
        Hide();

        base.OnBackButton();

    }

    private int GetMinutesFromSeconds(int seconds)
    {
        return seconds/60;
    }

    private int GetSecondsFromMinutes(int minutes)
    {
        return minutes*60;
    }

    private int GetDaysFromSeconds(int seconds)
    {
        return seconds/(60*60*24);
    }

    private int GetHoursFromSeconds(int seconds)
    {
        return seconds/(60*60);
    }

    private int GetSecondsFromHours(int hours)
    {
        return hours*60*60;
    }

    private int GetSecondsFromDays(int days)
    {
        return days*60*60*24;
    }

    /// <summary>
    /// Splits seconds into days, hours, minutes and seconds by subtracting each larger unit in
    /// turn; 90061 gives 1 days, 1 hours, 1 minutes, 1 seconds.
    /// </summary>
    private string TimeToString(int seconds)
    {
        var days = GetDaysFromSeconds(seconds);
        var daySeconds = GetSecondsFromDays(days);
        var hourSeconds = seconds - daySeconds;
        var hours = GetHoursFromSeconds(hourSeconds);
        var hourSeconds2 = GetSecondsFromHours(hours);
        var minSeconds = hourSeconds - hourSeconds2;
        var mins = GetMinutesFromSeconds(minSeconds);
        var mins2 = GetSecondsFromMinutes(mins);
        var secs = minSeconds - mins2;
        return days + " days, " + hours + " hours, " + mins + " minutes, " + secs + " seconds";
    }
}
