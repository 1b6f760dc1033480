/*
 * Draws a full-screen coupon entry form with immediate-mode GUI while isOn is set, and reports
 * through the callback supplied by Dalrivik.LaunchCouponPopup. Confirming non-empty text sends
 * code 1 with that text, confirming empty text sends code 3 and shows a warning panel until its
 * close button is pressed, and cancelling sends code 2 shortly after the form hides.
 */
using UnityEngine;
using System.Collections;

namespace DranoRix
{
	public class Dalrivik_Coupon : MonoBehaviour 
	{
		private static Dalrivik_Coupon _instance;

		public Dalrivik.IReturnModelCallback callback;
		
		private GUIStyle style;

		private GUIStyle style2;

		/// <summary>
		/// Captured once when the component is created, so button positions keep the original size,
		/// while the textures use the live Screen size.
		/// </summary>
		private float SW = Screen.width;
		
		private float SH = Screen.height;

		private string key = string.Empty;

		public bool isOn;

		/// <summary>
		/// True shows the entry form; false shows the warning panel that follows an empty submit.
		/// </summary>
		private bool spell = true;

		/// <summary>
		/// Created lazily under the persistent root object, so Dalrivik.Awake must have run before the
		/// first access.
		/// </summary>
		public static Dalrivik_Coupon Instance
		{
			get
			{
				if(_instance == null)
				{
					GameObject game = new GameObject("Dalrivik Coupon");
					game.transform.parent = Dalrivik.Dalrivik_GameObject.transform;
					_instance = game.AddComponent<Dalrivik_Coupon>();
				}
				return _instance;
			}
		}

		void Start()
		{
			style = new GUIStyle();
			style.normal.textColor = Color.black;
			// Font size scales with screen height against 720, giving 50 on a 720-pixel screen and
			// 75 on 1080.
			style.fontSize = 50 * Screen.height / 720;
			style.alignment = TextAnchor.MiddleLeft;
			style2 = new GUIStyle();
			style2.normal.textColor = Color.black;
			style2.fontSize = 30 * Screen.height / 720;
			style2.alignment = TextAnchor.MiddleCenter;
		}

		void OnGUI()
		{
			GUI.depth = 0;
			if (isOn)
			{
				GUI_Coupon();	
			}
		}
		
		public void GUI_Coupon()
		{
			if(spell)
			{
				// The buttons have empty labels and sit over parts of the coupon texture, which is
				// drawn after them and so appears on top.
				if (GUI.Button(new Rect(SW * 0.82f, SH * 0.2f, SW * 0.13f, SH * 0.18f),string.Empty))
				{
					if(key == string.Empty)
					{
						callback.Invoke(new Dalrivik.ReturnModel(3, "Invalid Coupon"));
						key = string.Empty;
						spell = false;
					}
					else
					{
						// Any non-empty text from the field, capped at 20 characters, goes out as
						// the message with code 1, and the form hides.
						callback.Invoke(new Dalrivik.ReturnModel(1, key));
						isOn = false;
						key = string.Empty;
					}
				}

				if(GUI.Button(new Rect(SW * 0.9f, SH * 0.9f, SW * 0.1f, SH * 0.1f),string.Empty))
				{
					isOn = false;
					key = string.Empty;
					// The cancel result is sent from a coroutine on the SDK object, so code 2
					// arrives 0.05 seconds after the form hides.
					Dalrivik.instance.StartFibraCoroutine(Close());
				}

				GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), Resources.Load("coupon", typeof(Texture2D)) as Texture2D);
				
				key = GUI.TextField(new Rect(SW * 0.47f, SH * 0.2f, SW * 0.33f, SH * 0.18f), key, 20, style);
			}
			else
			{
					GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), Resources.Load("coupon", typeof(Texture2D)) as Texture2D);
					GUI.DrawTexture(new Rect(Screen.width/4,Screen.height/4,Screen.width/2,Screen.height/2), Resources.Load("spell_check", typeof(Texture2D)) as Texture2D);
					GUI.TextArea(new Rect(Screen.width/4,SH * 0.3f,Screen.width/2,SH * 0.2f),"Only English or Number",style2);

					if(GUI.Button(new Rect(SW * 0.44f, SH * 0.53f, SW * 0.12f, SH * 0.1f),string.Empty))
					{
						spell = true;
					}
					GUI.DrawTexture(new Rect(SW * 0.44f, SH * 0.53f, SW * 0.12f, SH * 0.1f), Resources.Load("WebView/close", typeof(Texture2D)) as Texture2D);
			}
		}

		public IEnumerator Close()
		{
			yield return new FiWaitForSeconds(0.05f);
			callback.Invoke(new Dalrivik.ReturnModel(2, "Coupon Cancel"));
		}
	}
}
