// Java side of de.ixrovik.openvpn.core.ExtAuthHelper: binds to an external certificate provider app; none is installed on this host, so binding fails with KeyChainException.
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public class ExtAuthHelper : Object
	{
		public const string ACTION_CERT_PROVIDER = "de.ixrovik.openvpn.api.ExternalCertificateProvider";
		const int simple_spinner_item = 0x01090008; // android.R.layout.simple_spinner_item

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
			=> throw new Android.Security.KeyChainException ("No certificate provider app " + packagename + " to bind to");

		// each of these binds to the provider first, as the app does, so each fails the same way
		public static Java.Security.Cert.X509Certificate [] getCertificateChain (Context context, string extAuthPackageName, string alias)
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

		/// <summary>The certificates in those bytes: PEM blocks, else one DER certificate (CertificateFactory's X.509 formats).</summary>
		public static JavaList toCertificates (byte [] bytes)
		{
			var text = Encoding.ASCII.GetString (bytes);
			var certs = new X509Certificate2Collection ();
			if (text.Contains ("-----BEGIN CERTIFICATE-----"))
				certs.ImportFromPem (text);
			else
				certs.Add (X509CertificateLoader.LoadCertificate (bytes));
			return new JavaList (certs.Select (c => (object) new Java.Security.Cert.X509Certificate (c)));
		}

		/// <summary>Offers the installed apps answering ACTION_CERT_PROVIDER in the spinner, selectedApp selected.</summary>
		public static void setExternalAuthProviderSpinnerList (Spinner spinner, string selectedApp)
		{
			var context = spinner.getContext ();
			var services = context.getPackageManager ().queryIntentServices (new Intent (ACTION_CERT_PROVIDER), 0);
			var providers = new JavaList ();
			int selected = -1;
			for (int i = 0; i < services.size (); i++) {
				var packageName = (string) services.get (i);
				providers.add (new ExternalAuthProvider { packageName = packageName });
				if (packageName == selectedApp)
					selected = i;
			}
			spinner.setAdapter (new ArrayAdapter (context, simple_spinner_item, providers));
			if (selected >= 0)
				spinner.setSelection (selected);
		}
	}
}
