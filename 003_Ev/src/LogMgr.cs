/*
 * Collects Unity log output into a ten-message history, can mirror it to a text file under the
 * asset bundle path, and reports exceptions. Start makes the first instance the singleton and
 * registers LogHandler as Unity's log callback. Every message then passes through SaveLogMessage.
 * Exceptions also go to the crash SDK, and the first from each stack location goes through
 * DetectError, which snapshots device, display, state and recent log into a LogFileInfo and sends
 * it as a Qlogerror packet. GetLogFileInfoByte and GetLogFileInfo(byte[]) write and read a binary
 * form of that snapshot: an entry count, a table of absolute offsets and lengths, then the field
 * bytes, in one fixed order both sides must share.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using UnityEngine;
using Ev;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using lego;

public class LogMgr : MonoBehaviour
{
	/// <summary>
	/// When true, Start schedules ErasePrevLog to reset legoLog.txt, and SaveLogMessage and
	/// WriteLogMessage append to files. Those two methods read it on every call, so switching it
	/// later changes their writes but not the reset decided in Start.
	/// </summary>
	public bool useWriteLog2File = false;
	
	/// <summary>
	/// Read only in Start. When false, LogHandler is never registered, so Unity messages are
	/// neither queued nor reported unless other code calls SaveLogMessage directly.
	/// </summary>
	[SerializeField] private bool m_UseLogging = true;

	/// <summary>
	/// Keys from GetExceptionKey that were already sent to the server. HashSet.Add returns false
	/// for a repeat, which suppresses a second report for as long as this object lives.
	/// </summary>
	private HashSet<string> m_Exceptions = new HashSet<string>();

	public string m_Delim           = "\\n"; // first backslash is escape char, so it can appear as \n in output


	public enum LogMessageLength
	{
		Max = 10,
	}
	
	/// <summary>
	/// Most recent log messages, oldest first. SaveLogMessage caps it at 10 entries, and
	/// GetLogMessage joins them into the log text of a report.
	/// </summary>
	System.Collections.Generic.Queue<string> m_LogQueue = new System.Collections.Generic.Queue<string>();

	
	private static LogMgr m_Singleton = null;
	/// <summary>
	/// Null until some LogMgr's Start has run, and null again after OnApplicationQuit, so callers
	/// must check it before use.
	/// </summary>
	public static LogMgr instance
	{
		get
		{
			return m_Singleton;
		}
	}

	public void Start()
	{
		// Only the first instance to start becomes the singleton and registers the callback. Later
		// instances stay alive but do none of this setup.
		if(m_Singleton == null)
		{
			m_Singleton = this;
			
			// Keeps the callback target alive across scene loads; without it, the registered
			// LogHandler would belong to a destroyed object.
			DontDestroyOnLoad(gameObject);
	
			if(m_UseLogging) 
			{
				DebugFileLogger.Log("RegisterLogCallback OK");
				Application.RegisterLogCallback(LogHandler);
			}
			if(useWriteLog2File)
			{
				// A coroutine is used because the file path comes from PathMgr, which may not
				// exist yet when this Start runs.
				StartCoroutine(ErasePrevLog());
			}
		}
	}

	
	IEnumerator ErasePrevLog()
	{
		// Polls until PathMgr has been created; only after that can the asset bundle path be asked
		// for.
		yield return new Ev.WaitForCondition(() =>
		{
			return PathMgr.instance != null;
		});

		string path = PathMgr.instance.GetAssetBundlePath(false);
		if(string.IsNullOrEmpty(path)) { yield break; }
		string filePath = string.Format("{0}legoLog.txt", path);
		if(string.IsNullOrEmpty(filePath)) { yield break; }
		// FileMode.Create truncates an existing file, so each run's legoLog.txt starts with a
		// single "Log Start" line followed by Time.time, the seconds since startup.
		FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
		if(fs != null)
		{
			string info = string.Format("Log Start {0} ", Time.time);
			if(string.IsNullOrEmpty(info)) { yield break; }
			byte[] array = Encoding.Default.GetBytes(info);
			if(array == null) { yield break; }
			fs.Write(array, 0, array.Length);
			fs.Close();
		}
	}

	public void OnApplicationQuit()
	{	
		DebugFileLogger.Log("Application.RegisterLogCallback(null);");
		// Unregisters the handler and empties the history so no message arrives after shutdown,
		// then clears the singleton so a later Start can claim it again.
		Application.RegisterLogCallback(null);
		m_LogQueue.Clear();
		m_Singleton = null;
	}
	
	public string GetExceptionKey(string stackTrace)
	{
		// Takes the text between the first "(at" and the next ")". For "Foo.Bar () (at
		// Assets/X.cs:12)" begin points at "(", end at the last ")", and the result is "at
		// Assets/X.cs:12". If either marker is missing it returns an empty string.
		var begin = stackTrace.IndexOf("(at");
		if (-1 == begin)
		{
			return string.Empty;
		}
		
		var end = stackTrace.IndexOf(")", begin);
		if (-1 == end)
		{
			return string.Empty;
		}
			
		return stackTrace.Substring(begin + 1, end - begin - 1);
	}
	
	/// <summary>
	/// Every message is kept (SaveLogMessage). Exceptions are forwarded to the crash SDK, and the
	/// first one from each place (GetExceptionKey) is reported to the game server.
	/// </summary>
	public void LogHandler(string message, string stackTrace, LogType type)
	{
		// Every message, whatever its LogType, enters the history first, so an exception report
		// includes the exception's own message.
		SaveLogMessage(message);
		switch (type)
		{
			case LogType.Exception:
				
				// The message is put in front of the trace before both the SDK call and the key
				// search, so a "(at" inside the message text itself can become the key.
				stackTrace = message + Environment.NewLine + stackTrace;
				BrivoRix.Unity3d.SdkU3d.postExceptionMessage(message, stackTrace);
				// All exceptions whose trace has no "(at" marker share the empty key, so only the
				// first of them reaches DetectError.
				if(m_Exceptions.Add(GetExceptionKey(stackTrace)))
				{
					DetectError(new LogStackTraceInfo { message = message, stackTrace = stackTrace, type = type });
				}
				break;
		}
		
	}
	
	public void SaveLogMessage(string message)
	{
		// Null or empty messages are skipped entirely: no queue entry and no file write.
		if(string.IsNullOrEmpty(message))
		{
			return;
		}

		if(GameMain.instance != null && GameMain.instance.useNGUIDebug == true)
		{
			DebugFileLogger.Log(message);
		}

		// Keeps a window of the last 10 messages. With 10 already stored, the oldest is dropped
		// before the new one is added.
		if(m_LogQueue.Count >= 10)
		{
			m_LogQueue.Dequeue();
		}
		m_LogQueue.Enqueue(message);

		// Each call opens, writes and closes the file on its own. While PathMgr is missing or its
		// path is empty, the message is kept in the queue but not written to the file.
		if(useWriteLog2File == true)
		{
			StringBuilder sb = new StringBuilder(message);
			sb.Append("\n");
			byte[] array = Encoding.Default.GetBytes(sb.ToString());

			if(array != null && PathMgr.instance != null)
			{
				string path = PathMgr.instance.GetAssetBundlePath(false);
				if(string.IsNullOrEmpty(path)) { return; }
				string filePath = string.Format("{0}legoLog.txt", path);
				if(string.IsNullOrEmpty(filePath)) { return; }
				FileInfo fileInfo = new FileInfo(filePath);
				// Appends to an existing file and creates it otherwise; both branches write the
				// same bytes, one line ending in "\n".
				if(fileInfo.Exists)
				{
					FileStream fs = new FileStream(filePath, FileMode.Append, FileAccess.Write);
					if(fs != null)
					{
						fs.Write(array, 0, array.Length);
						fs.Close();
					}
				}
				else
				{
					FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite);
					if(fs != null)
					{
						fs.Write(array, 0, array.Length);
						fs.Close();
					}
				}
			}
		}
	}

	/// <summary>
	/// Same file write as SaveLogMessage, but to a caller-named file in the asset bundle folder,
	/// and without touching the message history. It does nothing unless useWriteLog2File is set.
	/// </summary>
	public void WriteLogMessage(string message, string filename)
	{
		if(string.IsNullOrEmpty(message))
		{
			return;
		}
		
		if(useWriteLog2File == true)
		{
			StringBuilder sb = new StringBuilder(message);
			sb.Append("\n");
			byte[] array = Encoding.Default.GetBytes(sb.ToString());
			
			if(array != null && PathMgr.instance != null)
			{
				string path = PathMgr.instance.GetAssetBundlePath(false);
				if(string.IsNullOrEmpty(path)) { return; }
				string filePath = string.Format("{0}{1}", path, filename);
				if(string.IsNullOrEmpty(filePath)) { return; }
				FileInfo fileInfo = new FileInfo(filePath);
				if(fileInfo.Exists)
				{
					FileStream fs = new FileStream(filePath, FileMode.Append, FileAccess.Write);
					if(fs != null)
					{
						fs.Write(array, 0, array.Length);
						fs.Close();
					}
				}
				else
				{
					FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite);
					if(fs != null)
					{
						fs.Write(array, 0, array.Length);
						fs.Close();
					}
				}
			}
		}
	}

	#region custom log define

	void DetectError(LogStackTraceInfo logStackTraceInfo)
	{
		// The packet carries the snapshot's ToString text, not the binary form from
		// GetLogFileInfoByte.
		var errorInfo 	= GetLogFileInfo(logStackTraceInfo);
		var packet 		= new Qlogerror();
		packet.error_log = errorInfo.ToString();
		// Resolves this machine's name through DNS and reports the first address in the result's
		// list.
		var host 		= Dns.GetHostEntry(Dns.GetHostName());
		
		if (null == host)
		{
			packet.ip = string.Empty;
		}
		else
		{
			packet.ip = host.AddressList[0].ToString();
		}

		// The version sent is always the fixed value 10000.
		packet.version = 10000;
		
		Client.Send(packet, null);
	}

	/// <summary>
	/// Creates or overwrites fileName with the whole array. Returns true on success; any exception
	/// is logged and false is returned.
	/// </summary>
	public bool ByteArrayToFile(string fileName, byte[] byteArray)
	{
		try
		{
			using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
			{
				fs.Write(byteArray, 0, byteArray.Length);
				fs.Close();
				return true;
			}
		}
		catch (Exception e)
		{
			DebugFileLogger.LogError(string.Format("Exception caught in process: {0}", e.ToString()));
		}
		
		return false;
	}
	
	/// <summary>
	/// Reads the whole file into a new array. If opening or reading throws, the error is logged and
	/// null is returned.
	/// </summary>
	public byte[] FileToByteArray(string fileName)
	{
		byte[] byteArray = null;
		try
		{
			using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				byteArray = new byte[fileStream.Length];
				fileStream.Read(byteArray, 0, (int)fileStream.Length);
				fileStream.Close();
				return byteArray;
			}
		}
		catch (Exception e)
		{
			DebugFileLogger.LogError(string.Format("Exception caught in process: {0}", e.ToString()));
		}
		return byteArray;
	}

	/// <summary>
	/// Takes a snapshot at the moment of the exception: device, screen, the joined message history
	/// and fixed state values. The image field is left unset here.
	/// </summary>
	private LogFileInfo GetLogFileInfo(LogStackTraceInfo logStackTraceInfo)
	{
		LogFileInfo logFileInfo = new LogFileInfo()
		{	
			systemInfo 		= GetLogSystemInfo(),
			lastStackTrace 	= logStackTraceInfo,
			displayInfo 	= GetDisplayInfo(),
			log 			= this.GetLogMessage(),
			stateInfo 		= GetStateInfo(),
		};

		return logFileInfo;
	}

	/// <summary>
	/// Reverses GetLogFileInfoByte. It reads the entry count, then count pairs of (start, length)
	/// as 4-byte integers, and decodes fields by table index in the writer's exact order. The data
	/// must therefore hold at least the 37 entries the writer produces.
	/// </summary>
	public LogFileInfo GetLogFileInfo(byte[] data)
	{
		LogFileInfo logFileInfo = new LogFileInfo();

		List<byte> array = new List<byte>();
		byte[] temp = null;
		string enumdata = string.Empty;

		// A zero count means there is no table, and null is returned.
		int headerCount = BitConverter.ToInt32(data, 0);
		if(headerCount == 0) { return null;}
		
		List<HeaderInfo> headerInfos = new List<HeaderInfo>();
		// The table begins after the 4-byte count, and each entry takes 8 bytes, so entry i is
		// read at 4 + 8*i.
		int readLength = 4;
		for(int i = 0; i < headerCount; ++i)
		{
			HeaderInfo info = new HeaderInfo();
			info.start = BitConverter.ToInt32(data, readLength);
			readLength += 4;
			info.length = BitConverter.ToInt32(data, readLength);
			headerInfos.Add(info);
			readLength += 4;
		}

		int count = 0;
		// Each start is an absolute offset into data, not relative to the end of the table, so no
		// header size is added here.
		logFileInfo.log = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		DebugFileLogger.Log(logFileInfo.log);
		count++;
		logFileInfo.systemInfo.deviceModel = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		DebugFileLogger.Log(logFileInfo.systemInfo.deviceModel);
		count++;
		logFileInfo.systemInfo.deviceName = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		count++;
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		// Enum fields were written as their names by ToString, so Enum.Parse turns the text back
		// into the value.
		logFileInfo.systemInfo.deviceType = (DeviceType)Enum.Parse(typeof(DeviceType), enumdata);
		count++;
		logFileInfo.systemInfo.deviceUniqueIdentifier = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		count++;
		// Integer fields are read as 4 bytes at their start offset, and their stored length is
		// ignored. BitConverter uses the platform's byte order, so writer and reader must run on
		// machines that agree.
		logFileInfo.systemInfo.graphicsDeviceID = BitConverter.ToInt32(data, headerInfos[count].start);
		count++;
		logFileInfo.systemInfo.graphicsDeviceName = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		count++;
		logFileInfo.systemInfo.graphicsDeviceVendor = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		count++;
		logFileInfo.systemInfo.graphicsDeviceVendorID = BitConverter.ToInt32(data, headerInfos[count].start);
		count++;
		logFileInfo.systemInfo.graphicsDeviceVersion = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		count++;
		logFileInfo.systemInfo.graphicsMemorySize = BitConverter.ToInt32(data, headerInfos[count].start);
		count++;
		logFileInfo.systemInfo.graphicsPixelFillrate = BitConverter.ToInt32(data, headerInfos[count].start);
		count++;
		logFileInfo.systemInfo.graphicsShaderLevel = BitConverter.ToInt32(data, headerInfos[count].start);
		count++;
		logFileInfo.systemInfo.operatingSystem = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		count++;
		logFileInfo.systemInfo.processorCount = BitConverter.ToInt32(data, headerInfos[count].start);
		count++;
		logFileInfo.systemInfo.processorType = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		count++;
		logFileInfo.systemInfo.supportedRenderTargetCount = BitConverter.ToInt32(data, headerInfos[count].start);
		count++;
		temp = BitConverter.GetBytes(logFileInfo.systemInfo.supportsAccelerometer);
		array.AddRange(temp);
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		// Boolean fields were stored as the text of bool.ToString(), "True" or "False", and are
		// parsed back the same way.
		logFileInfo.systemInfo.supportsAccelerometer = Boolean.Parse(enumdata);
		count++;
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		logFileInfo.systemInfo.supportsGyroscope = Boolean.Parse(enumdata);
		count++;
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		logFileInfo.systemInfo.supportsImageEffects = Boolean.Parse(enumdata);
		count++;
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		logFileInfo.systemInfo.supportsLocationService = Boolean.Parse(enumdata);
		count++;
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		logFileInfo.systemInfo.supportsRenderTextures = Boolean.Parse(enumdata);
		count++;
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		logFileInfo.systemInfo.supportsShadows = Boolean.Parse(enumdata);
		count++;
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		logFileInfo.systemInfo.supportsVertexPrograms = Boolean.Parse(enumdata);
		count++;
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		logFileInfo.systemInfo.supportsVibration = Boolean.Parse(enumdata);
		count++;
		logFileInfo.systemInfo.systemMemorySize = BitConverter.ToInt32(data, headerInfos[count].start);
		count++;
		logFileInfo.displayInfo.width = BitConverter.ToInt32(data, headerInfos[count].start);
		count++;
		logFileInfo.displayInfo.height = BitConverter.ToInt32(data, headerInfos[count].start);
		count++;
		logFileInfo.lastStackTrace.message = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		count++;
		logFileInfo.lastStackTrace.stackTrace = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		count++;
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		logFileInfo.lastStackTrace.type = (LogType)Enum.Parse(typeof(LogType), enumdata);
		count++;
		logFileInfo.stateInfo.lastSceneName = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		count++;
		logFileInfo.stateInfo.lastTime = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		count++;
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		logFileInfo.stateInfo.dataInfo.loadCompleteData = Boolean.Parse(enumdata);
		count++;
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		logFileInfo.stateInfo.connectionInfo.completeConnection = Boolean.Parse(enumdata);
		count++;
		enumdata = Encoding.Default.GetString(data, headerInfos[count].start, headerInfos[count].length);
		logFileInfo.stateInfo.connectionInfo.lastConnection = Boolean.Parse(enumdata);
		count++;

		// The last table entry is the image; its bytes are copied out of data into a new array of
		// the stored length.
		List<byte> tempArray = new List<byte>();
		byte[] buffer =  new byte[headerInfos[count].length];
		tempArray.AddRange(data);
		for(int i = 0; i < headerInfos[count].length; ++i)
		{
			buffer[i] = tempArray[headerInfos[count].start + i];
		}
		logFileInfo.image = buffer;

		return logFileInfo;
	}

	/// <summary>
	/// Builds a PNG path under Application.dataPath in assets/Temp/ScreenShot/, creating the folder
	/// first if needed. For 1280 by 720 the name is "screen_1280x720_" followed by the local time
	/// formatted as month-day_hour-minute-second.
	/// </summary>
	private string NamingTextureFile(int width, int height)
	{
		string folderPath = Application.dataPath + "/assets/Temp/ScreenShot/";

		if(!Directory.Exists(folderPath))
		{
			DirectoryInfo folder = new DirectoryInfo(folderPath);
			folder.Create();
		}
	
		return string.Format("{0}screen_{1}x{2}_{3}.png", folderPath, width, height, System.DateTime.Now.ToString("MM-dd_HH-mm-ss"));
	}

	/// <summary>
	/// Appends one 8-byte table entry: the 4-byte start offset, then the 4-byte length. Despite its
	/// name, count is the offset.
	/// </summary>
	void AddHeader(ref List<byte> header, int count, int length)
	{
		byte[] temp = null;
		temp = BitConverter.GetBytes(count);
		header.AddRange(temp);
		temp = BitConverter.GetBytes(length);
		header.AddRange(temp);
	}

	/// <summary>
	/// One table entry: absolute offset of a field in the serialized buffer and its byte length.
	/// </summary>
	class HeaderInfo
	{
		public int start;
		public int length;
	}

	/// <summary>
	/// Serializes a LogFileInfo as [entry count][37 table entries][field bytes]. Field bytes
	/// collect in array while headerArray grows, and array is appended at the end, so offsets are
	/// computed as if the table were already in place.
	/// </summary>
	private byte[] GetLogFileInfoByte(LogFileInfo logFileInfo)
	{
		List<byte> headerArray = new List<byte>();
		List<byte> array = new List<byte>();
		byte[] temp = null;
		string enumdata = string.Empty;


		// The entry count is fixed at 37 and must equal the number of AddHeader calls below.
		// Adding or removing a field means changing this number, the 300 offset base and the
		// reader's order.
		temp = BitConverter.GetBytes(37);
		headerArray.AddRange(temp);

		temp = Encoding.Default.GetBytes(logFileInfo.log);
		array.AddRange(temp);
		// 300 is the table size: 4 + 37*8. If log is "ab", array.Count becomes 2 and the entry is
		// (300 + 2 - 2, 2) = (300, 2). A 5-byte deviceModel that follows gets (300 + 7 - 5, 5) =
		// (302, 5).
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		// Returns null when systemInfo is null, after the log entry has already been added.
		if(logFileInfo.systemInfo == null) { return null; }
		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.deviceModel);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.deviceName);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		enumdata = logFileInfo.systemInfo.deviceType.ToString();
		temp = Encoding.Default.GetBytes(enumdata);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.deviceUniqueIdentifier);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		// Integer fields are stored as their 4 raw BitConverter bytes, which is why the reader
		// takes them straight from start.
		temp = BitConverter.GetBytes(logFileInfo.systemInfo.graphicsDeviceID);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.graphicsDeviceName);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.graphicsDeviceVendor);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = BitConverter.GetBytes(logFileInfo.systemInfo.graphicsDeviceVendorID);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.graphicsDeviceVersion);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = BitConverter.GetBytes(logFileInfo.systemInfo.graphicsMemorySize);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = BitConverter.GetBytes(logFileInfo.systemInfo.graphicsPixelFillrate);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = BitConverter.GetBytes(logFileInfo.systemInfo.graphicsShaderLevel);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.operatingSystem);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = BitConverter.GetBytes(logFileInfo.systemInfo.processorCount);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.processorType);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = BitConverter.GetBytes(logFileInfo.systemInfo.supportedRenderTargetCount);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.supportsAccelerometer.ToString());
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.supportsGyroscope.ToString());
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.supportsImageEffects.ToString());
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.supportsLocationService.ToString());
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.supportsRenderTextures.ToString());
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.supportsShadows.ToString());
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.supportsVertexPrograms.ToString());
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.systemInfo.supportsVibration.ToString());
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = BitConverter.GetBytes(logFileInfo.systemInfo.systemMemorySize);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = BitConverter.GetBytes(logFileInfo.displayInfo.width);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = BitConverter.GetBytes(logFileInfo.displayInfo.height);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.lastStackTrace.message);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.lastStackTrace.stackTrace);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		enumdata = logFileInfo.lastStackTrace.type.ToString();
		temp = Encoding.Default.GetBytes(enumdata);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.stateInfo.lastSceneName);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.stateInfo.lastTime);
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.stateInfo.dataInfo.loadCompleteData.ToString());
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.stateInfo.connectionInfo.completeConnection.ToString());
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		temp = Encoding.Default.GetBytes(logFileInfo.stateInfo.connectionInfo.lastConnection.ToString());
		array.AddRange(temp);
		AddHeader(ref headerArray, 300 + array.Count - temp.Length, temp.Length);

		// The image goes last as raw bytes with its own entry; this is the 37th table entry.
		array.AddRange(logFileInfo.image);
		AddHeader(ref headerArray, 300 + array.Count - logFileInfo.image.Length, logFileInfo.image.Length);

		// Table first, then field bytes; the result is 300 + array.Count bytes long.
		headerArray.AddRange(array);
		return headerArray.ToArray();
	}
	
	/// <summary>
	/// Joins the history oldest first, with "\n" after each message. ["a", "b"] gives "a\nb\n", and
	/// an empty queue gives "".
	/// </summary>
	string GetLogMessage()
	{
		StringBuilder sb = new StringBuilder();
		string[] array = m_LogQueue.ToArray();
		
		foreach(string message in array)
		{
			StringBuilder temp = new StringBuilder(message);
			temp.Append("\n");
			sb.Append(temp.ToString());
		}
		
		return sb.ToString();
	}
	
	/// <summary>
	/// Copies Unity's SystemInfo values at call time into the snapshot fields that
	/// GetLogFileInfoByte serializes.
	/// </summary>
	LogSystemInfo GetLogSystemInfo()
	{
		return new LogSystemInfo()
		{
			deviceModel 					= SystemInfo.deviceModel,
			deviceName 						= SystemInfo.deviceName,
			deviceType 						= SystemInfo.deviceType,
			deviceUniqueIdentifier 			= SystemInfo.deviceUniqueIdentifier,
			graphicsDeviceID 				= SystemInfo.graphicsDeviceID,
			graphicsDeviceName 				= SystemInfo.graphicsDeviceName,
			graphicsDeviceVendor 			= SystemInfo.graphicsDeviceVendor,
			graphicsDeviceVendorID 			= SystemInfo.graphicsDeviceVendorID,
			graphicsDeviceVersion 			= SystemInfo.graphicsDeviceVersion,
			graphicsMemorySize 				= SystemInfo.graphicsMemorySize,
			graphicsPixelFillrate 			= SystemInfo.graphicsPixelFillrate,
			graphicsShaderLevel 			= SystemInfo.graphicsShaderLevel,
			operatingSystem 				= SystemInfo.operatingSystem,
			processorCount 					= SystemInfo.processorCount,
			processorType 					= SystemInfo.processorType,
			supportedRenderTargetCount 		= SystemInfo.supportedRenderTargetCount,
			supportsAccelerometer 			= SystemInfo.supportsAccelerometer,
			supportsGyroscope 				= SystemInfo.supportsGyroscope,
			supportsImageEffects 			= SystemInfo.supportsImageEffects,
			supportsLocationService 		= SystemInfo.supportsLocationService,
			supportsRenderTextures 			= SystemInfo.supportsRenderTextures,
			supportsShadows 				= SystemInfo.supportsShadows,
			supportsVertexPrograms 			= SystemInfo.supportsVertexPrograms,
			supportsVibration 				= SystemInfo.supportsVibration,
			systemMemorySize 				= SystemInfo.systemMemorySize
		};
	}
	
	/// <summary>
	/// Screen size in pixels at the moment of the report.
	/// </summary>
	DisplayInfo GetDisplayInfo()
	{
		return new DisplayInfo()
		{	
			width 	= Screen.width,
			height 	= Screen.height,
		};
	}
	
	LogStateInfo GetStateInfo()
	{	
		return new LogStateInfo()
		{
			connectionInfo = GetConnectionInfo(),
			dataInfo 	   = GetDataInfo()
		};
	}
	
	/// <summary>
	/// Returns fixed values, completeConnection false and lastConnection true, whatever the actual
	/// connection state.
	/// </summary>
	LogConnectionInfo GetConnectionInfo()
	{
		LogConnectionInfo logConnectionInfo = new LogConnectionInfo();
		
		logConnectionInfo.completeConnection = false;
		logConnectionInfo.lastConnection	 = true;
		
		return logConnectionInfo;
	}
	
	/// <summary>
	/// Always reports loadCompleteData as true; nothing is checked.
	/// </summary>
	LogDataInfo GetDataInfo()
	{
		return new LogDataInfo()
		{
			loadCompleteData = true
		};
	}

	/// <summary>
	/// Copies a full-screen rectangle from the active render target into an RGB24 texture and
	/// returns it encoded as PNG.
	/// </summary>
	byte[] GetScreenShotByteData()
	{
		Rect readPixel = new Rect();
		readPixel.Set(0, 0, Screen.width, Screen.height);
		
		Texture2D texture = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
		texture.ReadPixels(readPixel, 0, 0);
		
		byte[] temp = texture.EncodeToPNG();
		texture = null;
		return temp;
	}

	/// <summary>
	/// width and height only size the texture at creation. LoadImage then decodes the PNG or JPG
	/// bytes and resizes the texture to the image's own dimensions.
	/// </summary>
	Texture2D GetScreenShotTexture(int width, int height, byte[] buffer)
	{
		Texture2D texture = new Texture2D(width, height, TextureFormat.RGB24, false);
		
		texture.LoadImage(buffer);
		
		return texture;
	}
	#endregion
}
