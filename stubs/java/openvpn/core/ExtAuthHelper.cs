// Java side of de.ixrovik.openvpn.core.ExtAuthHelper: binds to an external certificate provider app; none is installed on this host, so binding fails with KeyChainException.
using Android.Content;
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public class ExtAuthHelper : Object
	{
		public const string ACTION_CERT_PROVIDER = "de.ixrovik.openvpn.api.ExternalCertificateProvider";

		public class ExternalAuthProvider : Object
		{
			public string packageName;
			public bool configurable;
		}

		public class ExternalAuthProviderConnection : Object
		{
			readonly object mService;
			public ExternalAuthProviderConnection (Context context, object serviceConnection, object service) { mService = service; }
			public virtual object getService () => mService;
			public virtual void close () { }
		}

		/// <summary>No app answers ACTION_CERT_PROVIDER here, so Context.bindService fails as it does for a package that is not installed.</summary>
		public static ExternalAuthProviderConnection bindToExtAuthProvider (Context context, string packagename)
			=> throw new Android.Security.KeyChainException ("could not bind to external authticator app: " + packagename);

		// each of these binds to the provider first, as the app does, so each fails the same way
		public static object [] getCertificateChain (Context context, string extAuthPackageName, string alias)
		{
			bindToExtAuthProvider (context, extAuthPackageName);
			return null;
		}

		public static Android.OS.Bundle getCertificateMetaData (Context context, string extAuthPackageName, string alias)
		{
			bindToExtAuthProvider (context, extAuthPackageName);
			return null;
		}

		public static byte [] signData (Context context, string extAuthPackageName, string alias, byte [] data)
		{
			bindToExtAuthProvider (context, extAuthPackageName);
			return null;
		}
	}
}
