/*
 * Sorts server reply text into errors and non-errors. Known failure messages are passed, prefixed
 * with "DataSync:Error:", to GA.API.Design.NewEvent, and the method returns true. Awake stores the
 * most recent instance in the static Instance field.
 */
using UnityEngine;

public class ServerResponceManager : MonoBehaviour {

	public static ServerResponceManager Instance;

	private void Awake()
	{
		Instance = this;
	}

  public static bool IsErrorMessage(string responcetext)
  {
    switch (responcetext)
    {
      case "Could not connect to server!":
      case "Could not select levelscores DB!":
      case "Could not select messages DB!":
      case "Hash doesn't match (scores)!":
      case "Unknown action (scores)!":
      case "Hash doesn't match (messages)!":
      case "Unknown action (messages)!":
      case "MySQL SendScore query error!":
      case "MySQL GetLastSavedLevel query error!":
      case "MySQL GetUserDBID query error!":
      case "MySQL RetrieveScores query error!":
      case "MySQL AddNewUser query error!":
      case "MySQL RecieveMessages query error!":
      case "MySQL SendMessage query error!":
        GA.API.Design.NewEvent("DataSync:Error:" + responcetext);
        return true;
      
      // Success messages and any unlisted text, including an empty string, all return false.
      case "Data was send successfully!":
      case "Message was send successfully!":
        return false;
      
      default:
        return false;
    }
  }
}
