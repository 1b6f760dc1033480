/// <summary>
/// Exposes DebugFileLogger under the name Debug, adding no members.
/// </summary>
public class Debug : DebugFileLogger
{

}
