using UnityEngine;

/// <summary>
/// Plays the game's music and sounds, each switchable in the menu; the switches are kept in
/// PlayerPrefs. There is no audio here, so playing a clip means logging its name.
/// </summary>
public class SoundManager : MonoBehaviour
{
	public static SoundManager Instance;

	private const string MusicEnabledKey = "music_enabled";
	private const string SoundEnabledKey = "sound_enabled";

	private int _currMainTrackIndex = -1;

	void Awake()
	{
		Instance = this;
	}

	public bool MusicEnabled
	{
		get { return PlayerPrefs.GetInt(MusicEnabledKey, 1) == 1; }
		set
		{
			PlayerPrefs.SetInt(MusicEnabledKey, value ? 1 : 0);
			PlayMainTrack();
		}
	}

	public bool SoundEnabled
	{
		get { return PlayerPrefs.GetInt(SoundEnabledKey, 1) == 1; }
		set { PlayerPrefs.SetInt(SoundEnabledKey, value ? 1 : 0); }
	}

	/// <summary>
	/// 0 is the map's track and 1 the level's; setting another one switches to it.
	/// </summary>
	public int CurrMainTrackIndex
	{
		set
		{
			if (_currMainTrackIndex == value)
				return;
			_currMainTrackIndex = value;
			PlayMainTrack();
		}
	}

	private void PlayMainTrack()
	{
		if (MusicEnabled && _currMainTrackIndex >= 0)
			Debug.Log("Music: main_track_" + _currMainTrackIndex);
	}

	private void Play(string clipName)
	{
		if (SoundEnabled)
			Debug.Log("Sound: " + clipName);
	}

	public void PlayBombExplosion() { Play("bomb_explosion"); }
	public void PlayClickSound() { Play("click"); }
	public void PlayCollectedSound() { Play("collected"); }
	public void PlayDirtySound() { Play("dirty"); }
	public void PlayEggCrack() { Play("egg_crack"); }
	public void PlayEggQuack() { Play("egg_quack"); }
	public void PlayFirefly() { Play("firefly"); }
	public void PlayFoxSound() { Play("fox"); }
	public void PlayFrog() { Play("frog"); }
	public void PlayHeroModWhoof() { Play("hero_mode_whoof"); }
	public void PlayIceSound() { Play("ice"); }
	public void PlayMatchSuperSound() { Play("match_super"); }
	public void PlayRabbitSound() { Play("rabbit"); }
	public void PlayRocketBurn() { Play("rocket_burn"); }
	public void PlayRocketExplosion() { Play("rocket_explosion"); }
	public void PlaySheep() { Play("sheep"); }
	public void PlaySnowSpawn() { Play("snow_spawn"); }
	public void PlaySpiderFly() { Play("spider_fly"); }
	public void PlayStartHeroModSound() { Play("start_hero_mode"); }
	public void PlaySwitchStartSound() { Play("switch_start"); }
	public void PlaySwitchSuccessSound() { Play("switch_success"); }
	public void PlayWaterSound() { Play("water"); }
	public void PlayWebCut() { Play("web_cut"); }
}
