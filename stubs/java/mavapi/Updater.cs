// Java side of com.dalrotia.mavapi.Updater: checks the configuration and the licence; no key passes, so nothing is fetched.
using Java.Interop;
using Java.Lang;

namespace com.dalrotia.mavapi
{
	public class Updater : Object
	{
		readonly object gate = new object ();
		MavapiConfig lastConfig;
		bool running, abortPending;

		public Updater () { }

		/// <summary>Updates with the configuration of the last download(config); none yet → ERROR_INITIALIZATION_REQUIRED.</summary>
		public virtual UpdaterResult download ()
		{
			MavapiConfig config;
			lock (gate)
				config = lastConfig;
			return config == null ? UpdaterResult.ERROR_INITIALIZATION_REQUIRED
				: Jvm.Call<UpdaterResult> (this, "download", "(Lcom/dalrotia/mavapi/MavapiConfig;)Lcom/dalrotia/mavapi/UpdaterResult;", config);
		}

		public virtual UpdaterResult download (MavapiConfig config)
		{
			if (config == null || Missing (config.getInstallPath ()) || Missing (config.getVDFPath ()) || Missing (config.getKeyPath ()))
				return UpdaterResult.ERROR_BAD_CONFIGURATION;
			lock (gate) {
				lastConfig = config;
				running = true;
				abortPending = false;
			}
			try {
				if (!LicenceAccepted (config.getKeyPath ()))
					lock (gate)
						return abortPending ? UpdaterResult.ERROR_USER_ABORT : UpdaterResult.ERROR_INVALID_LICENSE;
				throw new RuntimeException (); // not reached: LicenceAccepted accepts no key
			} finally {
				lock (gate)
					running = false;
			}
		}

		/// <summary>Aborts a running download: none running → ABORT_FAILED; already asked → ABORT_IN_PROGRESS.</summary>
		public virtual UpdaterStatus.AbortResponse attemptStopDownload ()
		{
			lock (gate) {
				if (!running)
					return UpdaterStatus.AbortResponse.ABORT_FAILED;
				if (abortPending)
					return UpdaterStatus.AbortResponse.ABORT_IN_PROGRESS;
				abortPending = true;
				return UpdaterStatus.AbortResponse.ABORT_SUCCESSFULLY;
			}
		}

		static bool Missing (string path) => string.IsNullOrWhiteSpace (path);

		/// <summary>
		/// The licence key file must carry the vendor's signature. This stand-in holds no vendor key to verify it with,
		/// so it refuses every key (and a missing or unreadable one); no setting, date or file can change that.
		/// </summary>
		static bool LicenceAccepted (string keyPath)
		{
			try {
				System.IO.File.ReadAllBytes (keyPath);
			} catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException) {
				return false;
			}
			return false;
		}
	}
}
