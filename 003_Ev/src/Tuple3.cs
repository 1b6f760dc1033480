/// <summary>
/// Generic holders of one, two or three mutable items, where each larger arity inherits the smaller
/// one's items and constructor.
/// </summary>
public class Tuple3<T1>
{
	public Tuple3(T1 item1)
	{
		this.Item1 = item1;
	}
	
	public T1 Item1 { get; set; }
}

public class Tuple3<T1, T2>: Tuple3<T1>
{
	public Tuple3(T1 item1, T2 item2): base(item1)
	{
		this.Item2 = item2;
	}
	
	public T2 Item2 { get; set; }
}

public class Tuple3<T1, T2, T3>: Tuple3<T1, T2>
{
	public Tuple3(T1 item1, T2 item2, T3 item3): base(item1, item2)
	{
		this.Item3 = item3;
	}
	
	public T3 Item3 { get; set; }
}
