/*
 * Holds a single scene-persistent ResourceMgr: the first instance to wake registers itself, and
 * application quit clears the registration.
 */
using UnityEngine;
/// <summary>
/// 资源管理
/// </summary>
public class ResourceMgr : MonoBehaviour
{
    public enum ResourceLoadTypes
    {
        Resources = 0,
        StreammingAssets = 1,
        AssetBundle = 2,
    }

    public ResourceLoadTypes resourceLoadTypes = ResourceLoadTypes.AssetBundle;

    private static ResourceMgr m_ResourceMgr = null;
    public static ResourceMgr instance
    {
        get
        {
            if (null == m_ResourceMgr)
            {
            }
            // Null until some instance's Awake has run.
            return m_ResourceMgr;
        }
    }
    void Awake()
    {
        // Later instances leave the registered one in place.
        if (null == m_ResourceMgr)
        {
            DontDestroyOnLoad(gameObject);
            m_ResourceMgr = this;
        }
    }

    void OnApplicationQuit()
    {
        m_ResourceMgr = null;
    }
}
