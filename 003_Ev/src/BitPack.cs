/// <summary>
/// http://answers.unity3d.com/questions/8715/how-do-i-use-bitwise-operators.html
/// How do I use bitwise operators?
/// </summary>
public class BitPack
{
    int m_Value;

    public BitPack() { }

    /// <summary>
    /// Each index maps to the mask 2 &lt;&lt; index, e.g. Add(0) sets the value 2 and Add(3) sets
    /// 16; Remove and Is use the same mask.
    /// </summary>
    public void Add(int index)
    {
        int i = (2 << index);
        m_Value |= i;
    }

    public void Remove(int index)
    {
        int i = (2 << index);
        m_Value &= ~i;
    }

    public bool Is(int index)
    {
        int i = (2 << index);
        return (m_Value & i) > 0 ? true : false;
    }

    public void Clear()
    {
        m_Value = 0;
    }
}
