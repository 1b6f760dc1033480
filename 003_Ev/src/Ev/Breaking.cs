/*
 * Declares an empty Breaking class in the Ev namespace.
 */
namespace Ev {
	public class Breaking {
	}
}
