/*
 * Pools Projectile instances by name. LoadXML builds one inactive template per XML entry.
 * GetProjectile reuses a pooled instance with the requested name if there is one, otherwise clones
 * the template, and adds the result to the active list. RestoreProjectile moves an instance from
 * the active list back into the pool under the RestoredList object. Pause, Resume and Stop set
 * manager flags and forward to every active projectile. Release destroys all active and pooled
 * instances but keeps the templates.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

public class ProjectileMgr : MonoBehaviour {

	/// <summary>
	/// When false, newly cloned instances are hidden in the hierarchy.
	/// </summary>
	public bool DebugMessage = false;

	#region Field
	/// <summary>
	/// Set true at the end of LoadXML even when the XML fails to load, so it marks that loading
	/// finished, not that it succeeded.
	/// </summary>
	public bool completeLoad = false;

	/// <summary>
	/// Parent for pooled instances. Awake creates it as a child of the manager.
	/// </summary>
	private GameObject m_RestoredRoot;

	/// <summary>
	/// Released instances waiting for reuse. GetProjectile searches this list by projectileName.
	/// </summary>
	private List<Projectile> m_RestoredProjectile = new List<Projectile>();
	
	private ProjectileInfo m_ProjectileInfo = new ProjectileInfo();

	/// <summary>
	/// Templates keyed by projectile name. They are cloned, never handed out themselves.
	/// </summary>
	private Dictionary<string, Projectile> m_Projectiles = new Dictionary<string, Projectile>();

	private List<Projectile> m_ActiveProjectiles = new List<Projectile>();

	private bool m_Pause;

	private bool m_Stop;

	private Projectile m_TempProjectile;
	#endregion Field

	#region singleton pattern
	private static ProjectileMgr m_ProjectileMgr = null;

	public static ProjectileMgr instance
	{
		get { return m_ProjectileMgr; }
	}
	#endregion singleton pattern

	#region MonoBehaviour override method group
	private void Awake()
	{
		if( null == m_ProjectileMgr )
		{
			DontDestroyOnLoad(gameObject);
			m_ProjectileMgr = this;
			completeLoad = false;
			m_RestoredRoot = new GameObject("RestoredList");
			m_RestoredRoot.transform.parent = transform;
		}
	}

	private void OnApplicationQuit()
	{
		m_ProjectileMgr = null;
		m_TempProjectile = null;
		// The lists are set to null here, which is why Stop, Pause, Resume and Release check them
		// for null.
		if( m_Projectiles != null )
		{
			m_Projectiles.Clear();
			m_Projectiles = null;
		}
		if( m_ActiveProjectiles != null )
		{
			m_ActiveProjectiles.Clear();
			m_ActiveProjectiles = null;
		}
	}
	#endregion MonoBehaviour override method group

	/// <summary>
	/// Reads the projectile XML (bundle "xml_projectile", asset "projectile") and builds one
	/// inactive template Projectile per entry, keyed by its name, then sets completeLoad.
	/// GameMain.LoadXML starts it on entering the lobby.
	/// </summary>
	private IEnumerator LoadXML()
	{
		// Polls once per frame until the asset bundle manager exists and reports completeLoad.
		while( null == AssetBundleMgr.instance || false == AssetBundleMgr.instance.completeLoad )
		{
			yield return null;
		}

		yield return new Ev.WaitForLoadAssetBundle( "xml_projectile", "projectile", typeof( TextAsset ) );

		// If loading fails, no templates are built and the bundle is not unloaded.
		if( XmlOperationMgr.Instance.LoadXmlData( m_ProjectileInfo, "xml_projectile", "projectile" ) )
		{
			foreach( var info in m_ProjectileInfo.projectiles.Values )
			{
				if( null == info || string.IsNullOrEmpty( info.projectileName ) || m_Projectiles.ContainsKey( info.projectileName ) )
				{
					DebugFileLogger.LogError( "projectile without a name or twice : " + ( null == info ? string.Empty : info.projectileName ) );
					continue;
				}

				GameObject projectileObject = new GameObject( info.projectileName );
				projectileObject.transform.parent = transform;

				Projectile projectile = projectileObject.AddComponent<Projectile>();
				projectile.Load( info );

				// Templates stay inactive; GetProjectile activates each copy it hands out.
				projectileObject.SetActive( false );

				m_Projectiles.Add( info.projectileName, projectile );
			}

			AssetBundleMgr.instance.UnLoad( "xml_projectile", false );
		}

		completeLoad = true;
	}

	/// <summary>
	/// 투사체 정보 가져오기
	/// </summary>
	/// <returns>The projectile info.</returns>
	/// <param name="projectileName">Projectile name.</param>
	public ProjectileInfo.Projectile GetProjectileInfo( string projectileName )
	{
		// A linear search over all entries. It returns the first entry with that name in
		// dictionary order, or null if none matches.
		return m_ProjectileInfo.projectiles
            .Where( x => x.Value.projectileName == projectileName)
            .Select( y => y.Value).FirstOrDefault();
	}

	/// <summary>
	/// 투사체 가져오기
	/// </summary>
	/// <returns>The projectile.</returns>
	/// <param name="name">Name.</param>
	public Projectile GetProjectile(string name)
	{
		if( string.IsNullOrEmpty(name) )
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(name)");
			return null;
		}
		
		// A pooled copy with the same name is reused first. It is activated, detached from the
		// pool root and moved to the active list.
		var projectileIndex = m_RestoredProjectile.FindIndex(x => x.projectileName == name);
		
		if( projectileIndex >= 0 )
		{
			var projectile = m_RestoredProjectile[projectileIndex];
			
			if( null != projectile )
			{
				projectile.gameObject.SetActive(true);
				projectile.transform.parent = null;
				projectile.projectileName = name;
				m_RestoredProjectile.RemoveAt(projectileIndex);
				m_ActiveProjectiles.Add(projectile);
				
				return projectile;
			}
		}
		
		if( m_Projectiles.ContainsKey(name) == false )
		{
			DebugFileLogger.LogError("false == m_Projectiles.ContainsKey(name)");
			return null;
		}
		
		// Clones the inactive template. The copy is activated below and then tracked as active.
		var newAI = Instantiate(m_Projectiles[name].gameObject) as GameObject;
		
		if( null == newAI )
		{
			DebugFileLogger.LogError("null == newAI");
			return null;
		}
		
		newAI.name = m_Projectiles[name].projectileName;
		m_TempProjectile = newAI.GetComponent<Projectile>();
		
		if( null == m_TempProjectile )
		{
			DebugFileLogger.LogError("null == m_TempProjectile");
			return null;
		}
		
		m_TempProjectile.gameObject.SetActive(true);
		m_ActiveProjectiles.Add(m_TempProjectile);
		
		// hideFlags are set only on newly cloned instances. Reused ones keep the flags they
		// already had.
		m_TempProjectile.gameObject.hideFlags = HideFlags.None;
		
		if( false == DebugMessage )
		{
			m_TempProjectile.gameObject.hideFlags = HideFlags.HideInHierarchy;
		}
		
		return m_TempProjectile;
	}

	/// <summary>
	/// 투사체 초기화
	/// </summary>
	/// <param name="projectile">Projectile.</param>
	public void RestoreProjectile(Projectile projectile)
	{
		if( null == projectile )
		{
			DebugFileLogger.LogError("null == projectile");
			return;
		}
		
		if( projectile.gameObject == null )
		{
			DebugFileLogger.LogError("projectile.gameObject == null");
			return;
		}
		
		// Only instances in the active list are pooled. Restoring the same instance a second time
		// finds no match and just logs, so the pool never holds it twice.
		var listIndex = m_ActiveProjectiles.FindIndex(x => x.gameObject == projectile.gameObject);

		if( listIndex == -1 )
		{
			DebugFileLogger.LogError("index == -1");
			return;
		}
		
		m_ActiveProjectiles.RemoveAt(listIndex);
				
		// Release resets the instance and moves it to its parking point before it is deactivated
		// and parented under the pool root.
		projectile.Release();
		projectile.gameObject.SetActive(false);
		projectile.transform.parent = m_RestoredRoot.transform;
		m_RestoredProjectile.Add(projectile);
	}

	/// <summary>
	/// 초기화
	/// </summary>
	public void Release()
	{
		// Templates in m_Projectiles are left alone, so GetProjectile can clone again afterwards.
		if( m_ActiveProjectiles != null )
		{
			m_ActiveProjectiles.Each( x =>
			                         {
				DestroyImmediate(x.gameObject);
			});
			m_ActiveProjectiles.Clear();
		}
		if( m_RestoredProjectile != null )
		{
			m_RestoredProjectile.Each( x =>
			                          {
				DestroyImmediate(x.gameObject);
			});
			m_RestoredProjectile.Clear();
		}
	}

	/// <summary>
	/// 투사체 정지
	/// </summary>
	public void Stop()
	{
		// Only projectiles active now are stopped. Projectile.Initialize clears the stop flag on
		// any projectile set up later.
		m_Stop = true;
		
		if( m_ActiveProjectiles != null )
		{
			m_ActiveProjectiles.Each( x =>
			                         {
				x.Stop();
			});
		}
	}

	/// <summary>
	/// 투사체 재생 정지
	/// </summary>
	/// <param name="time">Time.</param>
	public void Pause(float time = 0.0f)
	{
		m_Pause = true;
		
		// A time of zero or less pauses active projectiles until Resume. Each is paused with zero,
		// so the manager alone decides when they resume.
		if( time <= 0.0f )
		{
			if( m_ActiveProjectiles != null )
			{
				m_ActiveProjectiles.Each( x =>
				                         {
					x.Pause(0.0f);
				});
			}
			
			return;
		}
		
		CoroutineEx.StartCoroutineEx(this, "PauseTime", new object[] { time });
	}

	/// <summary>
	/// 투사체 재생 정지
	/// </summary>
	/// <param name="time">Time.</param>
	private IEnumerator PauseTime(float time)
	{
		if( m_ActiveProjectiles != null )
		{
			m_ActiveProjectiles.Each( x =>
			                         {
				x.Pause(0.0f);
			});
		}
		
		yield return new Ev.WaitForSeccond(time);
		
		// Resume reaches whatever is active at that point, including projectiles handed out during
		// the pause.
		Resume();
	}

	/// <summary>
	/// 투사체 재생 재개
	/// </summary>
	public void Resume()
	{
		m_Pause = false;
		
		if( m_ActiveProjectiles != null )
		{
			m_ActiveProjectiles.Each( x =>
			                         {
				x.Resume();
			});
		}
	}

	/// <summary>
	/// 투사체가 플레이 중이다.
	/// </summary>
	/// <returns>The play.</returns>
	public bool IsPlay()
	{
		return !m_Pause && !m_Stop;
	}

	/// <summary>
	/// 투사체가 정지 중이다.
	/// </summary>
	/// <returns><c>true</c> if this instance is pause; otherwise, <c>false</c>.</returns>
	public bool IsPause()
	{
		return m_Pause;
	}

	/// <summary>
	/// 투사체가 중단 중이다.
	/// </summary>
	/// <returns><c>true</c> if this instance is stop; otherwise, <c>false</c>.</returns>
	public bool IsStop()
	{
		return m_Stop;
	}
}
