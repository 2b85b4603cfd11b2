// Java side of de.ixrovik.openvpn.api.IOpenVPNStatusCallback (AIDL): a client's callback crosses the service's binder as a binder of its own (Stub), which the service reaches through a Proxy, one transaction per state.
using System.Runtime.CompilerServices;
using Android.OS;
using Java.Interop;

namespace de.ixrovik.openvpn.api
{
	public interface IOpenVPNStatusCallback
	{
		const string DESCRIPTOR = "de.ixrovik.openvpn.api.IOpenVPNStatusCallback",
			SIG = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lde/ixrovik/openvpn/core/ConnectionStatus;)V";
		const int TRANSACTION_stateChanged = 1;

		/// <summary>The client's side: a binder whose transactions reach the callback (a managed one through its connector).</summary>
		public class Stub : Binder
		{
			static readonly ConditionalWeakTable<object, Stub> binders = new ConditionalWeakTable<object, Stub> ();
			readonly object callback;

			Stub (object callback) { this.callback = callback; }

			/// <summary>The binder a callback crosses a binder as: one per callback, so a service can tell callbacks apart.</summary>
			public static Binder of (object callback) => callback == null ? null : binders.GetValue (callback, c => new Stub (c));

			/// <summary>The service's view of a callback's binder: a Proxy, as for a binder of another process.</summary>
			public static object asInterface (object obj) => obj is Binder b ? new Proxy (b) : null;

			public override bool onTransact (int code, Parcel data, Parcel reply, int flags)
			{
				if (code != TRANSACTION_stateChanged)
					return base.onTransact (code, data, reply, flags);
				data.enforceInterface (DESCRIPTOR);
				Jvm.Call (callback, "stateChanged", SIG, data.readString (), data.readString (), data.readString (), data.readValue (null));
				reply.writeNoException ();
				return true;
			}

			class Proxy : Java.Lang.Object, IOpenVPNStatusCallback
			{
				readonly Binder mRemote;
				public Proxy (Binder remote) { mRemote = remote; }

				public virtual IBinder asBinder () => mRemote;

				public virtual void stateChanged (string uuid, string state, string message, core.ConnectionStatus level)
				{
					var (data, reply) = (Parcel.obtain (), Parcel.obtain ());
					data.writeInterfaceToken (DESCRIPTOR);
					data.writeString (uuid);
					data.writeString (state);
					data.writeString (message);
					data.writeValue (level);
					mRemote.transact (TRANSACTION_stateChanged, data, reply, 0);
					reply.readException ();
				}
			}
		}
	}
}
