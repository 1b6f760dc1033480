/*
 * Wraps one movie screen object in static members, so callers play movies without keeping a
 * reference. Initialize must run first: it loads a screen prefab from Resources, using a path
 * built from the screen size, and instantiates it. It then checks that the object has a box
 * collider and a renderer, and reuses or adds a MobileMovieTexture component. Play passes the file
 * name and sound extension on only when the player is initialized and not already playing. Cancel,
 * and Skip through it, stop playback and then call Release, which clears the initialized flag and
 * destroys the screen object, so Initialize must run again before the next Play.
 */
using UnityEngine;

public class MoviePlayer
  {
    private MoviePlayer() { }

    public static bool isPlay
    {
      get
      {
        if (false == initialize)
          return false;
        if (null == m_Movie)
          return false;

        return m_Movie.IsPlaying;
      }
    }

    public static void Initialize(Rect? screenRect = null)
    {
      if (true == initialize)
        return;

      // The size defaults to 1280x720, but a passed rectangle replaces all of m_ScreenRect.
      m_ScreenRect.width = 1280;
      m_ScreenRect.height = 720;

      if (true == screenRect.HasValue)
        m_ScreenRect = screenRect.Value;

      // With the default size, this builds "Movie/MovieScreen_1280x720". Any other size needs a
      // prefab with a matching name, or Initialize logs an error and returns still uninitialized.
      System.Text.StringBuilder sb = new System.Text.StringBuilder("Movie/MovieScreen_");
      sb.Append(m_ScreenRect.width.ToString());
      sb.Append("x");
      sb.Append(m_ScreenRect.height.ToString());

      GameObject newMovieScreenPrefab = Resources.Load(sb.ToString()) as GameObject;
      if (null == newMovieScreenPrefab)
      {
        DebugFileLogger.LogError("null == newMovieScreenPrefab");
        return;
      }

      GameObject newMovieScreen = Object.Instantiate(newMovieScreenPrefab, Vector3.zero, Quaternion.identity) as GameObject;
      if (null == newMovieScreen)
      {
        DebugFileLogger.LogError("null == newMovieScreen");
        return;
      }

      newMovieScreen.transform.position = Vector3.zero;

      BoxCollider bc = newMovieScreen.GetComponent<BoxCollider>();
      if (null == bc)
      {
        DebugFileLogger.LogError("null == bc");
        return;
      }

      if (null == newMovieScreen.GetComponent<Renderer>())
      {
        DebugFileLogger.LogError("null == newMovieScreen.renderer");
        return;
      }

      m_Movie = newMovieScreen.GetComponent<MMT.MobileMovieTexture>();
      if (m_Movie == null) m_Movie = newMovieScreen.AddComponent<MMT.MobileMovieTexture>();
      m_Movie.Initialize();
      initialize = true;
    }

    public static void Play(string movieFileName, MoviePlayModes playMode = MoviePlayModes.Internal, string soundExt = "wav")
    {
      if (false == initialize)
      {
        DebugFileLogger.LogError("false == initialize");
        return;
      }

      if (null == m_Movie)
      {
        DebugFileLogger.LogError("null == m_Movie");
        return;
      }

      if (true == m_Movie.IsPlaying)
      {
        DebugFileLogger.LogError("m_Movie.isPlay == true");
        return;
      }

      m_Movie.Play(movieFileName, soundExt);
    }

    public static void Skip()
    {
      Cancel();
    }

    public static void Cancel()
    {
      if (null == m_Movie)
        return;

      m_Movie.Cancel();

      Release();
    }

    public static void Release()
    {
      initialize = false;

      if (null == m_Movie)
        return;

      m_Movie.Release();
      Object.DestroyImmediate(m_Movie.gameObject);
    }

    private static bool initialize = false;
    private static Rect m_ScreenRect;
    private static MMT.MobileMovieTexture m_Movie;
  }
