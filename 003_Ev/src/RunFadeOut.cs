/*
 * Fades the screen to black over fadeTime seconds in a coroutine. It uses a scene UIRootEx's
 * fadeObject when one exists, otherwise a temporary plane on the main camera. iTween raises the
 * alpha to 1, and after the wait the plane is destroyed or the shared overlay is hidden again.
 */
using UnityEngine;
using System.Collections;
using Ev;

public class RunFadeOut : ExBehaviour
{
	public float fadeTime = 3f;
	
	private UIRootEx m_TempUIRootEx;

	public override void RunBehaviour(ExContainer container)
	{
		CoroutineEx.StartCoroutineEx(this, "RunFadeOutNow");
	}
	
	IEnumerator RunFadeOutNow()
	{

		// Black overlay for fade
		var obj = GameObject.FindObjectOfType(typeof(UIRootEx)) as UIRootEx;
		if(null != obj)
		{
			// The field keeps the last root found, so later runs still use it even when none is
			// found.
			m_TempUIRootEx = obj;
		}

		GameObject fadeOut = null;
		if(null == m_TempUIRootEx)
		{
			fadeOut = GameObject.CreatePrimitive(PrimitiveType.Plane);
			UIStretch stretch = fadeOut.AddComponent<UIStretch>();
			stretch.style = UIStretch.Style.Both;
			fadeOut.transform.parent = Camera.main.transform;
			// Tilting -90 degrees on X turns the plane's face toward the camera, and it sits one
			// unit ahead.
			fadeOut.transform.eulerAngles = Camera.main.transform.eulerAngles + new Vector3(-90f, 0f, 0f);
			fadeOut.transform.position = Camera.main.transform.position + Camera.main.transform.forward;

			var fadeRenderer = fadeOut.GetComponent<MeshRenderer>();
			if(null == fadeRenderer)
			{
				DebugFileLogger.LogError("null == fadeRenderer");
				yield return "break";
			}
			fadeRenderer.material.color = new Color(0, 0, 0, 0);
			fadeRenderer.material.shader = Shader.Find("Transparent/Diffuse");
		}
		else
		{
			fadeOut =  m_TempUIRootEx.fadeObject;
			fadeOut.SetActive(true);
		}

		Hashtable ht = new Hashtable();
		ht.Add("alpha", 1f);
		ht.Add("time", fadeTime);
		ht.Add("easetype", "Linear");

		iTween.FadeTo(fadeOut, ht);
		yield return new WaitForSeccond(fadeTime);

		if(null == m_TempUIRootEx)
		{
			GameObject.DestroyImmediate(fadeOut);
		}
		else
		{
			fadeOut.SetActive(false);
		}
	}
}
