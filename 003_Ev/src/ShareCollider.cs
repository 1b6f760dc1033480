/*
 * Adds a trigger collider to its own GameObject and forwards trigger enter and exit events to an
 * owner object by calling SendMessage with configured method names. ShareColliderEventInfo holds
 * that setup: owner, collider shape and size, tag filter, event names and position offset. Start
 * binds it only when editor values are enabled, and BindingShaderCollider then adds the collider.
 * Update keeps the object at the owner's position plus offset while following is on, and the
 * trigger callbacks filter by tag before sending.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class ShareColliderEventInfo
{
    public GameObject       owenr;                  // 이벤트 보낼 객체.

    public bool             bidingPosition = false; // true일 경우, owner객체의 움직임을 따르겠다.
    
    /// <summary>
    /// Chooses which collider BindingShaderCollider adds; radius is read for Shpere and extend for
    /// Box.
    /// </summary>
    public ShareColliderTypes shareColliderType = ShareColliderTypes.Shpere;
    
    public float            radius = 1.0f;          // ShareColliderTypes.Sphere
    public Vector3          extend = Vector3.zero;  // ShareColliderTypes.Box

    public List<string>     requireTags = new List<string>();  // 처리할 충돌체의 태그. 아무것도 없을 경우 모든 태그에 대해 이벤트를 처리한다.
 
    public string           triggerEnter = string.Empty; // 이벤트 이름.
    public string           triggerExit = string.Empty;  // 이벤트 이름.

    public Vector3          offset = Vector3.zero; // 오너 객체 위치에서 떨어거릴 거리.
}

public class ShareColliderEvent : MonoBehaviour 
{
    [SerializeField] 
    public bool                   m_UseEditorValue= false; // m_ShareColliderEventInfo의 값을 사용할 여부.

    [SerializeField]
    private ShareColliderEventInfo m_ShareColliderEventInfo; // m_UseEditorValue가 true 일 때만 적용됨.

    public bool DebugMessage = false;

    /// <summary>
    /// Only editor-set info is bound here, and it takes the parent as owenr only when none is
    /// set in the Inspector; a root object with no parent and no owenr throws.
    /// </summary>
    void Start()
    {
        if (null != m_ShareColliderEventInfo && m_UseEditorValue == true)
        {
            if (null == m_ShareColliderEventInfo.owenr)
                m_ShareColliderEventInfo.owenr = transform.parent.gameObject; // 파라메터에 owner 값이 없을 경우, 부모 객체가 owenr가 된다.
            
            BindingShaderCollider(m_ShareColliderEventInfo);
        }
    }

    private void BindingShaderCollider(ShareColliderEventInfo info)
    {
        if (null == info)
        {
            if (DebugMessage) DebugFileLogger.Log("null == info");
            return;
        }

        // The info is stored before the owner check, so Update and the trigger callbacks see it
        // even when no collider is added.
        m_ShareColliderEventInfo = info;

        if (null == m_ShareColliderEventInfo.owenr)
        {
            if (DebugMessage) DebugFileLogger.Log("null == m_ShareColliderEventInfo");
            return;
        }

        // A shape whose size is zero or less adds no collider here, so this component gets no
        // trigger events from it.
        if (m_ShareColliderEventInfo.shareColliderType == ShareColliderTypes.Shpere &&
            m_ShareColliderEventInfo.radius > 0.0f)
        {
            SphereCollider collider = gameObject.AddComponent<SphereCollider>();
            
            if (m_ShareColliderEventInfo.bidingPosition == true)
            {
                // Only the owner position is copied here; Update adds the offset from the next
                // frame on.
                this.transform.position = m_ShareColliderEventInfo.owenr.transform.position;
            }
            
            collider.radius = m_ShareColliderEventInfo.radius;
            collider.isTrigger = true;
        }
        else if (m_ShareColliderEventInfo.shareColliderType == ShareColliderTypes.Box &&
                 m_ShareColliderEventInfo.extend.sqrMagnitude > 0.0f)
        {
            BoxCollider collider = gameObject.AddComponent<BoxCollider>();
            
            if (m_ShareColliderEventInfo.bidingPosition == true)
            {
                this.transform.position = m_ShareColliderEventInfo.owenr.transform.position;
            }
            
            // The box extent is applied as this object's local scale, not as the collider's size,
            // so it also scales any renderer and children of this object.
            transform.localScale = m_ShareColliderEventInfo.extend;
            collider.isTrigger = true;
        }
    }

    void Update()
    {
        if (null == m_ShareColliderEventInfo)
        {
            if (DebugMessage) DebugFileLogger.Log("null == m_ShareColliderEventInfo");
            return;
        }
        
        if (false == m_ShareColliderEventInfo.bidingPosition)
        {
            if (DebugMessage) DebugFileLogger.Log("m_ShareColliderEventInfo.bidingPosition == false");        
            return;
        }

        if (null == m_ShareColliderEventInfo.owenr)
        {
            if (DebugMessage) DebugFileLogger.Log("m_ShareColliderEventInfo.owenr == null");        
            return;
        }

        // Runs every frame while following is on; an owner at (5, 0, 0) with offset (0, 1, 0) puts
        // this object at (5, 1, 0).
        transform.position = m_ShareColliderEventInfo.owenr.transform.position + m_ShareColliderEventInfo.offset;
    }

    private void SendBindingEvent(string eventFunctionName, Collider other)
    {
        if (eventFunctionName.Length <= 0)
        {
            if (DebugMessage) DebugFileLogger.Log("eventFunctionName.Length <= 0");
            return;
        }
        
        if (DebugMessage) DebugFileLogger.Log(eventFunctionName+ " "+ other.gameObject.name + " "+m_ShareColliderEventInfo.owenr.name);
        // SendMessage calls the named method on the owner's scripts and passes the other collider;
        // with Unity's default options, a missing receiver logs an error.
        m_ShareColliderEventInfo.owenr.SendMessage(eventFunctionName, other);
    }

	private void OnTriggerEnter(Collider other)
    {

        if (null == m_ShareColliderEventInfo)
        {
            DebugFileLogger.LogError("null == m_ShareColliderEventInfo");
            return;
        }

        if (m_ShareColliderEventInfo.triggerEnter.Length <= 0)
        {
            DebugFileLogger.LogError("m_ShareColliderEventInfo.triggerEnter.Length <= 0");
            return;
        }

        if (null == m_ShareColliderEventInfo.owenr)
        {
            DebugFileLogger.LogError("m_ShareColliderEventInfo.owenr == null");
            return;
        }
        
        if (null == other)
        {
            DebugFileLogger.LogError("null == other");
            return;
        }

        if (null == other.gameObject)
        {
            DebugFileLogger.LogError("null == other.gameObject");
            return;
        }
        
        bool bEnable = false;
        // An empty requireTags list lets every collider through; otherwise the other object's tag
        // must equal one entry exactly.
        if (m_ShareColliderEventInfo.requireTags.Count > 0)
        {
            foreach (string tag in m_ShareColliderEventInfo.requireTags)
            {
                if (tag == other.gameObject.tag)
                {
                    bEnable = true;
                    break;
                }
            }
        }
        else
        {
            bEnable = true;
        }

        if (bEnable == false)
        {
            return;
        }
        SendBindingEvent(m_ShareColliderEventInfo.triggerEnter, other);        
	}
	
	private void OnTriggerExit(Collider other)
	{

        // Makes the same checks as OnTriggerEnter, but returns silently instead of logging errors.
        if (null == m_ShareColliderEventInfo)
        {
            return;
        }

        if (m_ShareColliderEventInfo.triggerExit.Length <= 0)
        {
            return;
        }

        if (null == m_ShareColliderEventInfo.owenr)
        {
            return;
        }
        
        if (null == other)
        {
            return;
        }

        if (null == other.gameObject)
        {
            return;
        }

        bool bEnable = false;
        // Uses the same tag rule as OnTriggerEnter, so both events fire for the same set of
        // objects.
        if (m_ShareColliderEventInfo.requireTags.Count > 0)
        {
            foreach (string tag in m_ShareColliderEventInfo.requireTags)
            {
                if (tag == other.gameObject.tag)
                {
                    bEnable = true;
                    break;
                }
            }
        }
        else
        {
            bEnable = true;
        }
        
        if (bEnable == false)
        {
            return;
        }

        SendBindingEvent(m_ShareColliderEventInfo.triggerExit, other);
	}
}
