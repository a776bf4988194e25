using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

/// <summary>
/// Scene singleton holding the string table (Resources/Localization.txt: a header line
/// "key, Eng, Fr, Germ, Port", then one key a line, cells split by tabs, "\n" for a line break)
/// and the chosen language, which is kept in player prefs between runs.
/// </summary>
public class LocalizationManager : MonoBehaviour
{
	private const string LanguageKey = "Language";

	public static LocalizationManager Instance;

	public event Action OnLanguageChange;

	private readonly Dictionary<Lang, Dictionary<string, string>> _texts = new Dictionary<Lang, Dictionary<string, string>>();

	private Lang _lang;

	void Awake()
	{
		Instance = this;
		LoadTable();

		Lang saved;
		_lang = Enum.TryParse(PlayerPrefs.GetString(LanguageKey, Lang.Eng.ToString()), out saved) ? saved : Lang.Eng;
	}

	private void LoadTable()
	{
		string[] lines = Resources.Load<TextAsset>("Localization").text.Split('\n');
		string[] header = lines[0].TrimEnd('\r').Split('\t');
		var columns = new Dictionary<string, string>[header.Length];
		for (int c = 1; c < header.Length; c++)
		{
			// Keys match ignoring case, because LocalizationListener makes a key by lower-casing a label's text.
			columns[c] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			_texts[(Lang)Enum.Parse(typeof(Lang), header[c])] = columns[c];
		}

		for (int i = 1; i < lines.Length; i++)
		{
			string line = lines[i].TrimEnd('\r');
			if (line == string.Empty)
			{
				continue;
			}
			string[] cells = line.Split('\t');
			for (int c = 1; c < header.Length; c++)
			{
				columns[c][cells[0]] = cells[c].Replace("\\n", "\n");
			}
		}
	}

	public string GetStringByKey(string key)
	{
		string text;
		// A key the table lacks gives null: LocalizationListener tests the result against null and then leaves its label alone.
		return key != null && _texts[_lang].TryGetValue(key, out text) ? text : null;
	}

	public void UpdateTextMeshPro(TextMeshPro textMesh, string key)
	{
		textMesh.text = GetStringByKey(key);
	}

	public void ChangeLanguage(Lang lang)
	{
		_lang = lang;
		PlayerPrefs.SetString(LanguageKey, lang.ToString());
		PlayerPrefs.Save();

		if (OnLanguageChange != null)
		{
			OnLanguageChange();
		}
	}
}
