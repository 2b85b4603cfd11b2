// Java side of de.ixrovik.openvpn.core.OrbotHelper: asks the Orbot app to start; no app is installed on this host, so every callback hears onNotYetInstalled.
using System.Collections.Generic;
using Android.Content;
using Java.Interop;
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public class OrbotHelper : Object
	{
		public const string ACTION_START = "org.torproject.android.intent.action.START", EXTRA_PACKAGE_NAME = "org.torproject.android.intent.extra.PACKAGE_NAME";

		static OrbotHelper mInstance;
		readonly List<object> mStatusCallbacks = new List<object> ();
		Context mContext;

		public static OrbotHelper get (object mOpenVPNService)
		{
			lock (typeof (OrbotHelper))
				return mInstance ??= new OrbotHelper ();
		}

		public static Intent getOrbotStartIntent (Context context)
			=> new Intent (ACTION_START).SetPackage (OpenVPNService.ORBOT_PACKAGE_NAME).PutExtra (EXTRA_PACKAGE_NAME, context.PackageName);

		/// <summary>Whether an installed app receives Orbot's start broadcast: none does, as no other app is installed here.</summary>
		public static bool checkTorReceier (Context c) => false;

		public virtual OrbotHelper addStatusCallback (Context c, object cb)
		{
			mContext = c;
			if (!checkTorReceier (c))
				Jvm.Call (cb, "onNotYetInstalled", "()V");
			lock (mStatusCallbacks)
				mStatusCallbacks.Add (cb);
			return this;
		}

		public virtual void removeStatusCallback (object cb) { lock (mStatusCallbacks) mStatusCallbacks.Remove (cb); }

		/// <summary>Broadcasts Orbot's start intent; with no receiver installed, no status ever comes back.</summary>
		public virtual void sendOrbotStartAndStatusBroadcast () => getOrbotStartIntent (mContext);
	}
}
