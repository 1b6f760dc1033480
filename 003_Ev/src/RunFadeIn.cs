/*
 * Fades the screen in from black over fadeTime seconds. RunBehaviour starts the RunFadeInNow
 * coroutine through CoroutineEx. The coroutine uses the scene's UIRootEx fade object when one is
 * found, and otherwise builds a temporary black plane in front of the main camera. It tweens the
 * alpha to 0 with iTween, waits fadeTime, then deactivates the fade object or destroys the plane.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RunFadeIn : Ev.ExBehaviour
{
    /// <summary>
    /// Holds the last UIRootEx found. It is only overwritten when a new one is found, so a root
    /// from an earlier run stays in use.
    /// </summary>
    private UIRootEx m_TempUIRootEx = null;

    public float fadeTime = 3.0f;

    public override void RunBehaviour(Ev.ExContainer container)
    {
        CoroutineEx.StartCoroutineEx(this, "RunFadeInNow", null, null);
    }

    IEnumerator RunFadeInNow()
    {
        // FindObjectOfType returns the component, so it is cast to UIRootEx.
        // The plane path is taken when none exists.
        UIRootEx uiRootEx = GameObject.FindObjectOfType(typeof(UIRootEx)) as UIRootEx;
        if (uiRootEx != null)
        {
            this.m_TempUIRootEx = uiRootEx;
        }

        GameObject fadeIn = null;
        if (null == this.m_TempUIRootEx)
        {
            fadeIn = GameObject.CreatePrimitive(PrimitiveType.Plane);

            UIStretch fadeStretch = fadeIn.AddComponent<UIStretch>();
            fadeStretch.style = UIStretch.Style.Both;

            // The plane is parented to the camera, tilted -90 degrees about X relative to it and
            // placed one unit along its forward axis, while UIStretch stretches it on both axes.
            fadeIn.transform.parent = Camera.main.transform;
            fadeIn.transform.eulerAngles = Camera.main.transform.eulerAngles + new Vector3(-90.0f, 0.0f, 0.0f);
            fadeIn.transform.position = Camera.main.transform.position + Camera.main.transform.forward;

            MeshRenderer fadeRenderer = fadeIn.GetComponent<MeshRenderer>();
            if (null == fadeRenderer)
            {
                DebugFileLogger.LogError("null == fadeRenderer");
                yield return "break";
            }

            fadeRenderer.material.color = Color.black;
            fadeRenderer.material.shader = Shader.Find("Transparent/Diffuse");
        }
        else
        {
            fadeIn = this.m_TempUIRootEx.fadeObject;
            fadeIn.SetActive(true);
        }

        Hashtable ht = new Hashtable();
        ht.Add("alpha", 0f);
        ht.Add("time", fadeTime);
        ht.Add("easetype", "Linear");
        iTween.FadeTo(fadeIn, ht);

        yield return new Ev.WaitForSeccond(fadeTime);

        if (null == this.m_TempUIRootEx)
        {
            GameObject.DestroyImmediate(fadeIn);
        }
        else
        {
            fadeIn.SetActive(false);
        }
    }
}
