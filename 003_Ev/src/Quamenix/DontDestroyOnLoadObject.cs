/*
 * Keeps its GameObject alive across scene loads by calling DontDestroyOnLoad in Awake.
 */
using UnityEngine;

namespace Quamenix
{	
	public class DontDestroyOnLoadObject : MonoBehaviour
	{
		
		public DontDestroyOnLoadObject ()
		{
		}
		
		private void Awake()
		{
			DontDestroyOnLoad(this.gameObject);
		}
		
	}

}
