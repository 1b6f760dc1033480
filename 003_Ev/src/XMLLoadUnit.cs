/*
 * Abstract loader contract: subclasses load a named asset and expose it as bytes and text; ext
 * defaults to ".xml".
 */
using System.Security.Cryptography;

using UnityEngine;

public abstract class XMLLoadUnit
{
    // 파일 확장자. 변경이 필요하면 수정한다.
    public string ext = ".xml";

    public abstract byte[] bytes { get; }
	public abstract string text { get; }
	
	public abstract void Load(string assetName, string xmlAssetName);
}
