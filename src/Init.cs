/*
 * Runs startup actions. Awake collects WP8 notification analytics and starts a coroutine. After
 * one second, the coroutine checks connectivity before connecting to Facebook. Four seconds later,
 * it collects BB10 analytics and shows a limited-time message when the livesAd check returns true.
 */
using UnityEngine;
using System.Collections;

public class Init : MonoBehaviour {
	void Awake(){
		NotificationsController.CollectWP8NotificationsAnalytics();
		StartCoroutine(DoDelayedActions());		
	}

	private IEnumerator DoDelayedActions(){
		yield return new WaitForSeconds(1f);
		SocialAPIHelper.CheckInternetConnection(FacebookAPI.TryConnect, ShowNoInternetMessage);

		yield return new WaitForSeconds(4f);
		NotificationsController.CollectBB10NotificationsAnalytics();
		if (PPManager.CheckDisposableBoolAndDeacticate("livesAd"))
			MessageForm.ShowMessage(LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ForLimitedTime),
			                        string.Empty, null, string.Empty, null);
	}

	private void ShowNoInternetMessage(){

	}
}
