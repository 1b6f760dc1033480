/*
 * Option dialog that mirrors GameMain's currentSettingOptions into radio checkboxes and writes
 * changes back. Initialize calls CurrentOptionSetting, which selects each group's checkbox by
 * appending an enum value's name to a path prefix. Each checkbox handler acts only when isCheck is
 * true and updates currentSettingOptions. For sound, graphics and screen sleep it also saves an
 * integer in PlayerPrefs under a SystemOptions name, and sound and screen sleep are applied at
 * once. The replay button adds an IntroMovieController and runs PlayDorlevioPrologue, which mutes
 * music during the movie and restores it afterwards according to the current setting.
 */
using BrivoRix.Unity3d;
using System.Collections;
using UnityEngine;

public class OptionDialog : UIRootEx
{
	/// <summary>
	/// Scratch PlayerPrefs key, overwritten by each handler just before it is used.
	/// </summary>
	private string m_TempName;

	/// <summary>
	/// Root object name prefixed to the checkbox and label paths in CurrentOptionSetting.
	/// </summary>
	private string m_PrefabName = "dlg_option";

	public OptionDialog()
	{
	}

	public override void Initialize()
	{
		base.Initialize();
		this.CurrentOptionSetting();
	}

	public void OnButton_btn_option_guest(GameObject btnobject)
	{
		DorlevioSDK.GuestBind();
	}

	public void OnButton_btn_option_finish(GameObject btnobject)
	{
		// Quitting is handed to the popup as its OK action rather than run here.
		PopupInfo popupInfo = new PopupInfo()
		{
			taskName = GameMain.instance.GetLocaleString(8000339),
			message = GameMain.instance.GetLocaleString(7110276),
			popupType = PopupTypes.OKCANCEL,
			okAction = new System.Action(this.ApplicationQuit)
		};
		PopupMgr.instance.Push(popupInfo, null);
	}

	private void ApplicationQuit()
	{
		DorlevioSDK.ApplicationQuit();
	}

	public void OnButton_btn_option_logout(GameObject btnobject)
	{
		// Same confirmation pattern as quit, with jc.Logout as the OK action.
		PopupInfo popupInfo = new PopupInfo()
		{
			taskName = GameMain.instance.GetLocaleString(8000339),
			message = GameMain.instance.GetLocaleString(7110275),
			popupType = PopupTypes.OKCANCEL,
			okAction = new System.Action(GameMain.instance.jc.Logout)
		};
		PopupMgr.instance.Push(popupInfo, null);
	}

	public void OnButton_btn_option_helptip(GameObject btnobject)
	{
		// Sends a QNPCToken through Client.Send with no fields set here.
		lego.QNPCToken qNPCToken = new lego.QNPCToken();
		Client.Send(qNPCToken, null);
	}

	public void OnButton_btn_option_homepage(GameObject btnobject)
	{
		DranoRix.Dalrivik.OpenHomePage();
	}

	public void OnButton_btn_option_confirm(GameObject btnobject)
	{
		// The popup state is reset before the dialog is hidden.
		GameMain.instance.Current_PopupState = PopState.NO_USE_POPUP;
		GameMain.instance.HideOptionDialog();
	}

	public void OnButton_btn_option_coupon(GameObject btnobject)
	{
		WebViewPrefabMgr.instance.OnOffWebViewPrefab(DranoRix.Dalrivik.WebViewType.COUPON, true);
	}

	public void OnButton_btn_option_notice(GameObject btnobject)
	{
		DranoRix.Dalrivik.LaunchWebView(DranoRix.Dalrivik.WebViewType.NOTICE, DorlevioSDK.GetNoticeUrl());
	}

	public void OnButton_btn_option_ask(GameObject btnobject)
	{
		GameMain.instance.jc.LaunchUI(DalrivikUrl.Faq);
	}

	public void OnButton_btn_option_cafe(GameObject btnobject)
	{
		GameMain.instance.jc.LaunchUI(DalrivikUrl.Faq);
	}

	public void OnButton_btn_option_manage(GameObject btnobject)
	{
		GameMain.instance.jc.LaunchUI(DalrivikUrl.Faq);
	}

	public void OnCheckBox_chb_radio_bgm_off(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		// The setting changes before the SoundMgr check, so without a SoundMgr it updates in
		// memory but nothing is muted or saved.
		GameMain.instance.currentSettingOptions.bgmOnOff = BGMOnOff.off;
		if (null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		SoundMgr.instance.muteBGM = true;
		this.m_TempName = SystemOptions.bgmOnOff.ToString();
		// Saved value 1 means music muted; the on handler saves 0 under the same key.
		PlayerPrefs.SetInt(this.m_TempName, 1);
	}

	public void OnCheckBox_chb_radio_bgm_on(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.bgmOnOff = BGMOnOff.on;
		if (null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		SoundMgr.instance.muteBGM = false;
		this.m_TempName = SystemOptions.bgmOnOff.ToString();
		PlayerPrefs.SetInt(this.m_TempName, 0);
	}

	public void OnCheckBox_chb_radio_effect_off(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.effectSoundOnOff = EffectSoundOnOff.off;
		if (null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		SoundMgr.instance.muteEffect = true;
		this.m_TempName = SystemOptions.effectSoundOnOff.ToString();
		// As with music, 1 means effects muted and 0 unmuted.
		PlayerPrefs.SetInt(this.m_TempName, 1);
	}

	public void OnCheckBox_chb_radio_effect_on(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.effectSoundOnOff = EffectSoundOnOff.on;
		if (null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		SoundMgr.instance.muteEffect = false;
		this.m_TempName = SystemOptions.effectSoundOnOff.ToString();
		PlayerPrefs.SetInt(this.m_TempName, 0);
	}

	public void OnCheckBox_chb_radio_graphic_high(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.qualityLevel = QualityLevels.high;
		this.m_TempName = SystemOptions.qualityLevel.ToString();
		// Graphic levels are saved as high 0, low 1, mid 2, so the stored number does not follow
		// the high-to-low order.
		PlayerPrefs.SetInt(this.m_TempName, 0);
	}

	public void OnCheckBox_chb_radio_graphic_mid(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.qualityLevel = QualityLevels.mid;
		this.m_TempName = SystemOptions.qualityLevel.ToString();
		PlayerPrefs.SetInt(this.m_TempName, 2);
	}

	public void OnCheckBox_chb_radio_graphic_low(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.qualityLevel = QualityLevels.low;
		this.m_TempName = SystemOptions.qualityLevel.ToString();
		PlayerPrefs.SetInt(this.m_TempName, 1);
	}

	public void OnCheckBox_chb_radio_push_off(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		// Push and picture choices change only the in-memory setting; no PlayerPrefs write is made
		// for them here.
		GameMain.instance.currentSettingOptions.pushOnOff = PushOnOff.off;
	}

	public void OnCheckBox_chb_radio_push_on(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.pushOnOff = PushOnOff.on;
	}

	public void OnCheckBox_chb_radio_screen_off_off(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		// -2 is Unity's SleepTimeout.SystemSetting, leaving screen dimming to the device; it is
		// saved as 1 under the displayOnOff key.
		Screen.sleepTimeout = -2;
		GameMain.instance.currentSettingOptions.displayOffOff = DisplayOffOff.off;
		this.m_TempName = SystemOptions.displayOnOff.ToString();
		PlayerPrefs.SetInt(this.m_TempName, 1);
	}

	public void OnCheckBox_chb_radio_screen_off_on(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		// -1 is SleepTimeout.NeverSleep, keeping the screen on; it is saved as 0.
		Screen.sleepTimeout = -1;
		GameMain.instance.currentSettingOptions.displayOffOff = DisplayOffOff.on;
		this.m_TempName = SystemOptions.displayOnOff.ToString();
		PlayerPrefs.SetInt(this.m_TempName, 0);
	}

	public void OnCheckBox_chb_radio_picture_off(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.kakaoProfileFlag = KakaoOnOff.off;
	}

	public void OnCheckBox_chb_radio_picture_on(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.kakaoProfileFlag = KakaoOnOff.on;
	}

	public void OnCheckBox_chb_kakao_push_off(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
	}

	public void OnCheckBox_chb_kakao_push_on(bool isCheck)
	{
		if (!isCheck)
		{
			return;
		}
		GameMain.instance.currentSettingOptions.kakaoPushFlag = KakaoOnOff.on;
	}

	public void OnButton_btn_option_opening_again(GameObject btnObject)
	{
		// The added controller lets a left click skip the movie and then removes itself.
		IntroMovieController introMovieController = base.gameObject.AddComponent<IntroMovieController>();
		if (introMovieController == null)
		{
			DebugFileLogger.LogError("IntroMovieController is Null. Please Add");
			return;
		}
		// Cleared again at the end of PlayDorlevioPrologue.
		GameMain.instance.isIntroMoviePlaying = true;
		CoroutineEx.StartCoroutineEx(this, "PlayDorlevioPrologue", null, null);
	}

	public void BgmOffForMovie()
	{
		if (null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		SoundMgr.instance.muteBGM = true;
	}

	public void BgmOnForMovie()
	{
		if (null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		// Music comes back only if the setting is on, so a player who turned it off stays muted
		// after the movie.
		if (GameMain.instance.currentSettingOptions.bgmOnOff == BGMOnOff.on)
		{
			SoundMgr.instance.muteBGM = false;
		}
	}

	public void CurrentOptionSetting()
	{
		// Each path is prefix plus enum name; qualityLevel high gives
		// "dlg_option/grp_radio_graphic_btn/chb_radio_graphic_high", so enum value names must
		// match the checkbox object names.
		base.SetCheckBox(string.Concat(string.Format("{0}/grp_radio_graphic_btn/chb_radio_graphic_", this.m_PrefabName), GameMain.instance.currentSettingOptions.qualityLevel.ToString()), true);
		base.SetCheckBox(string.Concat(string.Format("{0}/grp_radio_bgm_btn/chb_radio_bgm_", this.m_PrefabName), GameMain.instance.currentSettingOptions.bgmOnOff.ToString()), true);
		base.SetCheckBox(string.Concat(string.Format("{0}/grp_radio_effect_btn/chb_radio_effect_", this.m_PrefabName), GameMain.instance.currentSettingOptions.effectSoundOnOff.ToString()), true);
		base.SetCheckBox(string.Concat(string.Format("{0}/grp_radio_push_btn/chb_radio_push_", this.m_PrefabName), GameMain.instance.currentSettingOptions.pushOnOff.ToString()), true);
		base.SetCheckBox(string.Concat(string.Format("{0}/grp_radio_screen_off_btn/chb_radio_screen_off_", this.m_PrefabName), GameMain.instance.currentSettingOptions.displayOffOff.ToString()), true);
		base.SetCheckBox(string.Concat(string.Format("{0}/grp_radio_picture_btn/chb_radio_picture_", this.m_PrefabName), GameMain.instance.currentSettingOptions.kakaoProfileFlag.ToString()), true);
		base.SetCheckBox(string.Concat(string.Format("{0}/grp_radio_kakao_push_btn/chb_kakao_push_", this.m_PrefabName), GameMain.instance.currentSettingOptions.kakaoPushFlag.ToString()), true);
		// The version label is blanked rather than filled.
		base.SetLabel(string.Format("{0}/grp_ver/lbl_ver", this.m_PrefabName), string.Empty);
		// The guest button shows only when getAuthType() returns 2, and the coupon button is
		// hidden on the review server.
		base.OnOffSet("dlg_option/btn_option_guest", SdkU3d.getAuthType() == 2, false, false);
		base.OnOffSet("dlg_option/btn_option_coupon", !GameMain.instance.isReviewServer, false, false);
	}

	private IEnumerator PlayDorlevioPrologue()
	{
		this.BgmOffForMovie();
		MoviePlayer.Initialize(new Rect() { width = 640f, height = 360f });
		MoviePlayer.Play("Wanted_Prologue.ogv", MoviePlayModes.Internal, "mp3");
		// Waits for the movie to finish, then one more second, before stopping and releasing the
		// player.
		yield return new Ev.WaitForMovie();
		yield return new Ev.WaitForSeccond(1f);
		MoviePlayer.Cancel();
		MoviePlayer.Release();
		GameMain.instance.isIntroMoviePlaying = false;
		this.BgmOnForMovie();
	}
}
