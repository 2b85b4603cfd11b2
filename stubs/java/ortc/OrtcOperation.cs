// Java side of telverix.ortc.plugins.TelverixRealtimeSJ.OrtcOperation: the kinds of server frame.
namespace telverix.ortc.plugins.TelverixRealtimeSJ
{
	public sealed class OrtcOperation : Java.Lang.Enum
	{
		public static readonly OrtcOperation Close = new OrtcOperation ("Close", 0), Error = new OrtcOperation ("Error", 1),
			Received = new OrtcOperation ("Received", 2), Subscribed = new OrtcOperation ("Subscribed", 3),
			Unsubscribed = new OrtcOperation ("Unsubscribed", 4), Validated = new OrtcOperation ("Validated", 5), ack = new OrtcOperation ("ack", 6);

		OrtcOperation (string name, int ordinal) : base (name, ordinal) { }

		public static OrtcOperation [] values () => Values<OrtcOperation> ();
		public static OrtcOperation valueOf (string n) => ValueOf<OrtcOperation> (n);
	}
}
