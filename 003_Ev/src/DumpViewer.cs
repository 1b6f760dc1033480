/*
 * Lets a user pick a .log dump in an on-screen file browser and inspect it. Awake builds two
 * dialogs. One has a Load button that opens the FileBrowser. The other is a panel whose buttons
 * switch between the log text, the last stack trace and device system info. Choosing a file runs
 * FileSelectedCallback, SelectDumpFileName and LoadDumpFile in turn. They read the file,
 * Base64-decode it, parse it through LogMgr into m_LogFileInfo, and show its embedded image on a
 * GUITexture under the main camera. The panel reads m_LogFileInfo on every GUI pass, so it fills
 * in once parsing succeeds.
 */
using UnityEngine;

using System.Collections.Generic;
using System.IO;

using Ev;
/**
 * @brief 크래쉬 로그 볼수 있게 만듬
 *
 */

public class DumpViewer : MonoBehaviour
{
	string m_DumpFileName = string.Empty;
	/// <summary>
	/// Parsed dump shown by the log panel. It stays null, and the panel stays empty, until a load
	/// succeeds.
	/// </summary>
	LogFileInfo m_LogFileInfo = null;
	GameObject m_LoadDialog = null;
	GameObject m_LogDialog = null;
	/// <summary>
	/// Which view the log panel draws. The panel's buttons set it, and LoadDumpFile resets it to
	/// the stack trace.
	/// </summary>
	DumpDisplayOption m_DumpDisplayOption = DumpDisplayOption.Log;
	string m_textPath = null;
	public GUISkin skin;			
	/// <summary>
	/// Non-null only while the browser is open. OnGUI draws it only then, and the selection
	/// callback sets it back to null.
	/// </summary>
	private FileBrowser m_fileBrowser = null;
	[SerializeField]
	private Texture2D m_directoryImage;
	[SerializeField]
	private Texture2D m_fileImage;
	/// <summary>
	/// Places the browser 500 pixels from the left edge, 500 by 500 in size.
	/// </summary>
	private Rect		m_FileBrowserRect = new Rect( 500, 0, 500, 500 );

	/**
	 * @brief	멤버 초기화, UI생성
	 *
	 */
	void Awake()
	{
		CreateLoadDialog();
	}

	void OnDestroy()
	{
		if(null != m_LoadDialog)
		{
			Destroy(m_LoadDialog);
			m_LoadDialog = null;
		}
	}
	
	/**
	 * @brief	UI생성
	 *
	 */
	void CreateFileBrowser()
	{
		// Pressing Load while the browser is already open only logs, so at most one browser
		// exists.
		if(null != m_fileBrowser)
		{
			DebugFileLogger.LogError("null != m_fileBrowser");
			return;
		}
		
		m_fileBrowser = new FileBrowser (
			m_FileBrowserRect,
			"Choose Text File",
			FileSelectedCallback
		);
		// Only .log files are offered, and the ignore list hides project and editor files from the
		// listing.
		m_fileBrowser.SelectionPattern = "*.log";	
		m_fileBrowser.DirectoryImage = m_directoryImage;
		m_fileBrowser.FileImage = m_fileImage;
		m_fileBrowser.ignoreExtentionFiles = new string[]{ ".meta", ".DS_Store", ".csproj", ".pidb", ".sln", ".suo", ".userprefs" };
	}
	
	/**
	 * @brief	파일 브라우저에서 파일로드시 호출
	 *
	 */
	void FileSelectedCallback(string path)
	{
		// Clearing the reference first closes the browser on the next GUI pass, before the file is
		// processed.
		m_fileBrowser = null;
		m_textPath = path;
		SelectDumpFileName(m_textPath);
	}
	
	/**
	 * @brief	GUI처리
	 *
	 */
	void OnGUI()
	{
		if (m_fileBrowser != null)
		{
			// The custom skin is swapped in only around the browser's drawing and then restored,
			// so the dialogs keep the default skin.
			GUISkin origin = GUI.skin;
			GUI.skin = skin;
			m_fileBrowser.OnGUI();
			GUI.skin = origin;
		} 
	}
	
	/**
	 * @brief	파일 선택시 최종 처리
	 *
	 */
	void SelectDumpFileName(string filename)
	{
		// A null name falls back to "Assets/". That value is not empty, so LoadDumpFile still runs
		// with it.
		if(null == filename)
		{
			DebugFileLogger.LogError("null == filename");
			m_DumpFileName = "Assets/";
		}
		else
		{
			m_DumpFileName = filename;
		}
		
		if (false == string.IsNullOrEmpty(m_DumpFileName))
		{
			LoadDumpFile(m_DumpFileName);
		}
	}

	void CreateLoadDialog()
	{
		// The load dialog is 100 pixels high at the top. The log panel starts at y = 101, just
		// below it, and fills the rest of the screen height. Both are 40% of the screen width.
		// Their lambdas run on every GUI pass.
		m_LoadDialog = Dialog.CreateDialog(
			new CreateDialogInfo(
				true, 
				"LoadDialog",
				new Rect(0f, 0f, Screen.width * 0.4f, 100f).ConvRectToEditorWindow(),
				(id) =>
				{
					if(GUILayout.Button("Load"))
					{
						CreateFileBrowser();
					}
				}
			)
		);

		m_LogDialog = Dialog.CreateDialog(
			new CreateDialogInfo(
				true,
		        "LogDialog",
				new Rect(0f, 101f, Screen.width * 0.4f, Screen.height  - 101).ConvRectToEditorWindow(),
		        (id) =>
		        {
					// The three buttons sit in one row and only change the display option. The
					// scroll view below redraws with the new view.
					using(new Quamenix.Horizontal())
					{
						if(GUILayout.Button("Log"))
						{
							m_DumpDisplayOption = DumpDisplayOption.Log;
						}

						if(GUILayout.Button("StackTrace"))
						{
							m_DumpDisplayOption = DumpDisplayOption.StackTrace;
						}

						if(GUILayout.Button("SystemInfo"))
						{
							m_DumpDisplayOption = DumpDisplayOption.SystemInfo;
						}
					}
					// The scroll position is passed by ref and kept in a field, so scrolling
					// persists between GUI passes.
					using(new Quamenix.ScrollView(ref m_LogScrollPosition))
					{
						if(m_DumpDisplayOption == DumpDisplayOption.Log)
						{
							if(null != m_LogFileInfo)
							{
								GUILayout.TextArea(m_LogFileInfo.log);
							}
						}
						else if(DumpDisplayOption.StackTrace == m_DumpDisplayOption)
						{
							if(null != m_LogFileInfo)
							{
								// Builds "[type]", a blank line, "[Message]" and the message, a
								// blank line, then "[StackTrace]" and the trace, all in one text
								// area.
								var sb = new System.Text.StringBuilder("[");
								sb.Append(m_LogFileInfo.lastStackTrace.type.ToString());
								sb.Append("]");
								sb.Append('\n');
								sb.Append('\n');
								sb.Append("[Message]");
								sb.Append('\n');
								sb.Append(m_LogFileInfo.lastStackTrace.message);
								sb.Append('\n');
								sb.Append('\n');
								sb.Append("[StackTrace]");
								sb.Append('\n');
								sb.Append(m_LogFileInfo.lastStackTrace.stackTrace);

								GUILayout.TextArea(sb.ToString());
							}
						}
						else if(DumpDisplayOption.SystemInfo == m_DumpDisplayOption)
						{
							if(null != m_LogFileInfo)
							{
								// One StringBuilder is reused. It is emptied with Remove after
								// each line, so every system-info value gets its own labelled text
								// field.
								var sb = new System.Text.StringBuilder();
								sb.Append("[Device Model] ");
								sb.Append(m_LogFileInfo.systemInfo.deviceModel);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[DeviceName] ");
								sb.Append(m_LogFileInfo.systemInfo.deviceName);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[DeviceType] ");
								sb.Append(m_LogFileInfo.systemInfo.deviceType);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[DeviceUniqueIdentifier] ");
								sb.Append(m_LogFileInfo.systemInfo.deviceUniqueIdentifier);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[GraphicsDeviceID] ");
								sb.Append(m_LogFileInfo.systemInfo.graphicsDeviceID);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[GraphicsDeviceName] ");
								sb.Append(m_LogFileInfo.systemInfo.graphicsDeviceName);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[GraphicsDeviceVendor] ");
								sb.Append(m_LogFileInfo.systemInfo.graphicsDeviceVendor);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[GraphicsDeviceVendorID] ");
								sb.Append(m_LogFileInfo.systemInfo.graphicsDeviceVendorID);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[GraphicsDeviceVersion] ");
								sb.Append(m_LogFileInfo.systemInfo.graphicsDeviceVersion);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[GraphicsMemorySize] ");
								sb.Append(m_LogFileInfo.systemInfo.graphicsMemorySize);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[GraphicsPixelFillrate] ");
								sb.Append(m_LogFileInfo.systemInfo.graphicsPixelFillrate);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[GraphicsShaderLevel] ");
								sb.Append(m_LogFileInfo.systemInfo.graphicsShaderLevel);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[OperatingSystem] ");
								sb.Append(m_LogFileInfo.systemInfo.operatingSystem);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[ProcessorCount] ");
								sb.Append(m_LogFileInfo.systemInfo.processorCount);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[ProcessorType] ");
								sb.Append(m_LogFileInfo.systemInfo.processorType);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[SupportedRenderTargetCount] ");
								sb.Append(m_LogFileInfo.systemInfo.supportedRenderTargetCount);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[SupportsAccelerometer] ");
								sb.Append(m_LogFileInfo.systemInfo.supportsAccelerometer);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[SupportsGyroscope] ");
								sb.Append(m_LogFileInfo.systemInfo.supportsGyroscope);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[SupportsImageEffects] ");
								sb.Append(m_LogFileInfo.systemInfo.supportsImageEffects);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[SupportsLocationService] ");
								sb.Append(m_LogFileInfo.systemInfo.supportsLocationService);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[SupportsRenderTextures] ");
								sb.Append(m_LogFileInfo.systemInfo.supportsRenderTextures);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[SupportsShadows] ");
								sb.Append(m_LogFileInfo.systemInfo.supportsShadows);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[SupportsVertexPrograms] ");
								sb.Append(m_LogFileInfo.systemInfo.supportsVertexPrograms);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[SupportsVibration] ");
								sb.Append(m_LogFileInfo.systemInfo.supportsVibration);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);

								sb.Append("[SystemMemorySize] ");
								sb.Append(m_LogFileInfo.systemInfo.systemMemorySize);
								GUILayout.TextField(sb.ToString());			
								sb.Remove(0, sb.Length);
							}
						}
					}
		        }
			)
		);
	}
	
	/// <summary>
	/// Vector3.zero converts implicitly to a Vector2 here.
	/// </summary>
	public Vector2 m_LogScrollPosition = Vector3.zero;

	/**
	 * @brief	선택한 로그 파일은 파싱
	 *
	 * @param	fileName	로그 파일 명
	 */
	void LoadDumpFile(string fileName)
	{
		// Set before loading, so a successful load opens on the crash trace. If the load fails,
		// this view shows whatever dump was loaded before.
		m_DumpDisplayOption = DumpDisplayOption.StackTrace;
		var result = LogMgr.instance.FileToByteArray(fileName);
		if( null == result )
		{
			DebugFileLogger.LogError("null == result");
			return;
		}

		// The file holds Base64 text, which is decoded with the platform default encoding.
		// Convert.FromBase64String throws FormatException if the text is not valid Base64.
		var resultString = System.Text.Encoding.Default.GetString(result);
		result = System.Convert.FromBase64String(resultString);

		// A null parse result logs and stops before the image step. m_LogFileInfo is already set
		// to null by then, so the panel goes blank.
		m_LogFileInfo = LogMgr.instance.GetLogFileInfo(result);
		if( null == m_LogFileInfo )
		{
			DebugFileLogger.LogError("null == m_LogFileInfo");
			return;
		}

		// The texture starts at the recorded display size. LoadImage replaces its size and format
		// with those of the decoded image data.
		Texture2D tex = new Texture2D(m_LogFileInfo.displayInfo.width, m_LogFileInfo.displayInfo.height, TextureFormat.RGB24, false);
		tex.LoadImage(m_LogFileInfo.image);

		// The image goes to a GUITexture found on a child named "LogScreen" under the main camera.
		var guiTexture = Camera.main.gameObject.GetChildComponent<GUITexture>("LogScreen");
		if(null == guiTexture)
		{
			DebugFileLogger.LogError("null == guiTexture");
			return;
		}	

		guiTexture.texture = tex;
	}
}
