// Java side of telverix.ortc.extensibility.EventEnum: the client events raiseOrtcEvent dispatches to the listeners.
namespace telverix.ortc.extensibility
{
	public sealed class EventEnum : Java.Lang.Enum
	{
		public static readonly EventEnum OnConnected = new EventEnum ("OnConnected", 0), OnDisconnected = new EventEnum ("OnDisconnected", 1),
			OnSubscribed = new EventEnum ("OnSubscribed", 2), OnUnsubscribed = new EventEnum ("OnUnsubscribed", 3),
			OnException = new EventEnum ("OnException", 4), OnReconnecting = new EventEnum ("OnReconnecting", 5),
			OnReconnected = new EventEnum ("OnReconnected", 6);

		EventEnum (string name, int ordinal) : base (name, ordinal) { }

		public static EventEnum [] values () => Values<EventEnum> ();
		public static EventEnum valueOf (string n) => ValueOf<EventEnum> (n);
	}
}
