using System.Collections.Generic;
using TMPro;
using UnityEngine;

public static class Utils
{
	/// <summary>
	/// A random index below count, weighted by chances (one weight per index). Without weights, or
	/// when they add up to nothing, every index is equally likely.
	/// </summary>
	public static int GetChancedIndex(int count, List<int> chances)
	{
		int total = 0;
		if (chances != null)
			for (int i = 0; i < count && i < chances.Count; i++)
				total += chances[i];
		if (total <= 0)
			return Random.Range(0, count);

		int roll = Random.Range(0, total);
		for (int i = 0; i < count && i < chances.Count; i++)
		{
			roll -= chances[i];
			if (roll < 0)
				return i;
		}
		return count - 1;
	}

	/// <summary>
	/// Removes the same index from a list and from its parallel list of weights, so they stay
	/// aligned. The weights may be missing or shorter. An index past the end is ignored: FruitField's
	/// draw removes a rejected code itself and then its iterator removes the same index again.
	/// </summary>
	public static void MultipleRemoveAtIndex(List<int> set, List<int> chances, int index)
	{
		if (index < 0 || index >= set.Count)
			return;
		set.RemoveAt(index);
		if (chances != null && index < chances.Count)
			chances.RemoveAt(index);
	}

	public static T RandomElement<T>(IList<T> list)
	{
		return list[Random.Range(0, list.Count)];
	}

	public static void SetTextMeshData(TextMeshPro label, TextMeshData data)
	{
		label.transform.localPosition = data.LocalPosition;
		label.fontSize = data.CharactersSize;
	}
}
