// Stand-in for android.net.ConnectivityManager: the connectivity broadcast's names and the NetworkCallback type.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public partial class ConnectivityManager : Java.Lang.Object
	{
		public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";
		public const string ExtraNoConnectivity = "noConnectivity";

		public ConnectivityManager () { }
		protected ConnectivityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/net/ConnectivityManager$NetworkCallback", DoNotGenerateAcw = true)]
		public partial class NetworkCallback : Java.Lang.Object
		{
			/// <summary>
			/// Unlike Android's, this NetworkCallback declares no onAvailable or onLost methods to
			/// override.
			/// </summary>
			public NetworkCallback () { }
			protected NetworkCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
