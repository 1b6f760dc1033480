/*
 * Declares a single line type, CameraPath, in the Pathfinding namespace.
 */
namespace Pathfinding
{
	public enum LineTypes
	{
		CameraPath
	}
}
