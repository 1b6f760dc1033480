/*
 * Shows a floating damage or heal number over a unit, using a prebuilt sprite group that matches
 * the digit count. Initialize picks the digits, group, colour and screen position. Play then runs
 * three named coroutines through CoroutineEx: rise, scale and fade. The fade coroutine waits for
 * the other two and then hands the object back to UnitMgr through Restore. Restore clears the
 * target and stops the coroutines, so one instance can be initialized again.
 */
using Ev;
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class DamageObject : MonoBehaviour {
	/// <summary>
	/// Holds the unit weakly, and Restore, Clear and OnDestroy drop it; the coroutines read its
	/// team type while they run.
	/// </summary>
	private WeakReferenceEx<Unit> m_Target;
	private Transform m_TargetTr;
	private bool isplay;
	private bool ispuase;
	private bool isstop;
	private bool m_IsCritical;
	public bool isElement;
	private GameObject[] m_goDamage;
	private GameObject m_DamageTextObject;
	private int m_KeyId;
	private float fCharCollHight;
	private Vector3 prevScale = Vector3.zero;
	/// <summary>
	/// Digits of the value, least significant first, at most six; a group's slots dspr_1 to
	/// dspr_100000 read them in that order.
	/// </summary>
	private int[] m_nDamageImg = new int[6];
	private string[] m_strDsprName = new string[11];
	private string[] m_strAtlasName = new string[11];
	private float m_depthStep = 0.01f;
	/// <summary>
	/// Static, so every instance adds to it; each newly placed number sits 0.01 further below z =
	/// -10 than the one before.
	/// </summary>
	private static float m_depth = 0;
	private Color m_CurrentColor = Color.white;
	private Vector3 v3Dto2DPos = Vector3.zero;
	/// <summary>
	/// Total lifetime; duration is the rise phase, and the fade and second move take the remaining
	/// 0.1334 seconds.
	/// </summary>
	private float fTime = 0.5f;
	private float duration = 0.3666f;

	public int keyId {
		get {
			return m_KeyId;
		}
		set {
			m_KeyId = value;
		}
	}

	private void OnDestroy() {
		m_Target = null;
		m_DamageTextObject = null;
		m_CurrentColor = Color.white;
	}

	/// <summary>
	/// InitImgName must run before SetNumber, which reads the group and name tables, and m_Target
	/// must be set before the colour lookup.
	/// </summary>
	public void Initialize(Unit target, DamageInfo damageInfo) {
		if (null == target) {
			DebugFileLogger.LogError("null == target in DamageObject::Initialize");
			return;
		}

		// The pooling key becomes the GameObject name, which helps tell pooled instances apart.
		name = m_KeyId.ToString();

		InitImgName();

		m_Target = new WeakReferenceEx<Unit> {
			Target = target
		};

		m_TargetTr = m_Target.Target.transform;

		if (!isElement) {
			SetNumber(damageInfo.damage.Get(), DamageTextType.Damage);
			m_CurrentColor = GetDamageFontColor(damageInfo.isProperty);
		} else {
			SetNumber(damageInfo.elementdamage.Get(), DamageTextType.Damage);
			m_CurrentColor = GetElementDamageColor(damageInfo);
		}

		m_IsCritical = damageInfo.isCritical;

		isplay = false;
		ispuase = false;
		isstop = false;

		prevScale = transform.localScale;

		Pos3Dto2D();
	}

	private Color GetDamageFontColor(bool isProperty) {
		m_CurrentColor = Color.white;

		if (m_Target.Target.teamType == TeamTypes.Ally) {
			// Divides 0-255 channel values down to Unity's 0-1 range, so (176, 184, 216) becomes
			// about (0.69, 0.72, 0.85).
			return new Color(176, 184, 216, 255) / 255f;
		}

		return Color.white;
	}

	private Color GetElementDamageColor(DamageInfo damageInfo) {
		// The colour follows the attacker's property type, not the target's, so the attacker is
		// looked up by id among units of every active type.
		Unit attacker = UnitMgr.instance.GetUnit(damageInfo.attacker, UnitActiveTypes.All);
		if (null == attacker) {
			DebugFileLogger.LogError("attacker == null");
			return Color.white;
		}

		switch ((CharacterPropertyTypes)attacker.characterPropertyType) {
		case CharacterPropertyTypes.MIX:
			return Color.black;
		case CharacterPropertyTypes.FIRE:
			return new Color(255, 53, 53, 255) / 255f;
		case CharacterPropertyTypes.WATER:
			return new Color(81, 140, 255, 255) / 255f;
		case CharacterPropertyTypes.FOREST:
			return new Color(122, 218, 61, 255) / 255f;
		case CharacterPropertyTypes.LIGHT:
			return new Color(247, 255, 107, 255) / 255f;
		default:
			break;
		}

		return Color.white;
	}


	/// <summary>
	/// A heal of 0 still shows a single "0", because SetNumber only rejects negative heals.
	/// </summary>
	public void Initialize(Unit target, HealInfo healInfo) {
		if (null == target) {
			DebugFileLogger.LogError("null == target in DamageObject::Initialize");
			return;
		}

		m_CurrentColor = Color.green;

		name = m_KeyId.ToString();

		InitImgName();

		SetNumber(healInfo.healValue.Get(), DamageTextType.Heal);

		m_Target = new WeakReferenceEx<Unit> {
			Target = target
		};

		m_TargetTr = m_Target.Target.transform;

		isplay = false;
		ispuase = false;
		isstop = false;

		prevScale = transform.localScale;

		Pos3Dto2D();
	}

	public void Play() {
		isplay = true;
		// The three coroutines are started by name, so a renamed coroutine method has to be
		// renamed in these strings and in the IsCoroutineEx checks too.
		CoroutineEx.StartCoroutineEx(this, "DamageTextPosition", new object[] { transform }, null, null);
		CoroutineEx.StartCoroutineEx(this, "DamageTextScale", new object[] { transform }, null, null);
		CoroutineEx.StartCoroutineEx(this, "DamageTextAlpha", new object[] { transform }, null, null);
	}

	public void Stop() {
		isstop = true;
		// The calls without arguments act on every iTween in the scene, not only on this number's
		// tweens.
		iTween.Stop();
	}

	public void Show() {
		gameObject.SetActive(true);
	}

	public void Hide() {
		gameObject.SetActive(false);
	}

	public void Pause(float time = 0f) {
		ispuase = true;
		iTween.Pause();
	}
	public void Restore() {
		m_DamageTextObject = null;
		m_Target = null;
		m_CurrentColor = Color.white;

		// Must stop before the pool takes the object back, or a running coroutine could use the
		// null m_Target after reuse.
		CoroutineEx.StopAllCoroutineEx(this);

		UnitMgr.instance.RestoreDamageObject(this);
	}

	public void Resume() {
		ispuase = false;
		isstop = false;
		iTween.Resume();
	}

	public void Reset() {

	}

	public void Clear() {
		m_Target = null;
	}

	public bool IsPlay() {
		return isplay;
	}

	public bool IsPause() {
		return ispuase;
	}

	public bool IsStop() {
		return isstop;
	}

	/// <summary>
	/// Needs a CharacterController on the target; its height lifts the anchor to the top of the
	/// collider. Subtracting half the screen size turns the screen pixel into coordinates centred
	/// on the screen.
	/// </summary>
	private void Pos3Dto2D() {
		var charChr = m_Target.Target.gameObject.GetComponent<CharacterController>();
		fCharCollHight = charChr.height;

		v3Dto2DPos = Camera.main.WorldToScreenPoint(new Vector3(m_TargetTr.position.x, m_TargetTr.position.y + fCharCollHight, m_TargetTr.position.z));
		var v3Item = new Vector3(v3Dto2DPos.x - Screen.width / 2f, v3Dto2DPos.y - Screen.height / 2f, -10f - m_depth);
		transform.localPosition = v3Item;
		
		m_depth += m_depthStep;
	}

	private IEnumerator DamageTextPosition(Transform tr) {
		if( tr == null ) yield break;
		if( null == m_DamageTextObject )
			yield break;

		foreach( Transform goChild in m_DamageTextObject.transform ) {
			if( null == goChild )
				continue;

			UISprite usImg = goChild.GetComponent<UISprite>();
			usImg.color = m_CurrentColor;
		}

		// Enemy numbers rise further than ally numbers, and element numbers rise less than plain
		// damage.
		float yOffSet = isElement ? m_Target.Target.teamType == TeamTypes.Enemy ? 0.1f : 0.0096f : m_Target.Target.teamType == TeamTypes.Enemy ? 0.18f : 0.016f;
		var v3Move = new Vector3(tr.position.x, tr.position.y + yOffSet, tr.position.z);

		// Ally numbers jump to the raised spot at once and skip the second rise; other numbers
		// tween there over the rise phase.
		if( m_Target.Target.teamType != TeamTypes.Ally ) {
			iTween.MoveTo(tr.gameObject, v3Move, 0.3666f);
		} else {
			tr.gameObject.transform.position = v3Move;
			if (isElement) {
				tr.gameObject.transform.position = v3Move + new Vector3(0f, -0.03f, 0f);
			}
		}

		yield return new WaitForSeccond(0.3666f);

		yOffSet = isElement ? 0.03f : 0.06f;
		v3Move = new Vector3(tr.position.x, tr.position.y + yOffSet, tr.position.z);
		if(m_Target.Target.teamType != TeamTypes.Ally) {
			iTween.MoveTo(tr.gameObject, v3Move, 0.13333f);
		}
	}

	private IEnumerator DamageTextScale(Transform tr) {
		if (tr == null) yield break;
		if (null == m_DamageTextObject)
			yield break;

		// The target scale is the current scale times a team factor, doubled on a critical; z
		// starts at 0 so the number grows in from flat.
		Vector3 v3Scale = isElement ? (tr.localScale * (m_Target.Target.teamType == TeamTypes.Enemy ? 0.8f : 0.4f) * (m_IsCritical ? 2f : 1f)) : (tr.localScale * (m_Target.Target.teamType == TeamTypes.Enemy ? 1.17f : 0.65f) * (m_IsCritical ? 2f : 1f));
		tr.localScale = new Vector3(prevScale.x, prevScale.y, 0);
		iTween.ScaleTo(tr.gameObject, v3Scale, 0.3666f);

		yield return new WaitForSeccond(0.3666f);

		prevScale.z = 0f;
		v3Scale = isElement ? prevScale * (m_Target.Target.teamType == TeamTypes.Enemy ? 1.3f : 0.3f) * (m_IsCritical ? 2f : 1f) : prevScale * (m_Target.Target.teamType == TeamTypes.Enemy ? 1.8f : 0.65f) * (m_IsCritical ? 2f : 1f);
		iTween.ScaleTo(tr.gameObject, v3Scale, 0.13333f);
	}

	/// <summary>
	/// With no digit group chosen, for example a damage of 0, the number never shows and goes
	/// straight back to the pool.
	/// </summary>
	private IEnumerator DamageTextAlpha(Transform tr) {
		if( tr == null ) {
			Restore();
			yield break;
		}
		if( null == m_DamageTextObject ) {
			Restore();
			yield break;
		}

		yield return new WaitForSeccond(duration);
		yield return CoroutineEx.StartCoroutineEx(this, "DamageTextFadeOut", new object[] { m_DamageTextObject, fTime - duration }, null, null);

		isplay = false;
		ispuase = false;
		isstop = false;

		yield return new WaitForSeccond(fTime - duration);

		tr.localScale = prevScale;

		// Restore stops every coroutine, so it waits until the rise and scale coroutines have
		// finished their last tweens.
		yield return new WaitForCondition(() => { 
			return !CoroutineEx.IsCoroutineEx(this, "DamageTextScale")
				&& !CoroutineEx.IsCoroutineEx(this, "DamageTextPosition");
		});

		Restore();
	}
	
	private IEnumerator DamageTextFadeOut(GameObject damageText, float time ) {
		if( null == damageText ) {
			DebugFileLogger.LogError("null == DamageText");
			yield break;
		}
		
		UISprite usImg = null;
		float step = 0.0f;
		Color currentColor = m_CurrentColor;
		
		foreach(Transform goChild in damageText.transform ) {
			if( null == goChild )
				continue;
			
			usImg = goChild.GetComponent<UISprite>();
			if( null == usImg )
				continue;
			
			usImg.color = currentColor;
		}
		
		while( true ) {
			yield return new WaitForSeccond(0.05f);
			// Step grows on every 0.05 s tick and is used as the lerp factor, so the fade speeds
			// up. Once step reaches 1, alpha becomes 0 and the loop ends.
			step += GameTime.delta / time;
			currentColor.a = Mathf.Lerp(currentColor.a, 0f, step);
			
			foreach(Transform goChild in damageText.transform ) {
				if( null == goChild )
					continue;
				
				usImg = goChild.GetComponent<UISprite>();
				if( null == usImg )
					continue;
				
				usImg.color = currentColor;
			}
			
			if( currentColor.a < float.Epsilon ) {
				break;
			}
		}
	}

	private void InitImgName() {
		// Each child must be named exactly grp_1 to grp_6, or Enum.Parse throws; grp_n holds an
		// n-digit number at index n-1.
		m_goDamage = new GameObject[(int)DAMAGEPERFAP.Max];
		foreach( Transform tr in transform ) {
			var nGroup = (DAMAGEPERFAP)Enum.Parse(typeof(DAMAGEPERFAP), tr.gameObject.name);
			m_goDamage[(int)nGroup] = tr.gameObject;
		}

		foreach( DSPRNUMBERNAME name in Enum.GetValues(typeof(DSPRNUMBERNAME)) ) {
			m_strDsprName[(int)name] = name.ToString();
		}

		foreach( NUMBERNAME name in Enum.GetValues(typeof(NUMBERNAME)) ) {
			m_strAtlasName[(int)name] = name.ToString();
		}
	}

	private void SetNumber(int ndamage, DamageTextType type) {
		if( type == DamageTextType.Damage &&
			ndamage <= 0 )
			return;
		if( type == DamageTextType.Heal &&
			ndamage < 0 )
			return;

		// Example: 307 stores 7, 0, 3 and leaves nNumber = 2. Seven or more digits stop the loop
		// at nNumber = 6, and SetDamageImg then finds no group.
		int nDamageNum = ndamage;
		int nNumber = -1;

		while( true ) {

			nNumber++;

			// 예외처리
			if( m_nDamageImg.Count() <= nNumber ) {
				DebugFileLogger.Log("m_nDamageImg.Count() <= nNumber");
				break;
			}

			m_nDamageImg[nNumber] = (nDamageNum % 10);
			nDamageNum /= 10;

			if( nDamageNum == 0 ) {
				break;
			}
		}

		// 예외처리
		if( -1 == nNumber ) {
			DebugFileLogger.LogError("nNumber == -1");
			return;
		}

		SetDamageImg(nNumber);
	}

	// 현재 숫자 개수를 매개변수로 받는다.
	private void SetDamageImg(int nNumberCnt) {
		// Element numbers use one extra slot, at the top index, for the plus sign, so 307 uses
		// grp_4 and its dspr_1000 slot shows d_plus.
		if (isElement) {
			nNumberCnt++;
		}

		// 예외처리
		if( m_goDamage.Count() <= nNumberCnt ) {
			DebugFileLogger.Log("m_goDamage.Count() <= " + nNumberCnt);
			return;
		}

		GameObject goDamageUI = m_goDamage[nNumberCnt];
		// 예외처리
		if( null == goDamageUI ) {
			DebugFileLogger.LogError("null == go");
			return;
		}
		m_DamageTextObject = goDamageUI;

		// Slot cnt shows digit cnt, so dspr_1 gets the ones digit.
		for( int cnt = 0; cnt <= nNumberCnt; ++cnt ) {	

			GameObject goNum = goDamageUI.FindDescendantsByName(m_strDsprName[cnt]);
			UISprite usNumberImg = goNum.GetComponent<UISprite>();
			usNumberImg.spriteName = m_strAtlasName[m_nDamageImg[cnt]];
		}

		goDamageUI.SetActive(true);

		if (isElement) {
			GameObject goNum = goDamageUI.FindDescendantsByName(m_strDsprName[nNumberCnt]);
			if (null == goNum) {
				DebugFileLogger.LogError("goNum == null");
				return;
			}
			UISprite usNumberImg = goNum.GetComponent<UISprite>();
			usNumberImg.spriteName = m_strAtlasName[(int)NUMBERNAME.d_plus];
		}
	}

	private enum DAMAGEPERFAP {
		grp_1 = 0,
		grp_2,
		grp_3,
		grp_4,
		grp_5,
		grp_6,

		Max,
	}

	private enum DSPRNUMBERNAME {
		dspr_1 = 0,
		dspr_10,
		dspr_100,
		dspr_1000,
		dspr_10000,
		dspr_100000,
	}

	private enum NUMBERNAME {
		d_0 = 0,
		d_1,
		d_2,
		d_3,
		d_4,
		d_5,
		d_6,
		d_7,
		d_8,
		d_9,
		d_plus
	}
}
