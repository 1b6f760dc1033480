/*
 * Lists seven graph debug modes in the Pathfinding namespace, Areas first.
 */
namespace Pathfinding
{
	public enum GraphDebugMode
	{
		Areas,
		G,
		H,
		F,
		Penalty,
		Connections,
		Tags
	}
}
