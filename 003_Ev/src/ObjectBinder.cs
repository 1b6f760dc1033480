/*
 * Exposes an object's public fields by name through reflection. The constructor records one
 * FieldInfo and one getter/setter pair per field, and GetValue and SetValue go through those
 * pairs. Evaluate feeds every non-null field value into an NCalc expression as a parameter of the
 * same name. A null object leaves both dictionaries empty, so every lookup fails and Evaluate
 * returns null.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using NCalc;

public class ObjectBinder
{
    /// <summary>
    /// 바인딩 오브젝트
    /// </summary>
    object m_Object = null;

    public class ObjectBinderFunction
    {
        public Func<string, object> getter;
        public Action<string, object> setter;
        public ObjectBinderFunction( Func<string, object> g, Action<string, object> s) { getter = g; setter = s; }
    }

    /// <summary>
    /// 각 변수별 바인딩 정보.
    /// </summary>
    private Dictionary<string, ObjectBinderFunction> m_BidingInfo = new Dictionary<string, ObjectBinderFunction>();
    private Dictionary<string, FieldInfo> m_FieldInfo = new Dictionary<string, FieldInfo>();
    

    public ObjectBinder(object o)
    {
        m_Object = o;
        
        Binding();
    }

    private void GetFiledValues()
    {
        Type objType = m_Object.GetType();

        //필드 정보를 가져옴.
        FieldInfo[] fieldInfos = objType.GetFields();
        if (fieldInfos == null) return;

        //필드 정보를 돌면서 바인딩 정보에 매핑.
        foreach (FieldInfo fi in fieldInfos)
        {
            // Each field's closures capture this and look up the FieldInfo by name at call time,
            // so they always act on m_Object.
            m_FieldInfo.Add(fi.Name, fi);
            //바인딩 정보에서 필드 이름으로 파싱할수 있게함.
            m_BidingInfo.Add(fi.Name, new ObjectBinderFunction(((fieldName) => { return m_FieldInfo[fieldName].GetValue(m_Object); }), ((fieldName, value) => { m_FieldInfo[fieldName].SetValue(m_Object, value); })));

        }
    }

    private void Binding()
    {
        // With no object nothing is bound, and every later lookup misses.
        if (m_Object == null) return;

        GetFiledValues();
    }

    /// <summary>
    /// 이름으로부터 값 가져오기
    /// </summary>
    public object GetValue(string fieldName)
    {
        if (!m_BidingInfo.ContainsKey(fieldName) )
        {
            DebugFileLogger.LogError("m_BidingInfo.ContainsKey(fieldName) == false");
            return null;
        }

        object val = m_BidingInfo[fieldName].getter(fieldName);

        return val;
    }

    /// <summary>
    /// 이름으로부터 값 셋팅하기
    /// </summary>
    public bool SetValue(string fieldName, object val)
    {
        if (!m_BidingInfo.ContainsKey(fieldName) )
        {
            DebugFileLogger.LogError("m_BidingInfo.ContainsKey(fieldName) == false");
            return false;
        }

        // The value is first passed through CompactTypeValue with the target field's FieldInfo,
        // and only then does reflection assign it.
        m_BidingInfo[fieldName].setter(fieldName, val.CompactTypeValue(m_FieldInfo[fieldName]));
        
        return true;
    }

    /// <summary>
    /// 오브젝트가 가지고 있는 필드 목록.
    /// </summary>
    public string[] GetFileds()
    {
        // Returns null rather than an empty array, so Evaluate can stop early; the order follows
        // dictionary enumeration.
        if (m_BidingInfo.Count <= 0) return null;

        int i = 0;
        string[] fileds = new string[m_BidingInfo.Count];

        foreach (var bindingInfo in m_BidingInfo)
            fileds[i++] = bindingInfo.Key;

        return fileds;
    }

    /// <summary>
    /// 바인딩 정보 계산.
    /// </summary>
    public object Evaluate(string exp)
    {
        if (null == exp)
        {
            DebugFileLogger.LogError("null == exp");
            return null;

        }
        if (exp.Length <= 0)
        {
            DebugFileLogger.LogError("exp.Length <= 0");
            return null;

        }

        Expression e = new Expression(exp);

        string[] fileds = GetFileds();
        if (null == fileds)
        {
            DebugFileLogger.LogError("null == fileds");
            return null;

        }

        foreach (string field in fileds)
        {
            object aa = GetValue(field);
            // Null-valued fields are logged and left out, so the expression has no parameter of
            // that name.
            if (null == aa)
            {
                DebugFileLogger.LogError("null == o");
                continue;

            }

            e.Parameters[field] = aa;
        }


        // The expression is evaluated once with every bound field name as a parameter, e.g. fields
        // hp = 10 and atk = 3 let "hp - atk" return 7.
        return e.Evaluate();
    }
}
