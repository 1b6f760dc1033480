/*
 * Downloads one named asset bundle with WWW from the local bundle path, decrypts it first when its
 * name matches a fixed prefix list, and then hands out assets from it on request through a
 * per-name cache. Initialize stores the name and starts the Load coroutine, which polls the
 * download each frame and ends by setting either the bundle or the loadFailed flag. GetAsset
 * returns null until the bundle exists, so callers poll IsReadyAsset or loadFailed first. Release
 * runs on destroy and on quit, drops the cache and unloads the bundle.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class AssetBundleEx : MonoBehaviour
{
	private WWW www = null;
	private string m_AssetName = string.Empty;
	private AssetBundle m_AssetBundle = null;
	/// <summary>
	/// Filled by GetAsset and keyed by asset name; IsAsset reads only this cache, so it is true
	/// just for assets fetched before, not for everything the bundle holds.
	/// </summary>
	private Dictionary<string, UnityEngine.Object> m_Assets = new Dictionary<string, UnityEngine.Object>();
    public string m_AssetBundlePath = string.Empty;

	public bool DebugMessage = false;
	/// <summary>
	/// Set to true by Load when the download, the decrypt or the bundle creation fails; nothing
	/// here sets it back to false.
	/// </summary>
	public bool loadFailed = false;

	public ////////////////////////////////////////////////////////////////
	// Property

	string assetName
	{
		get{ return m_AssetName; }
	}

	////////////////////////////////////////////////////////////////
	// func

	/// <summary>
	/// 초기화 한다.
	/// </summary>
	/// <param name="assetBundleName"></param>
	public void Initialize( string assetBundleName )
	{
		if( String.IsNullOrEmpty( assetBundleName ) == true ) {
			return;
		}

		m_AssetName = assetBundleName;

		// When IsCoroutineEx reports Load as running, no second Load is started, though the new
		// name has already been stored.
		if( true == this.IsCoroutineEx( "Load" ) ) {
			return;
		}

		this.StartCoroutineEx( "Load" );
	}

	/// <summary>
	/// 에셋 번들이 가지고 있는지를 판단한다.
	/// </summary>
	/// <param name="assetName"></param>
	/// <returns></returns>
	public bool IsAsset( string assetName )
	{
		if( string.IsNullOrEmpty( assetName ) == true ) {
			return( false );
		}

		return( m_Assets.ContainsKey( assetName ) );
	}

	/// <summary>
	/// 로딩완료?
	/// </summary>
	/// <returns></returns>
	public bool IsReadyAsset()
	{
		return ( null == m_AssetBundle ) ? ( false ) : ( true );
	}

	/// <summary>
	/// 에셋번들을 로딩한다.
	/// </summary>
	public IEnumerator Load()
	{
		if( DebugMessage == true ) {
			DebugFileLogger.Log( "[AssetBundleEx.Load]" );
		}

		if( string.IsNullOrEmpty( m_AssetName ) == true ) {
			yield break;
		}

        m_AssetBundlePath = PathMgr.instance.GetAssetBundlePath( true );

        // For the name cha_hero the URL is the bundle path followed by cha_hero.unity3d.
        string fileName = m_AssetBundlePath + m_AssetName + ".unity3d";
		if( String.IsNullOrEmpty( fileName ) == true ) {

			DebugFileLogger.LogError( "string.IsNullOrEmpty(fileName)" );
			yield break;
		}

		if( DebugMessage == true ) {
			DebugFileLogger.Log( "Load Asset " + fileName );
		}

		// Start a download of the given URL
		www = new WWW( fileName );

		if( null == www ) {

			DebugFileLogger.LogError( "null == www" );
			yield break;
		}

		if ( false == String.IsNullOrEmpty(www.error) ) {
			throw new Exception("WWW download had an error:" + www.error);
		}

		// Yields one frame per pass until WWW reports done; there is no timeout, so a download
		// that never finishes keeps this coroutine waiting.
		for( ;; ) {

			if( true == www.isDone ) {
				break;
			}

			yield return null;
		}

		if ( false == String.IsNullOrEmpty(www.error) ) {

			DebugFileLogger.LogError( "WWW download had an error:" + www.error );
			loadFailed = true;
			yield break;
		}

		if( DebugMessage == true ) {
			DebugFileLogger.Log( "[AssetBundleEx.DoChasing] www.isDone" );
		}
		

		// Encrypted bundles are rebuilt from the raw bytes by Decrypt, which assigns m_AssetBundle
		// itself; waiting on it keeps www alive until its bytes are read.
		if( IsEncrypt( m_AssetName ) == true ) {
			yield return this.StartCoroutineEx( "Decrypt", new object[] { www } );

			// A failed decrypt counts as a failed load.
			if( null == m_AssetBundle ) {
				DebugFileLogger.LogError( string.Format( "Encrypt Failed {0}", m_AssetName ) );
				loadFailed = true;
				yield break;
			}
		}
		else {
			m_AssetBundle = www.assetBundle;
		}
		
		if( null == m_AssetBundle ) {
			
			DebugFileLogger.LogError( "AssetBundle Version or BuildTarget is Not Match " + fileName );
			loadFailed = true;
			yield break;
		}

		// memory free
		www.Dispose();
		www = null;

		if( DebugMessage == true ) {
			DebugFileLogger.Log( "Load All" );
		}
	}

	/// <summary>
	/// 에셋번들에 프리팹이 있는지 체크한다 
	/// </summary>
	/// <param name="assetName"></param>
	/// <returns></returns>
	public UnityEngine.Object GetAsset( string assetName, System.Type assetType )
	{
		if( string.IsNullOrEmpty( assetName ) == true ) {
			DebugFileLogger.LogError( "string.IsNullOrEmpty(assetName) " + assetName );
			return null;
		}

		if( null == m_AssetBundle ) {
			return( null );
		}

		if( false == m_AssetBundle.Contains( assetName ) ) {

			DebugFileLogger.Log( assetName );
			return( null );
		}
			
		UnityEngine.Object loadingAsset = null;

		// The cache is keyed by name alone, so a later call for the same name with another
		// assetType gets the object loaded by the first call.
		if( false == m_Assets.ContainsKey( assetName ) ) {

			// skip
			if( null == m_AssetBundle ) {

				return( null );
			}

			loadingAsset = m_AssetBundle.Load( assetName, assetType );

			if( null == loadingAsset ) {

				DebugFileLogger.LogError( "null == loadingAsset " + assetName );
				return( null );
			}
			
			// Only non-null results are cached, so a failed load is tried again on the next call.
			m_Assets.Add( assetName, loadingAsset );
	
		}
		else {

			loadingAsset = m_Assets[ assetName ];
		}

		if( null == loadingAsset ) {

			DebugFileLogger.LogError( "null == loadingAsset " + assetName );
			return null;
		}

		return( loadingAsset );
	}

	////////////////////////////////////////////////////////////////
	// Unity API

	void OnDestroy()
	{
		this.Release();
	}

	void OnApplicationQuit()
	{
		this.Release();
	}

	////////////////////////////////////////////////////////////////
	// func

	public void Release( bool unloadParams = true )
	{
		// A second call finds both fields null and does nothing; Release runs from OnDestroy, from
		// OnApplicationQuit and from AssetBundleMgr.UnLoad.
		if( m_Assets != null ) {
			m_Assets.Clear();
			m_Assets = null;
		}
		
		if( m_AssetBundle != null ) {
			// With true, objects already loaded from the bundle are unloaded as well; with false
			// they stay in memory and only the bundle is freed.
			m_AssetBundle.Unload( unloadParams ); 
				m_AssetBundle = null;
		}

		return;
	}
	
	bool IsEncrypt( string assetBundleName )
	{
		if( string.IsNullOrEmpty( assetBundleName ) == true ) {
			DebugFileLogger.LogError( "assetBundleName is empty" );
			return( false );
		}

		string[] strings = new string[]
		{
			"gamedata",
			"xml_ai",
			"xml_buff",
			"xml_fsm",
			"map_inf",
			"xml_mes",
			"xml_mission",
			"xml_projectile",
			"map_rnd_",
			"xml_Skill_Boss",
			"xml_Skill_Buff",
			"xml_Skill_Heal",
			"xml_Skill_Normal",
			"xml_Skill_PassiveSkill",
			"xml_Skill_Projectile",
			"xml_Skill_RaidBoss",
			"xml_Skill_Striker",
			"xml_Skill_TeamSkill",
		};

		// Matching is by case-sensitive prefix: xml_buff_01 matches xml_buff and map_rnd_3 matches
		// map_rnd_, but xml_skill_boss does not match xml_Skill_Boss.
		if( strings.Any( x => assetBundleName.StartsWith( x ) ) == true ) {
			return( true );
		}

		return( false );
	}

	private IEnumerator Decrypt( WWW www )
	{
		if( null == www ) {
			yield break;
		}

		byte[] encryptedData = www.bytes;
		if( null == encryptedData ) {
			yield break;
		}

		Crypto crypto = new Crypto();
		crypto.Initialize( Encoding.UTF8.GetBytes( "ASSET_BUNDLE_AES_KEY_PLACEHOLDER" ), Encoding.UTF8.GetBytes( "1234567812345678" ), true );
		byte[] decryptedData = crypto.DecryptAes( encryptedData );
		if( null == decryptedData ) {
			yield break;
		}

		// Builds the bundle asynchronously from the decrypted bytes and polls once per frame until
		// the request finishes.
		AssetBundleCreateRequest acr = AssetBundle.CreateFromMemory( decryptedData );

		while( acr.isDone == false ) { yield return null; }

		m_AssetBundle = acr.assetBundle;
	}
}
