/*
 * Keeps one persistent registry that maps bundle names to AssetBundleEx components, each on its
 * own child GameObject. Awake makes the first instance the shared one and starts WaitingLoading,
 * which sets completeLoad once Patcher is absent or done. Load registers a name and starts its
 * download. Callers wait on IsReadyAsset or loadFailed, for example through DownLoadWWW, before
 * calling GetAsset, which never starts a load itself. The UnLoad overloads release bundles, drop
 * them from the registry and destroy their objects, either one by one, all at once or by name
 * prefix.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Linq;

using UnityEngine;

public class AssetBundleMgr : MonoBehaviour
{
	private static AssetBundleMgr m_AssetBundleMgr = null;
	public static AssetBundleMgr instance
	{
		get{ return( m_AssetBundleMgr ); }
	}

	/// <summary>
	/// Holds an entry from the moment Load is called, so names still downloading and names whose
	/// load failed are present too.
	/// </summary>
	private Dictionary<string, AssetBundleEx> m_AssetBundles = new Dictionary<string, AssetBundleEx>();
	
	public bool DebugMessage = false;
	public bool completeLoad = false;

	/// <summary>
	/// Names of the bundles loaded or loading.
	/// </summary>
	public ICollection<string> assetbundles
	{
		get{ return( m_AssetBundles.Keys ); }
	}

	////////////////////////////////////////////////////////////////
	// Unity API

	void Awake()
	{
		// Only the first instance registers itself; any later instance leaves the shared one in
		// place and starts nothing.
		if( null == m_AssetBundleMgr) {

			// Keeps the manager, and the bundle objects parented under it, alive across scene
			// loads.
			DontDestroyOnLoad( gameObject );

			m_AssetBundleMgr = this;
			this.completeLoad = false;

			this.StartCoroutineEx( "WaitingLoading" );
		}
	}

	private IEnumerator WaitingLoading()
	{
		// Passes at once when there is no Patcher; otherwise it waits until
		// Patcher.instance.completeLoad is true.
		yield return new Ev.WaitForCondition( () => { 

			if( null != Patcher.instance ) {
				return  Patcher.instance.completeLoad;
			}
					
			return true;
		});

		if( DebugMessage == true ) {
			DebugFileLogger.Log( "WaitingLoading OK" );
			DebugFileLogger.Log( "Load XML" );
		}

		this.completeLoad = true;

		if( this.DebugMessage == true ) {
			DebugFileLogger.Log( "AssetBundleMgr Ready" );
		}

		yield break;
	}
	
	void OnApplicationQuit()
	{
		m_AssetBundleMgr = null;
		// Only empties the registry; each AssetBundleEx releases its own bundle in its own
		// OnApplicationQuit.
		m_AssetBundles.Clear();
	}

	////////////////////////////////////////////////////////////////
	// func

	/// <summary>
	/// 에셋번들이 있는지 체크한다 
	/// </summary>
	/// <param name="assetBundleName"></param>
	/// <returns></returns>
	public bool HasAssetbundle( string assetBundleName )
	{
		// Checks for the file on disk using the path variant selected by false, whether or not the
		// bundle is registered.
		string fileName = PathMgr.instance.GetAssetBundlePath( false ) + assetBundleName + ".unity3d";

		FileInfo fileInfo = new FileInfo( fileName );

		return ( fileInfo.Exists );
	}

	/// <summary>
	/// 어셋 번들이 있는지 체크한다 
	/// </summary>
	/// <param name="assetBundleName"></param>
	/// <returns></returns>
	public bool IsAssetBundle( string assetBundleName )
	{
		if( string.IsNullOrEmpty( assetBundleName ) == true ) {
			return( false );
		}		

		// True for a registered name even while it is still loading or after its load failed.
		if( m_AssetBundles.ContainsKey( assetBundleName ) == true ) {
			return( true );
		}
		
		return( false );
	}

	/// <summary>
	/// 에셋 번들 안에 에셋이 있는지 체크한다 
	/// </summary>
	/// <returns>
	/// The asset.
	/// </returns>
	public bool IsAsset( string assetBundleName, string assetName )
	{		
		if( string.IsNullOrEmpty( assetBundleName ) == true ) {
			return( false );
		}	
		
		if( string.IsNullOrEmpty( assetName ) == true ) {
			return( false );
		}	
	
		if( m_AssetBundles.ContainsKey( assetBundleName ) == false ) {
			return( false );
		}

		// Reflects the AssetBundleEx cache, so it is false for assets in the bundle that GetAsset
		// has not fetched yet.
		return( m_AssetBundles[assetBundleName].IsAsset( assetName ) );
	}
	
	/// <summary>
	/// 이미 로딩되어 준비되었는가?
	/// </summary>
	/// <param name="assetBundleName"></param>
	/// <returns></returns>
	public bool IsReadyAsset( string assetBundleName )
	{
		if( string.IsNullOrEmpty( assetBundleName ) == true ) {
			return( false );
		}

		// A name never loaded, or already unloaded, returns false.
		if( m_AssetBundles.ContainsKey( assetBundleName ) == false ) {
			return( false );
		}

		return m_AssetBundles[assetBundleName].IsReadyAsset();
	}

	public bool IsLoadFaieldAsset( string assetBundleName )
	{
		if( this.DebugMessage == true ) {
			DebugFileLogger.Log( "[AssetBundleMgr.GetAsset] " + assetBundleName );
		}

		// Empty or unregistered names report true, the same as a failed load.
		if( string.IsNullOrEmpty( assetBundleName ) == true ) {
			DebugFileLogger.LogError( "string.IsNullOrEmpty(assetBundleName)" );
			return( true );
		}

		if( m_AssetBundles.ContainsKey( assetBundleName ) == false ) {
			DebugFileLogger.LogError( "false == m_AssetBundles.ContainsKey( assetBundleName )" );
			return( true );
		}

		AssetBundleEx assetBundleEx = m_AssetBundles[assetBundleName];
		if( null == assetBundleEx ) {
			return( true );
		}

		return assetBundleEx.loadFailed;
	}

	/// <summary>
	/// assetname
	/// </summary>
	/// <param name="assetBundleName"></param>
	/// <param name="assetName"></param>
	/// <param name="assetType"></param>
	/// <returns></returns>
	public UnityEngine.Object GetAsset( string assetBundleName, string assetName, System.Type assetType )
	{
		if( this.DebugMessage == true ) {
			DebugFileLogger.Log( "[AssetBundleMgr.GetAsset] " + assetBundleName + " " + assetName );
		}
		
		if( string.IsNullOrEmpty( assetBundleName ) == true ) {
			DebugFileLogger.LogError( "string.IsNullOrEmpty(assetBundleName)" );
			return( null );
		}
		
		if( string.IsNullOrEmpty( assetName ) == true ) {
			DebugFileLogger.LogError( "string.IsNullOrEmpty(assetName)" );
			return( null );
		}

		// No load is started here: an unregistered bundle gives null, and a registered one that is
		// still downloading gives null from AssetBundleEx.GetAsset without an error.
		if( m_AssetBundles.ContainsKey( assetBundleName ) == false ) {
			DebugFileLogger.LogError( "false == m_AssetBundles.ContainsKey( assetBundleName ) " + assetBundleName );
			return( null );
		}

		AssetBundleEx assetBundleEx = m_AssetBundles[assetBundleName];
		if( null == assetBundleEx ) {

			assetBundleEx = this.Load( assetBundleName );
			if( null == assetBundleEx ) {

				DebugFileLogger.LogError( "null == assetBundleEx " + assetBundleName );
				return( null );
			}
		}
			
		UnityEngine.Object asset = assetBundleEx.GetAsset( assetName, assetType );
		if( null != asset ) {

			if( this.DebugMessage == true ) {
				DebugFileLogger.Log( "[AssetBundleMgr.GetAsset] " + assetBundleName + " " + assetName + " OK" );
			}
		}

		return( asset );
	}

	/// <summary>
	/// Waits until the bundle exists and then fetches the asset; the result is only logged, not
	/// passed back to any caller.
	/// </summary>
	private IEnumerator WaitingLoadingComplete( AssetBundleEx assetBundleEx, string assetName, System.Type assetType )
	{
		yield return new Ev.WaitForCondition( () => { 

			return assetBundleEx.IsReadyAsset();
		});

		UnityEngine.Object result = assetBundleEx.GetAsset( assetName, assetType );
		if( null != result ) {

			if( this.DebugMessage == true ) {
				DebugFileLogger.Log( "[AssetBundleMgr.GetAsset] " + assetBundleEx.assetName + " " + assetName + " OK" );
			}
		}

		yield break;
	}

	public AssetBundleEx Load( string assetBundleName )
	{		
		if( string.IsNullOrEmpty( assetBundleName ) == true ) {
			DebugFileLogger.LogError( "string.IsNullOrEmpty(assetBundleName)" );
			return( null );
		}

		// A repeated name returns the existing component, even one whose load failed, so a failed
		// bundle is not loaded again until it is unloaded.
		if( m_AssetBundles.ContainsKey( assetBundleName ) == true ) {
			return( m_AssetBundles[assetBundleName] );
		}
		
		GameObject newAssetbundle = new GameObject( assetBundleName );
		if( null == newAssetbundle ) {
				
			DebugFileLogger.LogError( "null == newAssetbundle" );
			return( null );
		}
				
		// Parenting under the manager keeps the bundle object alive across scene loads together
		// with the manager.
		newAssetbundle.transform.parent = this.transform;
				
		AssetBundleEx assetBundleEx = newAssetbundle.AddComponent<AssetBundleEx>();
		if( null == assetBundleEx ) {
			
			DebugFileLogger.LogError( "null == assetBundleEx" );
			return null;
		}

		// Initialize starts the download, and the entry is added right after, before any of the
		// download has finished.
		assetBundleEx.Initialize( assetBundleName );
		m_AssetBundles.Add( assetBundleName, assetBundleEx );
	
		return( assetBundleEx );
	}
	
	/// <summary>
	/// Loads the bundle and waits until it is ready or has failed. GameMain.completeBundleLoading
	/// is false while it waits.
	/// </summary>
	public IEnumerator DownLoadWWW( string assetBundleName )
	{
		GameMain.instance.completeBundleLoading = false;

		// With an empty name Load returns null, so the flag goes back to true without any wait.
		AssetBundleEx assetBundleEx = this.Load( assetBundleName );
		if( null != assetBundleEx ) {

			yield return new Ev.WaitForCondition( () => { 

				return assetBundleEx.IsReadyAsset() || assetBundleEx.loadFailed;
			});
		}

		GameMain.instance.completeBundleLoading = true;
	}

	/// <summary>
	/// The bundle's main asset, which carries the bundle's name.
	/// </summary>
	public UnityEngine.Object GetAssetBundle( string assetBundleName )
	{
		// For the bundle cha_hero it asks that bundle for a GameObject that is also named
		// cha_hero.
		return( this.GetAsset( assetBundleName, assetBundleName, typeof( GameObject ) ) );
	}

	public void UnLoad( string assetBundleName )
	{
		if( string.IsNullOrEmpty( assetBundleName ) == true ) {
			DebugFileLogger.LogError( " string.IsNullOrEmpty(assetBundleName ) " );
			return;
		}
		
		if( m_AssetBundles.ContainsKey( assetBundleName ) == false ) {
			return;
		}

		AssetBundleEx assetBundleEx = m_AssetBundles[assetBundleName];
		if( null == assetBundleEx ) {
			DebugFileLogger.LogError( "null == assetBundle" );
			return;
		}
			
		// Release with its default argument unloads the bundle's loaded objects as well.
		// Destroying the GameObject then runs OnDestroy, whose second Release finds nothing left
		// to do.
		assetBundleEx.Release();
			
		m_AssetBundles.Remove( assetBundleName );
			
		DestroyImmediate( assetBundleEx.gameObject );
	}

	public void UnLoadWebStream() {
		var assets_names = new List<string>();

		// The names are copied first because UnLoad removes entries, and removing from the
		// dictionary while enumerating it would throw.
		foreach (var i in m_AssetBundles) {
			assets_names.Add (i.Key);
		}
		// Passing false frees every bundle but keeps the objects already taken from them in
		// memory.
		assets_names.Each( x => UnLoad( x, false ) );
	}

	public void UnLoad( string assetBundleName, bool unloadParams )
	{
		if( string.IsNullOrEmpty( assetBundleName ) == true ) {
			DebugFileLogger.LogError( " string.IsNullOrEmpty(assetBundleName ) " );
			return;
		}

		if( m_AssetBundles.ContainsKey( assetBundleName ) == false ) {
			return;
		}

		AssetBundleEx assetBundleEx = m_AssetBundles[assetBundleName];
		if( null == assetBundleEx ) {
			DebugFileLogger.LogError( "null == assetBundle" );
			return;
		}
			
		// Same steps as the one-argument overload, except that the caller decides whether loaded
		// objects are unloaded.
		assetBundleEx.Release( unloadParams );
			
		m_AssetBundles.Remove( assetBundleName );
			
		DestroyImmediate( assetBundleEx.gameObject );
		
	}

	public void UnLoad( AssetBundleTypes assetBundleType, AssetBundleSubTypes assetBundleSubType, bool unloadParams = true )
	{
		if( null == m_AssetBundles ) {

			DebugFileLogger.LogError( "m_AssetBundles == null" );
			return;
		}

		// An empty registry is logged as an error and nothing is unloaded.
		if( 0 == m_AssetBundles.Count ) {

			DebugFileLogger.LogError( "m_AssetBundles.Count == 0" );
			return;
		}

		switch( assetBundleType ) {

		case AssetBundleTypes.Character:
		{
			// ToList takes a snapshot of the matching names before UnLoad removes them from the
			// dictionary.
			List<string> assets_names = m_AssetBundles.Select( x => x.Key ).Where( x => x.StartsWith( "cha_" ) ).ToList();

			assets_names.Each( x => UnLoad( x, unloadParams ) );

			assets_names.Clear();
		}
			break;

		case AssetBundleTypes.Effect:
		{
			List<string> assets_names = m_AssetBundles.Select( x => x.Key ).Where( x => x.StartsWith( "eff_" ) ).ToList();

			assets_names.Each( x => UnLoad( x, unloadParams ) );

			assets_names.Clear();
		}
			break;

		case AssetBundleTypes.Sound:
		{
			List<string> assets_names = m_AssetBundles.Select( x => x.Key ).Where( x => x.StartsWith( "snd_" ) ).ToList();

			assets_names.Each( x => UnLoad( x, unloadParams ) );
			
			assets_names.Clear();
		}
			break;

		case AssetBundleTypes.GUI:
		{
			List<string> assets_names = m_AssetBundles.Select( x => x.Key ).Where( x => x.StartsWith( "gui_" ) ).ToList();

			assets_names.Each( x => UnLoad( x, unloadParams ) );
			
			assets_names.Clear();
		}
			break;
		
		case AssetBundleTypes.Map:
		{
			// Matching is by prefix only, so map_rnd_3 falls under Map and not Round, because it
			// starts with map_.
			List<string> assets_names = m_AssetBundles.Select( x => x.Key ).Where( x => x.StartsWith( "map_" ) ).ToList();

			assets_names.Each( x => UnLoad( x, unloadParams ) );
			
			assets_names.Clear();
		}
			break;

		case AssetBundleTypes.Round:
		{
			List<string> assets_names = m_AssetBundles.Select( x => x.Key ).Where( x => x.StartsWith( "rnd_" ) ).ToList();

			assets_names.Each( x => UnLoad( x, unloadParams ) );
			
			assets_names.Clear();
		}
			break;

		case AssetBundleTypes.XML:
		{
			List<string> assets_names = m_AssetBundles.Select( x => x.Key ).Where( x => x.StartsWith( "xml_" ) ).ToList();

			assets_names.Each( x => UnLoad( x, unloadParams ) );
			
			assets_names.Clear();
		}
			break;
			
		case AssetBundleTypes.All:
		{
			List<string> assets_names = m_AssetBundles.Select( x => x.Key ).ToList();

			assets_names.Each( x => UnLoad( x ) );
		}		
			break;
		}
	}

}
