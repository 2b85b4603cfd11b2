/*
 * Wraps a Java object of the abstract OpenVpnPreferencesFragment class in a managed object that
 * can be used through the abstract managed base. Each of its two overrides forwards the call to
 * the Java object's loadSettings or saveSettings method. The method is found through the shared
 * _members table by its Java name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Fragments {

	// Metadata.xml XPath abstract class reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='OpenVpnPreferencesFragment']"
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/fragments/OpenVpnPreferencesFragment", DoNotGenerateAcw=true)]
	internal class OpenVpnPreferencesFragmentInvoker : global::DE.Ixrovik.Openvpn.Fragments.OpenVpnPreferencesFragment {

		/// <summary>
		/// Member lookup table for the Java class, shared by both overrides. Methods are resolved
		/// through it by "name.signature" keys.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("de/ixrovik/openvpn/fragments/OpenVpnPreferencesFragment", typeof (OpenVpnPreferencesFragmentInvoker));

		/// <summary>
		/// The runtime calls this when it wraps an existing Java reference; transfer states whether
		/// this wrapper takes over that reference.
		/// </summary>
		public OpenVpnPreferencesFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns this type's table so base-class code looks up members on the same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which managed type owns these bindings, which decides how calls reach
		/// the Java implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='OpenVpnPreferencesFragment']/method[@name='loadSettings' and count(parameter)=0]"
		[Register ("loadSettings", "()V", "GetLoadSettingsHandler")]
		protected override unsafe void LoadSettings ()
		{
			// The key is the Java method name plus its JNI signature; "()V" means no parameters
			// and a void result.
			const string __id = "loadSettings.()V";

			// The Java method is abstract, so the call goes to whatever the Java object's concrete
			// class implements; null is passed because there are no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.ixrovik.openvpn.fragments']/class[@name='OpenVpnPreferencesFragment']/method[@name='saveSettings' and count(parameter)=0]"
		[Register ("saveSettings", "()V", "GetSaveSettingsHandler")]
		protected override unsafe void SaveSettings ()
		{
			// Same key format as loadSettings: no parameters, void result.
			const string __id = "saveSettings.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
