/*
 * Player settings; the quality, display, BGM and sound enums start at their zero value, while
 * pushOnOff, kakaoProfileFlag and kakaoPushFlag start on.
 */
using UnityEngine;

public class SettingOptions
{
	public QualityLevels qualityLevel;
	public DisplayOffOff displayOffOff;
	public BGMOnOff  bgmOnOff;
	public EffectSoundOnOff effectSoundOnOff;
	public PushOnOff pushOnOff = PushOnOff.on;
	public KakaoOnOff kakaoProfileFlag = KakaoOnOff.on;
	public KakaoOnOff kakaoPushFlag = KakaoOnOff.on;
}
