// Stand-in for the IMGUI FileBrowser asset that DumpViewer opens: in its OnGUI it lists the folders
// and the files of the current folder that match SelectionPattern, lets a folder be entered and a
// file be picked, and reports the picked file's path (or null on Cancel) to the callback. It opens in the working
// folder, or with the file that the host names (FileBrowser.pick, the Player's --pick) picked in that file's folder.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class FileBrowser
{
	public delegate void FinishedCallback(string path);

	public string SelectionPattern;
	public Texture2D DirectoryImage;
	public Texture2D FileImage;
	/// <summary>Files with these extensions are not listed.</summary>
	public string[] ignoreExtentionFiles = new string[0];
	public static string pick;

	private readonly Rect screenRect;
	private readonly string name;
	private readonly FinishedCallback callback;
	private string currentDirectory;
	private string selectedFile;

	public FileBrowser(Rect screenRect, string name, FinishedCallback callback)
	{
		this.screenRect = screenRect;
		this.name = name;
		this.callback = callback;
		currentDirectory = pick == null ? Directory.GetCurrentDirectory() : Path.GetDirectoryName(Path.GetFullPath(pick));
		selectedFile = pick == null ? null : Path.GetFileName(pick);
	}

	/// <summary>The folders of the current folder, the parent first.</summary>
	private List<string> Directories()
	{
		var list = new List<string>();
		foreach (string dir in Directory.GetDirectories(currentDirectory))
			list.Add(Path.GetFileName(dir));
		list.Sort(StringComparer.OrdinalIgnoreCase);
		if (Directory.GetParent(currentDirectory) != null)
			list.Insert(0, "..");
		return list;
	}

	/// <summary>The files of the current folder that match SelectionPattern and have no ignored extension.</summary>
	private List<string> Files()
	{
		var list = new List<string>();
		foreach (string file in Directory.GetFiles(currentDirectory, string.IsNullOrEmpty(SelectionPattern) ? "*" : SelectionPattern))
		{
			string fileName = Path.GetFileName(file);
			if (Array.Exists(ignoreExtentionFiles ?? new string[0], ext => fileName.EndsWith(ext, StringComparison.OrdinalIgnoreCase)))
				continue;
			list.Add(fileName);
		}
		list.Sort(StringComparer.OrdinalIgnoreCase);
		return list;
	}

	public void OnGUI()
	{
		GUILayout.BeginArea(screenRect, name);
		GUILayout.Label(currentDirectory);
		foreach (string dir in Directories())
		{
			if (GUILayout.Button(new GUIContent(dir, DirectoryImage)))
			{
				currentDirectory = Path.GetFullPath(Path.Combine(currentDirectory, dir));
				selectedFile = null;
			}
		}
		foreach (string file in Files())
		{
			if (GUILayout.Button(new GUIContent(file == selectedFile ? "> " + file : file, FileImage)))
				selectedFile = file;
		}
		GUILayout.BeginHorizontal();
		if (GUILayout.Button("Cancel"))
			callback(null);
		if (selectedFile != null && Files().Contains(selectedFile) && GUILayout.Button("Select"))
			callback(Path.Combine(currentDirectory, selectedFile));
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}
}
