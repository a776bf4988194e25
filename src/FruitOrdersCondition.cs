/*
 * Win condition built from fruit orders. Each code is decoded into a sample fruit from the field
 * factory, and that fruit's Value is the amount the order requires. Progress lives in a parallel
 * array indexed like the orders list. Fulfill credits scores to the first similar order, and
 * negative scores take units back from orders of type None. The condition holds once every order
 * reaches its amount.
 */
using System.Collections.Generic;
using UnityEngine;

public class FruitOrdersCondition : VictoryCondition
{
	/// <summary>
	/// Collected amount per order, at the same index as orders.
	/// </summary>
	private int[] _currValues;

	private int _maxValue;

	private List<LogicFruit> orders = new List<LogicFruit>();

	public List<LogicFruit> Orders
	{
		get
		{
			return orders;
		}
	}

	public override int MaxValue
	{
		get
		{
			return _maxValue;
		}
	}

	public override int Value
	{
		get
		{
			int total = 0;
			foreach (int value in _currValues)
			{
				total += value;
			}
			return total;
		}
	}

	public FruitOrdersCondition(int[] orderCodes)
	{
		_currValues = new int[orderCodes.Length];
		foreach (int orderCode in orderCodes)
		{
			FormOrder(orderCode);
		}
		// RacoonCondition sets this to true.
		earlyWin = false;
	}

	public void Fulfill(LogicFruit element, int scores)
	{
		if (scores < 0)
		{
			OnNegativeScores(scores);
			return;
		}
		// Only the first similar order is credited.
		for (int i = 0; i < orders.Count; i++)
		{
			if (element.IsSimilarToOrder(orders[i]))
			{
				AddValue(scores, i);
				break;
			}
		}
	}

	private void OnNegativeScores(int scores)
	{
		// Each pass takes one unit from each None-type order still above zero, until the debt is
		// paid or none has any left. Example: at -3 with such orders at 1 and 5, the first pass
		// leaves 0 and 4 at -1, and the second takes the 4 to 3.
		while (scores < 0)
		{
			if (AreOrdersEmpty())
			{
				break;
			}
			for (int i = 0; i < orders.Count; i++)
			{
				if (scores == 0)
				{
					break;
				}
				if (_currValues[i] > 0 && orders[i].ElementType == ElementType.None)
				{
					AddValue(-1, i);
					scores++;
				}
			}
		}
	}

	private bool AreOrdersEmpty()
	{
		for (int i = 0; i < orders.Count; i++)
		{
			if (orders[i].ElementType == ElementType.None && _currValues[i] > 0)
			{
				return false;
			}
		}
		return true;
	}

	public override void AddValue(int value, int atIndex = 0)
	{
		// The value is clamped at zero, so progress never goes negative.
		_currValues[atIndex] = Mathf.Max(_currValues[atIndex] + value, 0);
	}

	private void FormOrder(int orderCode)
	{
		int type;
		int colorInt;
		int value;
		bool handcraft;
		LogicFruit.Decode(orderCode, out type, out colorInt, out value, out handcraft);
		LogicFruit logicFruit = GameController.Instance.gameField.FruitField.Factory.Create((ElementType)type) as LogicFruit;
		if (logicFruit == null)
		{
			Debug.LogError("el == null!");
			return;
		}
		logicFruit.Color = (ColorFF)colorInt;
		logicFruit.SetValueWithoutRestriction(value);
		// Sums the required amounts of all orders; MaxValue returns it.
		_maxValue += logicFruit.Value;
		orders.Add(logicFruit);
	}

	public override bool CheckCondition()
	{
		for (int i = 0; i < orders.Count; i++)
		{
			// Every order must be met, so with no orders this is true at once.
			if (_currValues[i] < orders[i].Value)
			{
				return false;
			}
		}
		return true;
	}

	public override GameType GetGameType()
	{
		return GameType.FruitOrder;
	}

	public override string GetTooltip()
	{
		return LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Required);
	}

	public override string GetLossTooltip()
	{
		return string.Empty;
	}

	public virtual string GetText(int index)
	{
		return _currValues[index] + "/" + orders[index].Value;
	}

	public bool CheckOrder(int index)
	{
		return _currValues[index] >= orders[index].Value;
	}

	public int OrderedIndex(LogicFruit el)
	{
		for (int i = 0; i < orders.Count; i++)
		{
			// Seed types never count as ordered, so for them the loop returns -1 on its first
			// pass.
			switch (el.ElementType)
			{
			default:
				if (orders[i].IsSimilarToOrder(el))
				{
					return i;
				}
				break;
			case ElementType.HaySeed:
			case ElementType.SunFlowerSeed:
			case ElementType.GrassSeed:
				return -1;
			}
		}
		return -1;
	}

	public bool HasRegulars()
	{
		foreach (LogicFruit order in orders)
		{
			// Orders of type None count as regular orders.
			if (order.ElementType == ElementType.None)
			{
				return true;
			}
		}
		return false;
	}

	public override int OrderedIndex(int code)
	{
		int result = -1;
		for (int i = 0; i < orders.Count; i++)
		{
			if (orders[i].IsSimilar(code))
			{
				result = i;
				break;
			}
		}
		return result;
	}
}
