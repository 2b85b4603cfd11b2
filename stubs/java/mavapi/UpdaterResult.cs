// Java side of com.dalrotia.mavapi.UpdaterResult: the outcome of an update.
using Java.Lang;

namespace com.dalrotia.mavapi
{
	public sealed class UpdaterResult : Enum
	{
		public static readonly UpdaterResult DONE = new UpdaterResult ("DONE", 0),
			ERROR_BACKUP = new UpdaterResult ("ERROR_BACKUP", 1),
			ERROR_BAD_CONFIGURATION = new UpdaterResult ("ERROR_BAD_CONFIGURATION", 2),
			ERROR_DOWNLOAD = new UpdaterResult ("ERROR_DOWNLOAD", 3),
			ERROR_INCOMPATIBLE_VDF = new UpdaterResult ("ERROR_INCOMPATIBLE_VDF", 4),
			ERROR_INITIALIZATION_REQUIRED = new UpdaterResult ("ERROR_INITIALIZATION_REQUIRED", 5),
			ERROR_INTERNAL = new UpdaterResult ("ERROR_INTERNAL", 6),
			ERROR_INVALID_ENGINE = new UpdaterResult ("ERROR_INVALID_ENGINE", 7),
			ERROR_INVALID_LICENSE = new UpdaterResult ("ERROR_INVALID_LICENSE", 8),
			ERROR_INVALID_VDF = new UpdaterResult ("ERROR_INVALID_VDF", 9),
			ERROR_PARSE = new UpdaterResult ("ERROR_PARSE", 10),
			ERROR_SSL_PINNING_FAILED = new UpdaterResult ("ERROR_SSL_PINNING_FAILED", 11),
			ERROR_UPDATE_DURING_SCAN = new UpdaterResult ("ERROR_UPDATE_DURING_SCAN", 12),
			ERROR_USER_ABORT = new UpdaterResult ("ERROR_USER_ABORT", 13),
			ERROR_VALIDATION = new UpdaterResult ("ERROR_VALIDATION", 14),
			UP_TO_DATE = new UpdaterResult ("UP_TO_DATE", 15);

		UpdaterResult (string name, int ordinal) : base (name, ordinal) { }

		public static UpdaterResult [] values () => Values<UpdaterResult> ();
		public static UpdaterResult valueOf (string name) => ValueOf<UpdaterResult> (name);
	}
}
