/*
 * Keeps a TextMeshPro label translated. The key comes from the inspector or, when none is set,
 * from the label's own text. UpdateText reapplies the translation whenever the language changes.
 */
using UnityEngine;
using TMPro;

[RequireComponent(typeof(TextMeshPro))]
public class LocalizationListener : MonoBehaviour {

	[SerializeField] private TextMeshPro _textMesh;
	[SerializeField] private string _key;


	void Start () {
		if (_textMesh == null) {
			_textMesh = gameObject.GetComponent<TextMeshPro>();
		}

		// Deriving the key lowercases the text, so "Play" becomes the key "play", and the label is
		// then replaced with its translation.
		if (_key == string.Empty && _textMesh.text != string.Empty) {
			_key = _textMesh.text.ToLower();
			_textMesh.text = LocalizationManager.Instance.GetStringByKey(_key);
		}
		LocalizationManager.Instance.OnLanguageChange += UpdateText;
	}

	void OnEnable () {
		// On the first activation Unity calls OnEnable before Start, so an unassigned _textMesh
		// skips this block and leaves the setup to Start.
		if (LocalizationManager.Instance != null && _textMesh != null) {
			string text = LocalizationManager.Instance.GetStringByKey(_key);
			if (text != null) {
				_textMesh.text = LocalizationManager.Instance.GetStringByKey(_key);		
				LocalizationManager.Instance.OnLanguageChange += UpdateText;
			}
		}  
	}

	void OnDisable() {
		if (LocalizationManager.Instance != null) {
			LocalizationManager.Instance.OnLanguageChange -= UpdateText;		
		}
	}

	void OnDestroy () {
		if (LocalizationManager.Instance != null) {
			LocalizationManager.Instance.OnLanguageChange -= UpdateText;		
		}
	}

	public void UpdateText () {
		_textMesh.text = LocalizationManager.Instance.GetStringByKey(_key);
	}
}
