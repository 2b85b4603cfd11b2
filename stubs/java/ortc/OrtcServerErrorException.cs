// Java side of telverix.ortc.plugins.TelverixRealtimeSJ.OrtcServerErrorException: an Error frame the server sent (operation, channel, text).
namespace telverix.ortc.plugins.TelverixRealtimeSJ
{
	public class OrtcServerErrorException : Java.Lang.Exception
	{
		public sealed class OrtcServerErrorOperation : Java.Lang.Enum
		{
			public static readonly OrtcServerErrorOperation Send_MaxSize = new OrtcServerErrorOperation ("Send_MaxSize", 0),
				Subscribe = new OrtcServerErrorOperation ("Subscribe", 1), Subscribe_MaxSize = new OrtcServerErrorOperation ("Subscribe_MaxSize", 2),
				Unexpected = new OrtcServerErrorOperation ("Unexpected", 3), Unsubscribe_MaxSize = new OrtcServerErrorOperation ("Unsubscribe_MaxSize", 4),
				Validate = new OrtcServerErrorOperation ("Validate", 5);

			OrtcServerErrorOperation (string name, int ordinal) : base (name, ordinal) { }

			public static OrtcServerErrorOperation [] values () => Values<OrtcServerErrorOperation> ();
			public static OrtcServerErrorOperation valueOf (string n) => ValueOf<OrtcServerErrorOperation> (n);
		}

		readonly OrtcServerErrorOperation operation;
		string channel;

		public OrtcServerErrorException (OrtcServerErrorOperation operation, string channel, string message) : base (message)
		{
			this.operation = operation;
			this.channel = channel;
		}

		public string getChannel () => channel;
		public void setChannel (string value) => channel = value;
		public OrtcServerErrorOperation getOperation () => operation;
	}
}
