// Java side of com.dalrotia.mavapi.UpdaterStatus and its AbortResponse (the answer to attemptStopDownload).
using Java.Lang;

namespace com.dalrotia.mavapi
{
	public class UpdaterStatus : Object
	{
		public UpdaterStatus () { }

		public sealed class AbortResponse : Enum
		{
			public static readonly AbortResponse ABORT_FAILED = new AbortResponse ("ABORT_FAILED", 0),
				ABORT_IN_PROGRESS = new AbortResponse ("ABORT_IN_PROGRESS", 1),
				ABORT_SUCCESSFULLY = new AbortResponse ("ABORT_SUCCESSFULLY", 2);

			AbortResponse (string name, int ordinal) : base (name, ordinal) { }

			public static AbortResponse [] values () => Values<AbortResponse> ();
			public static AbortResponse valueOf (string name) => ValueOf<AbortResponse> (name);
		}
	}
}
