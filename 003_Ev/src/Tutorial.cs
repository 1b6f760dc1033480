/*
 * Runs a tutorial as an ordered sequence of named TutorialState components. Load creates one child
 * GameObject per state entry in the tutorial info and appends the state's name and component to
 * two parallel lists. Initialize turns those lists into a name lookup and enters the first state.
 * SetState leaves the current state, enters the new one and starts its Loop coroutine, and
 * NextState walks the key list in order and reports completion to TutorialMgr after the last
 * state.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;

public class Tutorial : MonoBehaviour
{
    [SerializeField]
    protected bool m_Initialize = false;

    protected UITutorial m_TutorialRoot = null;

    [SerializeField]
    TutorialInfo.Tutorial m_TutorialInfo = null;

    TutorialState currentState = null;

    protected Dictionary<string, TutorialState> m_TutorialStates = new Dictionary<string, TutorialState>();

    /// <summary>
    /// Parallel to m_ValueTutorialState: the key at index i names the state at index i, and list
    /// order is the order NextState follows.
    /// </summary>
    [HideInInspector]
    public List<string> m_keyStrings = new List<string>();

    [HideInInspector]
    public List<TutorialState> m_ValueTutorialState = new List<TutorialState>();

    public string currentStateName = string.Empty;

    public bool isInitialize
    {
        get
        {
            return m_Initialize;
        }
    }

    public UITutorial root
    {
        get
        {
            return m_TutorialRoot;
        }
    }

    public TutorialInfo.Tutorial tutorialInfo
    {
        get
        {
            return m_TutorialInfo;
        }
    }

    public virtual void Initialize( UITutorial tutorialRoot )
    {
        if( null == tutorialRoot ) {
            DebugFileLogger.LogError( "null == tutorialRoot" );
            return;
        }

        if( false == SetTutorialStates() ) {
            DebugFileLogger.LogError( "false == SetTutorialStates()" );
            return;
        }

        // The root is stored before SetState so that the first state's OnEnter can already reach
        // it through root.
        m_TutorialRoot = tutorialRoot;

        // At least one state must have been loaded, since the first key is read directly.
        string firstTutorialStateName = m_keyStrings[0];
        SetState( firstTutorialStateName );
        m_Initialize = true;
    }

    public virtual void Release()
    {
        if( null != m_TutorialStates ) {
            m_TutorialStates.Clear();
            m_TutorialStates = null;
        }

        if( null != m_keyStrings ) {
            m_keyStrings.Clear();
            m_keyStrings = null;
        }

        if( null != m_ValueTutorialState ) {
            m_ValueTutorialState.Clear();
            m_ValueTutorialState = null;
        }

        currentStateName = string.Empty;
        m_Initialize = false;
        currentState = null;

        m_TutorialInfo = null;
    }

    public void SetState( string name )
    {
        if( string.IsNullOrEmpty( name ) ) {
            DebugFileLogger.LogError( "name is null or empty" );
            return;
        }

        TutorialState tutorial = null;
        // An unknown name is logged and the current state keeps running.
        if( false == m_TutorialStates.TryGetValue( name, out tutorial ) ) {
            DebugFileLogger.LogError( "false == m_TutorialStates.TryGetValue( name, out tutorial )" );
            return;
        }

        if( null != currentState ) {
            currentState.OnLeave();
        }

        currentState = tutorial;
        currentStateName = name;
        currentState.OnEnter( this );
        // The entered state's Loop coroutine is started by name on the state component itself.
        CoroutineEx.StartCoroutineEx( currentState, "Loop" );
    }

    public void NextState()
    {
        // With no current state the index starts at 0, so the move goes to the second key, not the
        // first.
        int currentIndex = 0;
        if( null != currentState ) {
            currentIndex = -1;
            currentIndex = m_keyStrings.FindIndex( ( x ) => x == currentStateName );
        }

        // A currentStateName missing from the key list makes FindIndex return -1.
        if( 0 > currentIndex ) {
            DebugFileLogger.LogError( "0 > currentIndex" );
            return;
        }

        // Example: with keys A, B, C and current state B, FindIndex gives 1 and C is entered; from
        // C, nextIndex 3 reaches the count, so C is left and TutorialMgr completes the tutorial.
        int nextIndex = currentIndex + 1;
        if( nextIndex >= m_keyStrings.Count() ) {
            currentState.OnLeave();
            DebugFileLogger.Log( "current is Last State " );

            TutorialMgr.instance.CompleteTutorial();
            return;
        }

        SetState( m_keyStrings[nextIndex] );
    }

    public void RevertState()
    {
        // Re-enters the first state, calling OnLeave and OnEnter even if that state is already
        // current.
        SetState( m_keyStrings[0] );
    }

    public void Hide()
    {
        if( null == m_TutorialRoot ) {
            return;
        }
        m_TutorialRoot.gameObject.SetActive( false );
    }

    public void Show()
    {
        if( null == m_TutorialRoot ) {
            return;
        }
        m_TutorialRoot.gameObject.SetActive( true );
    }

    public void NextStep()
    {
        if( null == currentState ) {
            DebugFileLogger.LogError( "null == currentState" );
            return;
        }
        currentState.NextStep();
    }

    public void Load( TutorialInfo.Tutorial tutorialInfo )
    {
        if( null == tutorialInfo ) {
            DebugFileLogger.LogError( "null == skillInfo" );
            return;
        }

        m_TutorialInfo = tutorialInfo;

        GameObject newTutorialStateObject = null;
        TutorialState newTutorialState = null;
        int addCount = 0;

        tutorialInfo.tutorialStates.Each( ( x ) => {
            // Child objects are named with a running count and the state name, so the first added
            // state X becomes 0_X; the count rises only for states that were created.
            newTutorialStateObject = new GameObject( addCount.ToString() + "_" + x.Value.tutorialStateName );
            newTutorialStateObject.transform.parent = transform;

            if( null != newTutorialStateObject ) {
                // The component type is looked up by name as TUS plus the state name; if no such
                // TutorialState type exists, the entry is logged and skipped, and the empty child
                // object stays under this transform.
                newTutorialState = newTutorialStateObject.AddComponent( "TUS" + x.Value.tutorialStateName ) as TutorialState;

                if( null != newTutorialState ) {
                    newTutorialState.tutorialName = ( string )x.Value.tutorialStateName;
                    addCount++;

                    m_keyStrings.Add( x.Value.tutorialStateName );
                    m_ValueTutorialState.Add( newTutorialState );
                } else {
                    DebugFileLogger.LogError( "Not Exist TUS" + x.Value.tutorialStateName );
                }
            }
        } );
    }

    bool SetTutorialStates()
    {
        if( m_keyStrings.Count() != m_ValueTutorialState.Count() ) {
            DebugFileLogger.LogError( "Not Match key Value Number" );
            return false;
        }

        int count = m_keyStrings.Count();

        for( int i = 0; i < count; i++ ) {
            if( string.IsNullOrEmpty( m_keyStrings[i] ) ) {
                DebugFileLogger.LogError( m_keyStrings[i] + " is null or empty" );
                return false;
            }

            if( null == m_ValueTutorialState[i] ) {
                DebugFileLogger.LogError( "m_ValueTutorialState[i] : " + i );
                return false;
            }

            // Dictionary.Add throws on a duplicate name, so every state name must be unique.
            m_TutorialStates.Add( m_keyStrings[i], m_ValueTutorialState[i] );
        }
        return true;
    }
}
