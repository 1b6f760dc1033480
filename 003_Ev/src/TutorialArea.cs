/*
 * Holds the XML-mapped tutorial data classes and a singleton manager that runs one tutorial at a
 * time. StartTutorial checks that nothing is running and that the server's complete list still
 * allows the tutorial, then records its name. It then runs LoadTutorial, which loads an asset
 * bundle, instantiates its prefab, takes the Tutorial component and loads the GUI screen named by
 * that tutorial. CompleteTutorial sends the tutorial's numeric ID to the server. On reply, the
 * manager writes the completed names to tutorial.txt and, if asked, tears everything down and
 * fires a one-shot callback. There are two completion records: server IDs decide whether a
 * tutorial may be played, and a list of names is mirrored to the local file.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Data-only classes; each field is tagged with the XML path it maps to, and nothing here checks or
/// orders the int keys of the dictionaries.
/// </summary>
[System.Serializable]
public class TutorialInfo
{
    [XmlOperator.XmlValueSet("/Tutorials")]
    public Dictionary<int, Tutorial> tutorials = new Dictionary<int, Tutorial>();

    [System.Serializable]
    public class Tutorial
    {
        [XmlOperator.XmlAppendedValue("/TutorialName")]
        public string tutorialName = string.Empty;
        [XmlOperator.XmlAppendedValue("/GUIPrefabName")]
        public string guiPrefabName = string.Empty;

        [XmlOperator.XmlValueSet("/TutorialStates")]
        public Dictionary<int, TutorialState> tutorialStates = new Dictionary<int, TutorialState>();

        [System.Serializable]
        public class TutorialState
        {
            [XmlOperator.XmlAppendedValue("/TutorialStateName")]
            public string tutorialStateName = string.Empty;
        }
    }
}

public class TutorialMgr : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// GUI root of the running tutorial, set in OnCompleteLoadTutorial and unloaded and cleared by
    /// StopTutorial.
    /// </summary>
    UIRootEx m_CurrentTutorialRoot = null;
    Tutorial m_Tutorial = null;
    /// <summary>
    /// A non-empty value means a tutorial is running. It is set before loading starts, so a second
    /// StartTutorial during loading is refused. Only StopTutorial and OnApplicationQuit clear it.
    /// </summary>
    string m_CurrentTutorialName = string.Empty;
    /// <summary>
    /// One-shot callback stored by RegisterEvnet, invoked and then cleared in
    /// OnCompleteSendTutorial.
    /// </summary>
    System.Action m_CompleteEvnet = null;

    /// <summary>
    /// IDs received through SetCompleteList or ReflashCompleteList. CheckPlayableTutorial reads
    /// only this list, so the server's list decides whether a tutorial may start.
    /// </summary>
    [UnityEngine.SerializeField]
    System.Collections.Generic.List<int> m_CompleteTutorialList = new System.Collections.Generic.List<int>();
    /// <summary>
    /// Names appended by CompleteTutorial, written one per line by SaveFile and replaced by
    /// LoadFile; repeated names are not filtered.
    /// </summary>
    [UnityEngine.SerializeField]
    System.Collections.Generic.List<string> m_CompleteTutorials = new System.Collections.Generic.List<string>();

    static TutorialMgr m_instance = null;
    /// <summary>
    /// Set by the first instance to run Awake; later instances never register and are not destroyed
    /// here, so this keeps pointing at the first.
    /// </summary>
    public static TutorialMgr instance
    {
        get
        {
            return m_instance;
        }
    }

    public string currentTutorialName
    {
        get
        {
            return m_CurrentTutorialName;
        }
    }

    public Tutorial currentTutorial
    {
        get
        {
            return m_Tutorial;
        }
    }

    /// <summary>
    /// True when no tutorial is running. False from StartTutorial until LoadTutorial assigns
    /// m_Tutorial. After that it follows the Tutorial's own isInitialize flag.
    /// </summary>
    public bool completeLoad
    {
        get
        {
            if( string.IsNullOrEmpty( m_CurrentTutorialName ) ) {
                return true;
            }

            if( null == m_Tutorial ) {
                return false;
            }

            return m_Tutorial.isInitialize;
        }
    }

    void Awake()
    {
        if( null == m_instance ) {
            DontDestroyOnLoad( gameObject );
            m_instance = this;
        }
    }

    /// <summary>
    /// This nulls the ID list; CheckNotExistTutorialFile is the only method here that recreates it.
    /// </summary>
    void OnApplicationQuit()
    {
        m_CurrentTutorialName = string.Empty;
        m_CurrentTutorialRoot = null;
        m_CompleteEvnet = null;
        if( null != m_CompleteTutorialList ) {
            m_CompleteTutorialList.Clear();
            m_CompleteTutorialList = null;
        }
    }

    /// <summary>
    /// The checks run in a fixed order: a non-empty name, then no tutorial running, then the
    /// tutorial is playable. Only after all three pass is the name recorded and loading started.
    /// </summary>
    public void StartTutorial( string tutorialName )
    {
        if( string.IsNullOrEmpty( tutorialName ) ) {
            DebugFileLogger.LogError( "tutorialName is null or empty" );
            return;
        }

        if( false == string.IsNullOrEmpty( m_CurrentTutorialName ) ) {
            DebugFileLogger.Log( "Exist Play Tutorial" );
            return;
        }

        if( false == CheckPlayableTutorial( tutorialName ) ) {
            return;
        }

        m_CurrentTutorialName = tutorialName;
        // The coroutine is started by name through CoroutineEx, so renaming LoadTutorial means
        // changing this string as well.
        CoroutineEx.StartCoroutineEx( this, "LoadTutorial" );
    }

    IEnumerator LoadTutorial()
    {
        // For example, the name ChnForceTutoOne loads bundle xml_tu_ChnForceTutoOne and asset
        // ChnForceTutoOne. StopTutorial builds the same bundle name to unload it.
        string tutorialXMLObjectAssetBundleName = "xml_tu_" + m_CurrentTutorialName;
        yield return new Ev.WaitForLoadAssetBundle( tutorialXMLObjectAssetBundleName, m_CurrentTutorialName, typeof( GameObject ) );

        GameObject tutorialInfoObjectPrefab = AssetBundleMgr.instance.GetAsset( tutorialXMLObjectAssetBundleName, m_CurrentTutorialName, typeof( GameObject ) ) as GameObject;

        if( null == tutorialInfoObjectPrefab ) {
            DebugFileLogger.LogError( "null == tutorialInfoObjectPrefab" );
            yield break;
        }

        var tutorialInfoObject = Instantiate( tutorialInfoObjectPrefab ) as GameObject;
        if( null == tutorialInfoObject ) {
            DebugFileLogger.LogError( "null == tutorialInfoObject" );
            yield break;
        }

        // Instantiate adds a (Clone) suffix to the copy's name; copying the prefab's name back
        // drops that suffix.
        tutorialInfoObject.name = tutorialInfoObjectPrefab.name;
        // Parenting under the manager, whose object is kept across scene loads, lets the tutorial
        // object survive scene changes too.
        tutorialInfoObject.transform.parent = transform;

        Tutorial tempTutorial = tutorialInfoObject.GetComponent<Tutorial>();
        if( null == tempTutorial ) {
            DebugFileLogger.LogError( "null == tempTutorial" );
            yield break;
        }

        // From here on completeLoad reports the Tutorial's isInitialize flag instead of false.
        m_Tutorial = tempTutorial;

        // The steps act on the screen's objects as they enter, so they start once GUIMgr has initialized the screen.
        GUIMgr.instance.Load( m_Tutorial.tutorialInfo.guiPrefabName, () => {
            OnCompleteLoadTutorial( GUIMgr.instance.GetRoot( m_Tutorial.tutorialInfo.guiPrefabName ) );
        } );
    }

    /// <summary>
    /// The root is stored before the other checks. That way StopTutorial can still unload the
    /// screen even when m_Tutorial is missing or the root is not a UITutorial.
    /// </summary>
    void OnCompleteLoadTutorial( UIRootEx uiRoot )
    {
        if( null == uiRoot ) {
            DebugFileLogger.LogError( "null == uiRoot" );
            return;
        }

        m_CurrentTutorialRoot = uiRoot;

        if( null == m_Tutorial ) {
            DebugFileLogger.LogError( "null == m_Tutorial" );
            return;
        }

        if( uiRoot is UITutorial ) {
            m_Tutorial.Initialize( ( UITutorial )m_CurrentTutorialRoot );
        } else {
            DebugFileLogger.LogError( "uiroot is invaild " );
        }
    }

    /// <summary>
    /// The order matters here. The screen and the shared tutorial atlas are unloaded first, then
    /// the Tutorial is released and destroyed, and then its bundle is unloaded. The bundle name is
    /// built from m_CurrentTutorialName, so clearing the name must stay last. With nothing running,
    /// the call only clears the name.
    /// </summary>
    public void StopTutorial()
    {
        if( null != m_CurrentTutorialRoot ) {
            GUIMgr.instance.UnLoadAtlas( "tutorial" );
            GUIMgr.instance.UnLoad( m_CurrentTutorialRoot );
            m_CurrentTutorialRoot = null;
        }

        if( null != m_Tutorial ) {
            m_Tutorial.Release();
            DestroyImmediate( m_Tutorial.gameObject );
            m_Tutorial = null;

            AssetBundleMgr.instance.UnLoad( "xml_tu_" + m_CurrentTutorialName );
        }

        m_CurrentTutorialName = string.Empty;
    }

    /// <summary>
    /// The name is added to the local list before the server replies. When stop is true, the reply
    /// tears the tutorial down and fires the callback; when it is false, the reply only saves the
    /// file and the tutorial keeps running.
    /// </summary>
    public void CompleteTutorial( bool stop = true )
    {
        if( string.IsNullOrEmpty( m_CurrentTutorialName ) ) {
            DebugFileLogger.LogError( "m_CurrentTutorialName is null or empty" );
            return;
        }

        m_CompleteTutorials.Add( m_CurrentTutorialName );
        ServeCompletTutoril( m_CurrentTutorialName, stop );
    }

    /// <summary>
    /// Returns true when the tutorial is still playable. It returns false if
    /// the name is empty, is not in TutorialNames, or its ID is already in the server's complete
    /// list.
    /// </summary>
    public bool CheckPlayableTutorial( string tutorialName )
    {
        if( string.IsNullOrEmpty( tutorialName ) ) {
            DebugFileLogger.LogError( "tutorialName is null or empty" );
            return false;
        }

        // Enum.IsDefined with a string matches member names exactly, case included, so for example
        // chnforcetutoone is rejected.
        if( false == System.Enum.IsDefined( typeof( TutorialNames ), tutorialName ) ) {
            DebugFileLogger.LogError( "false == Enum.IsDefined(typeof(TutorialNames), tutorialName )" );
            return false;
        }

        TutorialNames tutorialID = ( TutorialNames )System.Enum.Parse( typeof( TutorialNames ), tutorialName );

        int ID = ( int )tutorialID;
        if( m_CompleteTutorialList.Contains( ID ) ) {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Each name is written followed by a newline using Encoding.Default, so the names A and B
    /// become A\nB\n. An empty list writes nothing and leaves any existing file unchanged.
    /// </summary>
    void SaveFile()
    {
        if( 0 == m_CompleteTutorials.Count() ) {
            DebugFileLogger.LogError( "0 == m_CompleteTutorials.Count()" );
            return;
        }

        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        m_CompleteTutorials.Each( ( _n ) => {
            string str = string.Format( "{0}\n", _n );
            sb.Append( str );
        } );

        var data = System.Text.Encoding.Default.GetBytes( sb.ToString() );
        if( null == data ) {
            DebugFileLogger.LogError( "null == data" );
            return;
        }

        if( null == PathMgr.instance ) {
            DebugFileLogger.LogError( "null == PathMgr.instance" );
            return;
        }

        string assetBundlePath = PathMgr.instance.GetAssetBundlePath( false );
        if( string.IsNullOrEmpty( assetBundlePath ) ) {
            DebugFileLogger.LogError( "assetBundlePath is null or empty" );
            return;
        }

        string tutorialFilePath = string.Format( "{0}tutorial.txt", assetBundlePath );
        if( string.IsNullOrEmpty( tutorialFilePath ) ) {
            DebugFileLogger.LogError( "tutorialFilePath is null or empty" );
            return;
        }

        // OpenOrCreate writes from the start of the file without truncating it, so bytes past the
        // new data's length in an older, longer file stay in place.
        System.IO.FileStream filePtr = new System.IO.FileStream( tutorialFilePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite );
        if( null != filePtr ) {
            filePtr.Write( data, 0, data.Length );
            filePtr.Close();
        }
    }

    /// <summary>
    /// A non-empty list is appended to the IDs already held rather than replacing them, while an
    /// empty list clears them. Repeated calls can therefore hold duplicate IDs, which Contains
    /// handles correctly.
    /// </summary>
    public void SetCompleteList( List<int> tutorialList )
    {
        if( null == tutorialList ) {
            DebugFileLogger.LogError( "null == tutorialList" );
            return;
        }

        if( tutorialList.Count() <= 0 ) {
            DebugFileLogger.Log( "Recieved Tutorial Zero" );
            // clear
            m_CompleteTutorialList.Clear();
            return;
        }

        m_CompleteTutorialList.AddRange( tutorialList );
    }

    /// <summary>
    /// This looks only at the in-memory ID list, not at tutorial.txt. It returns true when the list
    /// is null, recreating it first, or when the list is empty.
    /// </summary>
    public bool CheckNotExistTutorialFile()
    {
        if( null == m_CompleteTutorialList ) {
            m_CompleteTutorialList = new List<int>();
            return true;
        }

        if( 0 >= m_CompleteTutorialList.Count() ) {
            return true;
        }

        return false;
    }

    /// <summary>
    /// A missing file returns quietly and leaves the name list untouched. Otherwise the list is
    /// replaced with the file's lines.
    /// </summary>
    public void LoadFile()
    {
        if( null == PathMgr.instance ) {
            DebugFileLogger.LogError( "null == PathMgr.instance" );
            return;
        }

        string assetBundlePath = PathMgr.instance.GetAssetBundlePath( false );
        if( string.IsNullOrEmpty( assetBundlePath ) ) {
            DebugFileLogger.LogError( "assetBundlePath is null or empty" );
            return;
        }

        string tutorialFilePath = string.Format( "{0}tutorial.txt", assetBundlePath );
        if( string.IsNullOrEmpty( tutorialFilePath ) ) {
            DebugFileLogger.LogError( "tutorialFilePath is null or empty" );
            return;
        }

        System.IO.FileInfo fileInfo = new System.IO.FileInfo( tutorialFilePath );
        if( false == fileInfo.Exists ) {
            return;
        }

        System.IO.FileStream filePtr = new System.IO.FileStream( tutorialFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read );
        if( null == filePtr ) {
            DebugFileLogger.LogError( "null == filePtr" );
            return;
        }

        byte[] data = new byte[filePtr.Length];
        filePtr.Read( data, 0, ( int )filePtr.Length );
        filePtr.Close();

        if( null == data ) {
            DebugFileLogger.LogError( "null == data" );
            return;
        }

        string tutorialString = System.Text.Encoding.Default.GetString( data );

        if( string.IsNullOrEmpty( tutorialString ) ) {
            DebugFileLogger.Log( "tutorialString is null or empty" );
            return;
        }

        // This splits on the newline character, so A\nB\n gives A, B and an empty last piece,
        // which the loop below skips.
        string[] lines = tutorialString.Split( new char[]{ ( "\n" )[0] } );

        if( null == lines || 0 == lines.Count() ) {
            DebugFileLogger.LogError( "lines == null || lines.Count() == 0" );
            return;
        }

        if( null == m_CompleteTutorials ) {
            m_CompleteTutorials = new List<string>();
        }

        m_CompleteTutorials.Clear();
        lines.Each( ( _n ) => {
            if( false == string.IsNullOrEmpty( _n ) ) {
                m_CompleteTutorials.Add( _n );
            }
        } );
    }

    /// <summary>
    /// The name list is cleared only when the file exists; with no file, both the list and the disk
    /// stay as they are.
    /// </summary>
    public void DeleteFile()
    {
        if( null == PathMgr.instance ) {
            DebugFileLogger.LogError( "null == PathMgr.instance" );
            return;
        }

        string assetBundlePath = PathMgr.instance.GetAssetBundlePath( false );
        if( string.IsNullOrEmpty( assetBundlePath ) ) {
            DebugFileLogger.LogError( "assetBundlePath is null or empty" );
            return;
        }

        string tutorialFilePath = string.Format( "{0}tutorial.txt", assetBundlePath );
        if( string.IsNullOrEmpty( tutorialFilePath ) ) {
            DebugFileLogger.LogError( "tutorialFilePath is null or empty" );
            return;
        }

        System.IO.FileInfo fileInfo = new System.IO.FileInfo( tutorialFilePath );
        if( false == fileInfo.Exists ) {
            DebugFileLogger.Log( "false == assetBundlePathFileInfo.Exists" );
            return;
        }

        m_CompleteTutorials.Clear();
        System.IO.File.Delete( tutorialFilePath );
    }

    /// <summary>
    /// Passing null keeps the current callback; a non-null one replaces any earlier callback, so
    /// only one is held at a time.
    /// </summary>
    public void RegisterEvnet( System.Action finish = null )
    {
        if( null != finish ) {
            m_CompleteEvnet = finish;
        }
    }

    /// <summary>
    /// This does the same name validation as CheckPlayableTutorial, then sends the enum's int value
    /// as the completed ID. The ID is not added to m_CompleteTutorialList, so CheckPlayableTutorial
    /// keeps returning true for this tutorial until the server list is set again.
    /// </summary>
    void ServeCompletTutoril( string tutorialName, bool stop )
    {
        if( string.IsNullOrEmpty( tutorialName ) ) {
            DebugFileLogger.LogError( "tutorialName is null or empty" );
            return;
        }

        if( false == System.Enum.IsDefined( typeof( TutorialNames ), tutorialName ) ) {
            DebugFileLogger.LogError( "false == Enum.IsDefined(typeof(TutorialNames), tutorialName )" );
            return;
        }

        TutorialNames tutorialID = ( TutorialNames )System.Enum.Parse( typeof( TutorialNames ), tutorialName );

        int ID = ( int )tutorialID;

        DebugFileLogger.Log( "Complete Tutorial : " + ID );

        lego.QCompleteTutorial req = new lego.QCompleteTutorial();
        req.complete_tutorial_id = ID;

        if( stop ) {
            Client.Send( req, OnCompleteSendTutorial );
        } else {
            Client.Send( req, SaveFile );
        }
    }

    /// <summary>
    /// The file is saved before teardown, and the callback runs after StopTutorial and is cleared,
    /// so it fires once per registration.
    /// </summary>
    void OnCompleteSendTutorial()
    {
        SaveFile();
        StopTutorial();

        if( null != m_CompleteEvnet ) {
            m_CompleteEvnet();
            m_CompleteEvnet = null;
        }
    }

    /// <summary>
    /// This replaces the IDs only when the new count differs from the current one. A list of the
    /// same size with different IDs is ignored, and so is an empty list, whereas SetCompleteList
    /// clears on an empty list.
    /// </summary>
    public void ReflashCompleteList( List<int> tutorialList )
    {
        if( null == tutorialList ) {
            DebugFileLogger.LogError( "null == tutorialList" );
            return;
        }

        if( 0 >= tutorialList.Count() ) {
            DebugFileLogger.LogError( "tutorialList.Count(); < 0" );
            return;
        }

        if( tutorialList.Count() == m_CompleteTutorialList.Count() ) {
            DebugFileLogger.LogError( "Not Exist New Complete Tutorial" );
            return;
        }

        m_CompleteTutorialList.Clear();
        m_CompleteTutorialList.AddRange( tutorialList );
    }

    /// <summary>
    /// Because result is true, this is a plain equality test. It is false while loading, before
    /// m_Tutorial is assigned, even when the names match.
    /// </summary>
    public bool IsTutorial( string tutorialName )
    {
        bool result = true;
        return null != currentTutorial && result == currentTutorialName.Equals( tutorialName );
    }

    /// <summary>
    /// Returns -1 when nothing is running. Otherwise the name has already passed the IsDefined
    /// check in StartTutorial before being stored, which is what lets Parse here succeed.
    /// </summary>
    public int GetCurrentTutorialNum()
    {
        if( string.IsNullOrEmpty( currentTutorialName ) ) {
            DebugFileLogger.LogError( "Not Tutorial Playing" );
            return -1;
        }

        TutorialNames tutorialID = ( TutorialNames )System.Enum.Parse( typeof( TutorialNames ), currentTutorialName );
        return ( int )tutorialID;
    }

    /// <summary>
    /// True when any of the six listed tutorials is still playable; evaluation stops at the first
    /// one that is.
    /// </summary>
    public bool NeedForceTutorial()
    {
        return CheckPlayableTutorial( TutorialNames.ChnForceTutoOne.ToString() ) ||
            CheckPlayableTutorial( TutorialNames.ChnForceTutoTwo.ToString() ) ||
            CheckPlayableTutorial( TutorialNames.ChnForceTutoThree.ToString() ) ||
            CheckPlayableTutorial( TutorialNames.ChnForceTutoFive.ToString() ) ||
            CheckPlayableTutorial( TutorialNames.ChnForceTutoSix.ToString() ) ||
            CheckPlayableTutorial( TutorialNames.ChnForceTutoSeven.ToString() );
    }
}
