// Stand-in for android.os.ParcelFileDescriptor of a tun device: records the device's set-up and the bytes written into it.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/ParcelFileDescriptor", DoNotGenerateAcw = true)]
	public partial class ParcelFileDescriptor : Java.Lang.Object, Java.IO.ICloseable
	{
		readonly string [] addresses, routes, dnsServers, searchDomains;
		readonly int mtu;
		readonly string session;
		long written;
		bool closed;

		internal ParcelFileDescriptor (IEnumerable<string> addresses, IEnumerable<string> routes, IEnumerable<string> dnsServers, IEnumerable<string> searchDomains, int mtu, string session)
		{
			this.addresses = new List<string> (addresses).ToArray ();
			this.routes = new List<string> (routes).ToArray ();
			this.dnsServers = new List<string> (dnsServers).ToArray ();
			this.searchDomains = new List<string> (searchDomains).ToArray ();
			this.mtu = mtu;
			this.session = session;
		}
		protected ParcelFileDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		ParcelFileDescriptor Java => (ParcelFileDescriptor) JavaObject;

		public void Close () { lock (Java) Java.closed = true; }

		// host side: what the tun device was set up with, and the packets an app writes into it
		public bool IsClosed { get { lock (Java) return Java.closed; } }
		public IReadOnlyList<string> Addresses => Java.addresses;
		public IReadOnlyList<string> Routes => Java.routes;
		public IReadOnlyList<string> DnsServers => Java.dnsServers;
		public IReadOnlyList<string> SearchDomains => Java.searchDomains;
		public int Mtu => Java.mtu;
		public string Session => Java.session;
		public long BytesWritten => Interlocked.Read (ref Java.written);

		/// <summary>A packet written into the tun device (as an app's traffic is routed into it).</summary>
		public void Write (byte [] packet)
		{
			if (IsClosed)
				throw new Java.IO.IOException ("tun device closed");
			Interlocked.Add (ref Java.written, packet.Length);
		}
	}
}
