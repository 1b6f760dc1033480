/*
 * Activates its GameObject for a set time, then deactivates it and removes this component.
 */
using UnityEngine;
using System.Collections;

public class OnceActiveGameObject : MonoBehaviour 
{

    float m_Time = 0.0f;

    public void Initialize(float time )
    {
        m_Time = time;
        // A non-positive time removes the component at once without activating anything.
        if (0.0f >= time)
        {
            DestroyImmediate(this);
            return;
        }

        gameObject.SetActive(true);
        
    }


    void Start()
    {
        this.StartCoroutineEx("WaitingActiveTime");
    }

	
    IEnumerator WaitingActiveTime()
    {
        yield return new Ev.WaitForSeccond(m_Time);

        gameObject.SetActive(false);

        //스스로 컴포넌트 꺼짐.
        DestroyImmediate(this);
    }

}
