// Java side of the telverix.ortc.extensibility.exception classes: the errors OrtcClient reports through OnException.
namespace telverix.ortc.extensibility.exception
{
	public class OrtcAlreadyConnectedException : Java.Lang.Exception
	{
		public OrtcAlreadyConnectedException () : base ("Already connected") { }
	}

	public class OrtcDoesNotHavePermissionException : Java.Lang.Exception
	{
		public OrtcDoesNotHavePermissionException (string message) : base (message) { }
	}

	public class OrtcEmptyFieldException : Java.Lang.Exception
	{
		public OrtcEmptyFieldException () : base ("Field is null or empty") { }
		public OrtcEmptyFieldException (string message) : base (message) { }
	}

	public class OrtcGcmException : Java.Lang.Exception
	{
		public OrtcGcmException (string message) : base (message) { }
	}

	public class OrtcInvalidCharactersException : Java.Lang.Exception
	{
		public OrtcInvalidCharactersException () : base ("Invalid characters") { }
		public OrtcInvalidCharactersException (string message) : base (message) { }
	}

	public class OrtcMaxLengthException : Java.Lang.Exception
	{
		public OrtcMaxLengthException () : base ("Maximum length exceeded") { }
		public OrtcMaxLengthException (string field, int max) : base ($"{field} is longer than {max} characters") { }
	}

	public class OrtcNotConnectedException : Java.Lang.Exception
	{
		public OrtcNotConnectedException () : base ("Not connected") { }
		public OrtcNotConnectedException (string message) : base (message) { }
	}

	public class OrtcNotSubscribedException : Java.Lang.Exception
	{
		public OrtcNotSubscribedException (string message) : base (message) { }
	}

	public class OrtcSubscribedException : Java.Lang.Exception
	{
		public OrtcSubscribedException (string message) : base (message) { }
	}
}
