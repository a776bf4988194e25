/*
 * Credits form that localizes its headings each time it shows and prints the social user id above
 * the unique id. The unique id is cut to at most 16 characters: a 36-character id shows its first
 * 16, and a 10-character id shows in full.
 */
using System.Linq;
using TMPro;
using UnityEngine;

public class CreditsForm : Form
{	
	[SerializeField]
	private TMPro.TextMeshPro _credits 		= null;
	[SerializeField]
	private TMPro.TextMeshPro _developed 	= null;
	[SerializeField]
	private TMPro.TextMeshPro _music 		= null;

	public TextMeshPro UserId;

	public override void OnShow()
	{
		LocalizationManager.Instance.UpdateTextMeshPro(_credits, LocalizationKeys.Credits);
		LocalizationManager.Instance.UpdateTextMeshPro(_developed, LocalizationKeys.GameDevelopedBy);
		LocalizationManager.Instance.UpdateTextMeshPro(_music, LocalizationKeys.Music1);

		UserId.text = SocialFeaturesHelper.SocialUserId + "\n" + SocialFeaturesHelper.UniqueUserID.Substring(0, Mathf.Min(16, SocialFeaturesHelper.UniqueUserID.Length));
	}

    void CloseButtonClicked()
    {
        Hide();
    }
}
