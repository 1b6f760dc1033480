/*
 * Plays a timed prologue. A coroutine steps through six image stages and fifteen text stages on
 * fixed waits. On every GUI call, OnGUI turns the current stages into a source rectangle on one
 * texture and into four label texts. The coroutine only writes the stage fields and the starting
 * values of the two moving stages; OnGUI advances the pan and zoom and draws the texture slice.
 * When the last wait ends, the coroutine sets clearflag, hides PrologueObj and switches the game
 * state to Waiting, and from then on OnGUI only keeps the object hidden.
 */
using UnityEngine;
using System.Collections;
using Ev;

public class PrologueDirect : MonoBehaviour {
    
    public GameObject PrologueObj;
    public GameObject PrologueImage;
    public GameObject text1;
    public GameObject text2;
    public GameObject text3;
    public GameObject text4;
    /// <summary>
    /// Locale string ids, one per text stage: TextStepN reads index N-1, so TextStep5 reads index
    /// 4.
    /// </summary>
    int[] m_PrologueTextTable               = new int[]{ 8910001, 8910002, 8910003, 8910004, 8910005, 8910006, 8910007, 8910008,
                                                         8910009, 8910010, 8910011, 8910012, 8910013, 8910014, 8910015};
	private Texture  m_TileTexture;
    /// <summary>
    /// Source rectangle in texture pixels. m_Vertical and m_Horizontal become its x and y, and the
    /// two zoom fields its width and height, each divided by m_TextureSize in OnGUI.
    /// </summary>
    private float m_Vertical                = 0.0f;
    private float m_Horizontal              = 384.0f;
    private float m_VerticalZoom            = 512.0f;
    private float m_HorizontalZoom          = 256.0f;
    /// <summary>
    /// While true, OnGUI pans m_Vertical during Step2; m_Zoomflag animates Step5 in the same way.
    /// </summary>
    private bool m_Moveflag                 = false;
    private bool m_Zoomflag                 = false;
    /// <summary>
    /// Texts for the label slots text1 to text4. OnGUI writes them to the labels on every call, so
    /// a slot keeps its text until a stage overwrites or blanks it.
    /// </summary>
    private string m_PrologueText1          = string.Empty;
    private string m_PrologueText2          = string.Empty; 
    private string m_PrologueText3          = string.Empty;
    private string m_PrologueText4          = string.Empty;
    private float m_TextureSize             = 2048.0f; //2048

    /// <summary>
    /// Once true, OnGUI only hides PrologueObj and returns.
    /// </summary>
    public bool clearflag                   = false;

    
    private PrologueState m_PrologueState;
    private PrologueTextState m_PrologueTextState;

    private void Start()
    {
        this.StartCoroutineEx("ChangePrologueState");
    }

    /// <summary>
    /// Image stages read by OnGUI's first switch; Max has no case there.
    /// </summary>
    public enum PrologueState
    {
        Step1,
        Step2,
        Step3,
        Step4,
        Step5,
        Step6,
        Max,
    }

    /// <summary>
    /// Text stages read by OnGUI's second switch, where Max blanks all four slots.
    /// </summary>
    public enum PrologueTextState
    {
        TextStep1,
        TextStep2,
        TextStep3,

        TextStep4,
        TextStep5,
        TextStep6,

        TextStep7,
        TextStep8,

        TextStep9,
        TextStep10,

        TextStep11,
        TextStep12,
        TextStep13,

        TextStep14,
        TextStep15,

        Max
    }

    /// <summary>
    /// The wait arguments sum to 33: 8 for Step1, 7 for Step2, 4 each for Step3 and Step4, 6 for
    /// Step5 and 4 for Step6.
    /// </summary>
    public IEnumerator ChangePrologueState()
    {
        m_PrologueTextState     = PrologueTextState.Max;

        m_PrologueState         = PrologueState.Step1;
        m_PrologueTextState		= PrologueTextState.TextStep1;

        yield return new WaitForSeccond   ( 3.0f );

        
        m_PrologueTextState     = PrologueTextState.TextStep2;
        yield return new WaitForSeccond   ( 2.0f );

        
        m_PrologueTextState     = PrologueTextState.TextStep3;
        yield return new WaitForSeccond   ( 3.0f );

        
        m_PrologueState         = PrologueState.Step2;

        m_PrologueTextState     = PrologueTextState.TextStep4;

		// Starting point of the Step2 pan; OnGUI advances it from here to 768.
		m_Vertical			    = 512.0f;

		m_Moveflag 				= true;

        yield return new WaitForSeccond   ( 2.0f );

        
        m_PrologueTextState     = PrologueTextState.TextStep5;
        yield return new WaitForSeccond   ( 2.0f );

        
        m_PrologueTextState     = PrologueTextState.TextStep6;
        yield return new WaitForSeccond   ( 3.0f );

       
        m_PrologueState         = PrologueState.Step3;

        m_PrologueTextState     = PrologueTextState.TextStep7;
        yield return new WaitForSeccond   ( 2.0f );

        
        m_PrologueTextState     = PrologueTextState.TextStep8;
        yield return new WaitForSeccond   ( 2.0f );

        
        


        m_PrologueState         = PrologueState.Step4;

        m_PrologueTextState     = PrologueTextState.TextStep9;
        yield return new WaitForSeccond   ( 2.0f );

        
        m_PrologueTextState     = PrologueTextState.TextStep10;
        yield return new WaitForSeccond   ( 2.0f );

        

        m_PrologueState         = PrologueState.Step5;

        m_PrologueTextState     = PrologueTextState.TextStep11;

		// Starting rectangle of the Step5 zoom; OnGUI moves it toward 1088 and 32 while shrinking
		// its size.
		m_Vertical		        = 1024.0f;

        m_Horizontal            = 0.0f;

        m_VerticalZoom          = 768.0f;

        m_HorizontalZoom        = 384.0f;

		m_Zoomflag              = true;
		
        yield return new WaitForSeccond   ( 2.0f );

        
        m_PrologueTextState     = PrologueTextState.TextStep12;
        yield return new WaitForSeccond   ( 2.0f );

        
        m_PrologueTextState     = PrologueTextState.TextStep13;
        yield return new WaitForSeccond   ( 2.0f );

        
        m_PrologueState         = PrologueState.Step6;

        m_PrologueTextState     = PrologueTextState.TextStep14;
        yield return new WaitForSeccond   ( 2.0f );

        
        m_PrologueTextState     = PrologueTextState.TextStep15;
        yield return new WaitForSeccond   ( 2.0f );

        // Hides the prologue before the state change.
        Clear();

        //trans waiting
        GameStateMgr.instance.SetState( GameStateTypes.Waiting, true );
    }

    private void Clear()
    {
        clearflag    = true;

        PrologueObj.SetActive( false );

    }


    /// <summary>
    /// Runs on each GUI call. The fixed stages are therefore reapplied every call, and the pan and
    /// zoom advance by deltaTime on each call. After both switches it draws the slice and updates
    /// the four labels.
    /// </summary>
    void OnGUI()
    {
        if( clearflag )
        {
            PrologueObj.SetActive( false );
            return;
        }

        switch(m_PrologueState)
        {
        case
            PrologueState.Step1:
            m_Vertical              = 0.0f;
            m_Horizontal            = 384.0f;
            m_VerticalZoom          = 512.0f;
            m_HorizontalZoom        = 256.0f;
            break;
        case
            PrologueState.Step2:
			if(m_Moveflag)
			{
	            // The bound is checked before adding, so the value can pass 768 by one step; the
	            // next call lands in the else branch and snaps it back to 768. The 256 units at 20
	            // per second take 12.8 seconds of deltaTime at one call per frame.
	            if( 768.0f <= m_Vertical )
	            {
					m_Moveflag			= false;
	            }

	            m_Vertical      += 1.0f * Time.deltaTime * 20;
			}
			else
			{
				m_Vertical				= 768.0f;
			}
            m_Horizontal            = 384.0f;
            m_VerticalZoom          = 512.0f;
            m_HorizontalZoom        = 256.0f;
            break;
        case
            PrologueState.Step3:
            m_Vertical              = 0.0f;
            m_Horizontal            = 128.0f;
            m_VerticalZoom          = 512.0f;
            m_HorizontalZoom        = 256.0f;
            break;
        case
            PrologueState.Step4:
            m_Vertical              = 512.0f;
            m_Horizontal            = 128.0f;
            m_VerticalZoom          = 512.0f;
            m_HorizontalZoom        = 256.0f;
            break;
        case
            PrologueState.Step5:
			if(m_Zoomflag)
			{
				// Both axes stop together: 1088 - 1024 = 64 at 20 per second and 32 - 0 = 32 at 10
				// per second each take 3.2 seconds.
				m_Vertical			+= 1.0f * Time.deltaTime * 20;
				m_Horizontal		+= 1.0f * Time.deltaTime * 10;
	            if( 1088.0f <= m_Vertical )
	            {
	                m_Vertical      = 1088.0f;
	            }
				if( 32.0f <= m_Horizontal)
				{
					m_Horizontal	= 32.0f;
				}

				// The exact comparison works because the clamps above assign exactly 1088 and 32.
				if(1088.0f == m_Vertical && 32.0f == m_Horizontal)
				{
					m_Zoomflag		= false;
				}
				
	            // The size shrinks by 40 and 20 per second with no lower bound. Over the 3.2
	            // seconds it goes from 768 by 384 to about 640 by 320, and it stops once
	            // m_Zoomflag is false.
	            m_VerticalZoom      -= 2.0f * Time.deltaTime * 20;
	            m_HorizontalZoom    -= 1.0f * Time.deltaTime * 20;
	        }
			break;
        case
            PrologueState.Step6:
            m_Vertical              = 1280.0f;
            m_Horizontal            = 384.0f;
            m_VerticalZoom          = 512.0f;
            m_HorizontalZoom        = 256.0f;
            break;
        }
        

        // Stages 4, 7 and 11 start a new page in slot 1 and blank slots 2 to 4. Stage 14 puts its
        // text in slot 2 and blanks the rest. Every other stage adds one line to a slot and keeps
        // what is already shown.
        switch (m_PrologueTextState)
        {
        case
            PrologueTextState.TextStep1:
                
            m_PrologueText2 = GameMain.instance.GetLocaleString( m_PrologueTextTable[0] );
            break;

        case
            PrologueTextState.TextStep2:
            m_PrologueText3 = GameMain.instance.GetLocaleString( m_PrologueTextTable[1] );
            break;

        case
            PrologueTextState.TextStep3:

            m_PrologueText4 = GameMain.instance.GetLocaleString( m_PrologueTextTable[2] );
            break;

        case
            PrologueTextState.TextStep4:

            m_PrologueText1 = GameMain.instance.GetLocaleString( m_PrologueTextTable[3] );

            m_PrologueText2 = string.Empty;
            m_PrologueText3 = string.Empty;
            m_PrologueText4 = string.Empty;
            break;
        case
            PrologueTextState.TextStep5:

            m_PrologueText2 = GameMain.instance.GetLocaleString( m_PrologueTextTable[4] );
            break;

        case
            PrologueTextState.TextStep6:

            m_PrologueText3 = GameMain.instance.GetLocaleString( m_PrologueTextTable[5] );
            break;

        case
            PrologueTextState.TextStep7:

            m_PrologueText1 = GameMain.instance.GetLocaleString( m_PrologueTextTable[6] );

            m_PrologueText2 = string.Empty;
            m_PrologueText3 = string.Empty;
            m_PrologueText4 = string.Empty;
            break;

        case
            PrologueTextState.TextStep8:

            m_PrologueText2 = GameMain.instance.GetLocaleString( m_PrologueTextTable[7] );
            break;

        case
            PrologueTextState.TextStep9:

            m_PrologueText3 = GameMain.instance.GetLocaleString( m_PrologueTextTable[8] );
            break;

        case
            PrologueTextState.TextStep10:

            m_PrologueText4 = GameMain.instance.GetLocaleString( m_PrologueTextTable[9] );
            break;

        case
            PrologueTextState.TextStep11:

            m_PrologueText1 = GameMain.instance.GetLocaleString( m_PrologueTextTable[10] );

            m_PrologueText2 = string.Empty;
            m_PrologueText3 = string.Empty;
            m_PrologueText4 = string.Empty;
            break;

        case
            PrologueTextState.TextStep12:

            m_PrologueText2 = GameMain.instance.GetLocaleString( m_PrologueTextTable[11] );
            break;

        case
            PrologueTextState.TextStep13:

            m_PrologueText3 = GameMain.instance.GetLocaleString( m_PrologueTextTable[12] );
            break;
        case
            PrologueTextState.TextStep14:

            m_PrologueText1 = string.Empty;

            m_PrologueText2 = GameMain.instance.GetLocaleString( m_PrologueTextTable[13] );

            m_PrologueText3 = string.Empty;

            m_PrologueText4 = string.Empty;
            break;

        case
            PrologueTextState.TextStep15:

            m_PrologueText4 = GameMain.instance.GetLocaleString( m_PrologueTextTable[14] );
            break;

        case
            PrologueTextState.Max:

            m_PrologueText1 = string.Empty;

            m_PrologueText2 = string.Empty;

            m_PrologueText3 = string.Empty;

            m_PrologueText4 = string.Empty;
            break;
        }




        // Converts pixels to normalized texture coordinates; in Step1 that gives 0/2048 = 0,
        // 384/2048 = 0.1875, 512/2048 = 0.25 and 256/2048 = 0.125.
        float TileVer           = m_Vertical / m_TextureSize;
        float TileHor           = m_Horizontal / m_TextureSize;
        float TileVerZoom       = m_VerticalZoom / m_TextureSize;
        float TileHorZoom       = m_HorizontalZoom / m_TextureSize;
        
        UISprite textureBg      = PrologueImage.GetComponent<UISprite>();
        

        // Read from the sprite on every call, so the draw uses whatever texture the sprite
        // currently has.
        m_TileTexture           = textureBg.mainTexture;

        // The screen rectangle is set as fractions of the screen; on 1920 by 1080 it is x 240, y
        // 30, width 1440, height 720.
        GUI.DrawTextureWithTexCoords(new Rect(Screen.width * 0.125f, Screen.height * 0.0277777777778f, Screen.width * 0.75f, Screen.height * 0.666666666667f), m_TileTexture, new Rect(TileVer, TileHor, TileVerZoom, TileHorZoom));
        
        UILabel label               = text1.GetComponent<UILabel>();

        label.text                  = m_PrologueText1;

        label                       = text2.GetComponent<UILabel>();

        label.text                  = m_PrologueText2;

        label                       = text3.GetComponent<UILabel>();

        label.text                  = m_PrologueText3;

        label                       = text4.GetComponent<UILabel>();

        label.text                  = m_PrologueText4;
        
    }
}
