// Java side of de.ixrovik.openvpn.activities.DisconnectVPN: asks whether to disconnect; the positive button stops the running VPN, every answer finishes.
using Android.App;
using Android.Content;
using de.ixrovik.openvpn.core;
using Java.Interop;

namespace de.ixrovik.openvpn.activities
{
	public class DisconnectVPN : Activity, IDialogInterfaceOnClickListener, IDialogInterfaceOnCancelListener
	{
		protected override void onResume ()
		{
			base.onResume ();
			new AlertDialog.Builder (this).setTitle ("VPN").setMessage ("Stop the running VPN?")
				.setNegativeButton ("No", this).setPositiveButton ("Stop", this).setOnCancelListener (this).show ();
		}

		/// <summary>The positive button: the profile is marked disconnected and the running service (the service's binder, bound by the app) stops the VPN.</summary>
		public virtual void onClick (IDialogInterface dialog, int which)
		{
			if (which == (int) DialogButtonType.Positive) {
				ProfileManager.setConntectedVpnProfileDisconnected (this);
				if (OpenVPNService.Singleton is { } service)
					Jvm.Call (service, "stopVPN", "(Z)Z", false);
			}
			finish ();
		}

		public virtual void onCancel (IDialogInterface dialog) => finish ();
	}
}
