/*
 * Scrolls the renderer's main texture offset over time, using settings from a sibling
 * UVAnimationData. Start or Rewind resets the elapsed time and the offset, then launches the
 * UpdateUVAnimation coroutine, which waits the configured delay and then loops.
 */
using UnityEngine;
using System.Collections;
using Ev;
using lego;

[RequireComponent(typeof(UVAnimationData))]
public class UVAnimation : MonoBehaviour 
{
	private float m_CurrentTime = 0;
	private Vector2 m_CurrentUV = Vector2.zero;

	public bool playOnAwake = true;

	private UVAnimationData uvAnimationData;

	// Use this for initialization
	void Start () {
		this.uvAnimationData = this.gameObject.GetComponent<UVAnimationData> ();
		if (null == this.uvAnimationData) {
			GameObject.DestroyImmediate (this);
			return;
		}

		// When playOnAwake is false, nothing moves until Rewind is called.
		if(!this.playOnAwake){
			return;
		}
		this.m_CurrentTime = 0;
		this.m_CurrentUV = this.uvAnimationData.offSet;
		
		this.StartCoroutineEx ("UpdateUVAnimation", null, null);
	}

	public void Rewind()
	{
		// Stopping first keeps two copies of the coroutine from advancing the same offset.
		if (this.IsCoroutineEx ("UpdateUVAnimation")) {
			this.StopCoroutineEx ("UpdateUVAnimation");
		}

		this.m_CurrentTime = 0;
		if(this.uvAnimationData != null){
			this.m_CurrentUV = this.uvAnimationData.offSet;
		}

		this.StartCoroutineEx ("UpdateUVAnimation", null, null);
	}

	IEnumerator UpdateUVAnimation()
	{
		if (null == this.uvAnimationData) {
			yield return "break";
		}

		if (this.uvAnimationData.delay > float.Epsilon) {
			yield return new WaitForSeccond(this.uvAnimationData.delay);
		}

		while (true) {

			if(null == this.renderer) {
				yield return "break";
			}
			
			if(null == this.renderer.material) {
				yield return "break";
			}

			// The offset is applied before it advances, so the first update shows offSet. A speed
			// of (0.5, 0) at a deltaTime of 0.02 adds 0.01 to x on each update.
			this.renderer.material.mainTextureOffset = m_CurrentUV;
			m_CurrentUV.x += Time.deltaTime * uvAnimationData.speed.x;
			m_CurrentUV.y += Time.deltaTime * uvAnimationData.speed.y;

			// A duration of -1 means no time limit; otherwise the component destroys itself once
			// the elapsed time exceeds duration.
			if(uvAnimationData.duration != -1){
				this.m_CurrentTime += Time.deltaTime;
				if(this.m_CurrentTime > uvAnimationData.duration)
				{
					GameObject.DestroyImmediate(this);
					yield return "break";
				}
			}

            if(uvAnimationData.step > float.Epsilon) 
			{
				yield return new WaitForSeconds(uvAnimationData.step);
			}else{
				yield return null;
			}
		}
	}
}
