// Stand-in for android.net.VpnService and its Builder; the tun device the Builder establishes is a ParcelFileDescriptor that records what was set up.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/VpnService", DoNotGenerateAcw = true)]
	public partial class VpnService : Service
	{
		ParcelFileDescriptor tun;

		public VpnService () { }
		protected VpnService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>No system VPN binder runs on this host.</summary>
		public override IBinder OnBind (Intent intent) => null;

		/// <summary>Host side: the tun device this service established last, while it is open.</summary>
		public ParcelFileDescriptor Tun => ((VpnService) JavaObject).tun is { IsClosed: false } t ? t : null;

		[Register ("android/net/VpnService$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly VpnService service;
			readonly List<string> addresses = new List<string> (), routes = new List<string> (), dns = new List<string> (), domains = new List<string> ();
			int mtu = 1500;
			string session;

			public Builder (VpnService service) { this.service = service; }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			Builder Java => (Builder) JavaObject;

			public Builder AddAddress (string address, int prefixLength) { Java.addresses.Add (address + "/" + prefixLength); return this; }
			public Builder AddRoute (string address, int prefixLength) { Java.routes.Add (address + "/" + prefixLength); return this; }
			public Builder AddDnsServer (string address) { Java.dns.Add (address); return this; }
			public Builder AddSearchDomain (string domain) { Java.domains.Add (domain); return this; }
			public Builder SetMtu (int mtu) { Java.mtu = mtu; return this; }
			public Builder SetSession (string session) { Java.session = session; return this; }

			/// <summary>Opens the tun device with what was added; null when no address was given, as Android refuses that.</summary>
			public ParcelFileDescriptor Establish ()
			{
				var b = Java;
				if (b.addresses.Count == 0)
					return null;
				var owner = (VpnService) b.service.JavaObject;
				return owner.tun = new ParcelFileDescriptor (b.addresses, b.routes, b.dns, b.domains, b.mtu, b.session);
			}
		}
	}
}
