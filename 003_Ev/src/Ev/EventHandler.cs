/*
 * Declares a parent-notification pair, where SetParent supplies an IChanged and an index of the
 * kind Changed accepts, plus callback signatures for responses, failures, timeouts and status
 * codes.
 */
namespace Ev
{
	public interface IChanged
	{
		void Changed(object index);
	}

	public interface INeedParent
	{
		void SetParent(IChanged parent, object index);
	}

	public delegate void ResponseEventHandler(byte[] response, System.Net.WebHeaderCollection headers);
	public delegate void RequestFailedEeventHandler();
	public delegate void TimeOutEeventHandler();

	public delegate void EventHandler(Event e);



    public delegate void PacketErrorEeventHandler(int statusCode);

	public delegate void PacketRecieveHandler();

}
