/*
 * Loads one icon texture and shares it across many UITexture widgets, keeping a list of the
 * widgets that use it. Initialize places the object under GUIMgr's ActiveIcons child and starts
 * either a download, for names starting with "http", or an asset bundle load. UseTexture waits for
 * the texture and then registers a widget. UnUseTexture removes a widget, and once no widget is
 * left, UnLoadTexture releases the bundle or destroys the downloaded texture.
 */
using Ev;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class UIIcon : MonoBehaviour
{
	private Texture m_Texture;
	/// <summary>
	/// Widgets currently showing this texture; the count serves as the reference count for
	/// unloading.
	/// </summary>
	[SerializeField] private List<UITexture> m_Textures = new List<UITexture>();
	public string textureName = string.Empty;
	public bool isLoadComplete;

	static System.Action<UITexture> dam;

	/// 생성자
	/// ***************************************************************
	public void Initialize(string textureName)
	{
		this.textureName = textureName;
		Transform parentTR = GUIMgr.instance.transform.FindChild("ActiveIcons");
		if (parentTR == null)
		{
			// 허용하지 않음
			DebugFileLogger.LogError("parentTR == null");
			// Without the ActiveIcons parent no load is started, so m_Texture stays null.
			return;
		}
		gameObject.transform.parent = parentTR;

		if (textureName.StartsWith("http") == true)
		{
			CoroutineEx.StartCoroutineEx(this, "DownloadTexture", new object[] { textureName }, null, null);
		}
		else
		{
			CoroutineEx.StartCoroutineEx(this, "LoadTexture", new object[] { textureName }, null, null);
		}

	}
	IEnumerator LoadTexture(string textureName)
	{
		// For textureName "sword", the bundle "gui_icn_sword" is loaded and the asset "sword" is
		// taken from it.
		string assetBundleName = string.Format("gui_icn_{0}", textureName);
		yield return new WaitForLoadAssetBundle(assetBundleName, textureName, typeof(Texture));

		object obj = AssetBundleMgr.instance.GetAsset(assetBundleName, textureName, typeof(Texture));
		Texture loadTextureObject = obj as Texture;
		if (loadTextureObject == null)
		{
			DebugFileLogger.LogError("loadTextureObject == null");
			yield break;
		}
		m_Texture = loadTextureObject;
		isLoadComplete = true;
	}
	IEnumerator DownloadTexture(string textureName)
	{
		if (null != GameMain.instance)
		{
			GameMain.instance.ShowNetWorkLoadingScreen();
		}
		PatchDownLoader patchDowloader = new PatchDownLoader();
		// A URL ending in icon.png gives the local file name icon.png, which is saved under the
		// local asset bundle path.
		string fileName = Path.GetFileName(textureName);
		if (string.IsNullOrEmpty(fileName) == true)
		{
			if (null != GameMain.instance)
			{
				GameMain.instance.HideNetworkdLoadingScreen();
			}
			DebugFileLogger.LogError("fileName is Empty");
			yield break;
		}

		string localAssetBundlePath = PathMgr.instance.GetAssetBundlePath(false);
		string localTextureFilePath = localAssetBundlePath + fileName;
		patchDowloader.Initialize(PatchTypes.Www, textureName, localTextureFilePath, -1);
		patchDowloader.Start(null);
		yield return new WaitForPatchDownload(patchDowloader);
		// On a download error the texture is not set and isLoadComplete stays false.
		if (string.IsNullOrEmpty(patchDowloader.error) == false)
		{
			if (null != GameMain.instance)
			{
				GameMain.instance.HideNetworkdLoadingScreen();
			}
			patchDowloader.Dispose();
			patchDowloader = null;
			yield break;
		}
		m_Texture = patchDowloader.result_www.textureNonReadable;
		isLoadComplete = true;
		patchDowloader.Dispose();
		patchDowloader = null;
		if (null != GameMain.instance)
		{
			GameMain.instance.HideNetworkdLoadingScreen();
		}
	}

	// UI오브젝트에서 사용중인 카운트를 얻음
	public int GetTextureCount()
	{
		return m_Textures.Count;
	}
	public IEnumerator UseTexture(UITexture uiTex)
	{
		if (null == uiTex)
		{
			DebugFileLogger.LogError("null == uiTex");
			yield break;
		}
		
		// Waits across frames until either load path has set m_Texture.
		yield return new WaitForCondition(() =>
		{
			return (m_Texture != null);
		});

		// Each widget gets its own material, so changing one widget's material does not touch the
		// others.
		Material newMat = new Material(Shader.Find("Unlit/Transparent Colored"));
		uiTex.material = newMat;
		uiTex.material.mainTexture = m_Texture;
		uiTex.textureName = textureName;
		if (uiTex.gameObject.activeSelf == false)
		{
			uiTex.gameObject.SetActive(true);
		}

		//이미 등록된 상태라면 
		if (m_Textures.Contains(uiTex) == true)
		{
			yield break;
		}

		m_Textures.Add(uiTex);
		uiTex.gameObject.SetActive(true);
	}
	public void UnLoadTexture()
	{
		if (m_Textures.Count() > 0)
		{
			m_Textures.Each((x) =>
			{
				if (x != null && null != x.gameObject)
					x.gameObject.SetActive(false);
			});
		}

		m_Textures.Clear();
		// Bundle textures are released by unloading their bundle; downloaded ones are destroyed
		// directly.
		if (textureName.StartsWith("http") == false)
		{
			AssetBundleMgr.instance.UnLoad(string.Format("gui_icn_{0}", textureName));
			// While loading is not complete, the loading screen is hidden here as well.
			if (isLoadComplete == false)
			{
				GameMain.instance.HideNetworkdLoadingScreen();
			}
		}
		else
		{
			Object.DestroyImmediate(m_Texture, true);
		}
		// Clearing textureName makes later UnUseTexture calls return early.
		textureName = string.Empty;
		m_Texture = null;
	}
	public void UnUseTexture(UITexture uiTex)
	{
		if (null == m_Texture)
		{
			return;
		}

		if (null == uiTex)
		{
			return;
		}

		if (m_Textures.Contains(uiTex) == false)
		{
			return;
		}

		if (string.IsNullOrEmpty(textureName) == true)
		{
			return;
		}

		if (m_Textures.Contains(uiTex) == false)
		{
			DebugFileLogger.LogError("m_Textures is not contain " + uiTex.name);
			return;
		}

		// The shared texture is detached from the widget before the widget is removed, and when it
		// was the last user, everything is unloaded at once.
		uiTex.material.mainTexture = null;
		uiTex.gameObject.SetActive(false);
		m_Textures.Remove(uiTex);
		if (m_Textures.Count == 0)
		{
			UnLoadTexture();
			return;
		}

		// Only one delayed check runs at a time; it repeats the empty-list test after about one
		// second.
		if (CoroutineEx.IsCoroutineEx(this, "WaitForCheckRef") == false)
		{
			CoroutineEx.StartCoroutineEx(this, "WaitForCheckRef", new object[] { uiTex }, null, null);
		}
	}

	IEnumerator WaitForCheckRef(UITexture uiTex)
	{
		yield return new WaitForSeccond(1.0f);
		if (null == uiTex)
		{
			yield break;
		}
		if (m_Textures == null)
		{
			yield break;
		}

		if (m_Textures.Count < 1)
		{
			UnLoadTexture();
		}
	}

}
