/*
 * Plays a sprite-sheet animation by stepping the material's main texture offset through a uvX by
 * uvY grid of cells, one cell per tick, reading left to right from the top row down. Initialize
 * restarts two coroutines each time the component starts or is enabled. UpdateUVAnimation advances
 * the frames. WaitForEndOfUVAnimation, started only when duration is positive, later stops the
 * frame loop and can hide the renderer.
 */
using UnityEngine;
using System.Collections;

public class SequenceAnimation : MonoBehaviour 
{
    public enum AnimationStep
    {
        Step = 1
    }

    public float delay = 0.0f;          // The delay seconds of playing.
    public float duration = -1.0f;      // The playing time.

    public int startIndex = 0;          // The start frame's index.
    
    public int uvX = 4;                 // The resource .png texture's x = 4.
    public int uvY = 2;                 // The resource .png texture's y = 2.

    public float tick = 1.0f;           // The playing tick of step.

    public bool endOfHiding = false;    // Hide the renderer on animation finish.
    
    private int m_CurrentIndex = 0;
    private float m_uIndex = 0.0f;
    private float m_vIndex = 0.0f;

    private Vector2 m_CurrentOffset = Vector2.zero;
    private Vector2 m_CurrentSize = Vector2.zero;

    private int m_LastIndex = -1;

    public void Start()
    {
        Initialize();   
    }   

    public void OnEnable()
    {
        Initialize();   
    }

    public void Initialize()
    {
        // Each cell is a fraction of the texture; with the defaults 4 and 2, a cell is 0.25 wide
        // and 0.5 high.
        m_CurrentSize = new Vector2(1.0f / uvX, 1.0f / uvY);

        // Stopping first keeps a re-enable from leaving a second frame loop running alongside the
        // new one.
        CoroutineEx.StopAllCoroutineEx(this);

        Show();

        CoroutineEx.StartCoroutineEx(this, "UpdateUVAnimation", null, null);

        // With a duration of zero or below, the frame loop runs with no end.
        if (duration > float.Epsilon)
        {
            CoroutineEx.StartCoroutineEx(this, "WaitForEndOfUVAnimation", null, null);
        }
    }

    IEnumerator WaitForEndOfUVAnimation()
    {
        if (delay > float.Epsilon)
        {
            yield return new Ev.WaitForSeccond(delay);
        }

        // Both coroutines yield on the same delay first, so duration counts from the point the
        // first frame is set.
        yield return new Ev.WaitForSeccond(duration);

        /* stop coroutine. */

        if (endOfHiding == true)
        {
            Hide();
        }

        if (CoroutineEx.IsCoroutineEx(this, "UpdateUVAnimation"))
        {
            CoroutineEx.StopCoroutineEx(this, "UpdateUVAnimation");
        }
    }
    

    IEnumerator UpdateUVAnimation()
    {
        /* play delay time. */

        if (delay > float.Epsilon)
        {
            yield return new Ev.WaitForSeccond(delay);
        }

        m_CurrentIndex = startIndex;
  
        while (true)
        {
            if (null == renderer.material) 
            {
                yield return "break";
            }

            if (m_CurrentIndex != m_LastIndex)
            {
                // The division is done on ints before the store, so with uvX 4, index 5 gives
                // column 1 and row 1.
                m_uIndex = m_CurrentIndex % uvX;
                m_vIndex = m_CurrentIndex / uvX;
        
                m_CurrentOffset.x = m_uIndex * m_CurrentSize.x;
                // Texture V counts from the bottom, so rows are laid from the top down; index 5 on
                // a 4 by 2 grid gives offset (0.25, 0).
                m_CurrentOffset.y = 1.0f - m_CurrentSize.y - m_vIndex * m_CurrentSize.y;

                // An index past the last cell means playback wraps
                // to frame 0.
                if (m_CurrentIndex >= uvX * uvY)
                {
                    m_CurrentOffset.x = 0.0f;
                    m_CurrentOffset.y = 1.0f - m_CurrentSize.y;

                    // On a 4 by 2 grid, index 8 lands here and resets to cell 0 at offset (0,
                    // 0.5).
                    m_CurrentIndex = 0;
                    
                    m_LastIndex = -1;
                }

                renderer.material.SetTextureOffset("_MainTex", m_CurrentOffset);
                renderer.material.SetTextureScale("_MainTex", m_CurrentSize);

                yield return new Ev.WaitForSeccond(tick);
          
                m_LastIndex = m_CurrentIndex;
            }

            m_CurrentIndex++;

            yield return null;
        }
    }

    public void Hide()
    {
        if (null == renderer.material) 
        {
            return;
        }

        renderer.enabled = false;
    }

    public void Show()
    {
        if (null == renderer.material) 
        {
            return;
        }

        renderer.enabled = true;
    }
}
