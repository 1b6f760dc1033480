/*
 * Publishes itself as a static instance and, while enabled, issues a native plugin render event at
 * the end of each frame; the coroutine is started by name so OnDisable can stop it.
 */
using System.Collections;
using UnityEngine;

namespace MMT
{
	public class MobileMovieManager : MonoBehaviour
	{
		public static MobileMovieManager Instance;

		void Awake()
		{
			Instance = this;
		}

		void OnDestroy()
		{
			Instance = null;
		}

		void OnEnable()
		{
			StartCoroutine("DecodeCoroutine");
		}

		void OnDisable()
		{
			StopCoroutine("DecodeCoroutine");
		}

		private IEnumerator DecodeCoroutine()
		{
			while (true)
			{
				yield return new WaitForEndOfFrame();
				GL.IssuePluginEvent(7);
			}
		}
	}
}
