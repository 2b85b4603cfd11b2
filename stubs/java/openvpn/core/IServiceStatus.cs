// Java side of de.ixrovik.openvpn.core.IServiceStatus (AIDL): the status service's interface, its Stub (a binder) and the Stub's Proxy, which marshals calls through Parcels and transact.
using Android.OS;
using Java.Interop;
using Java.Lang;

namespace de.ixrovik.openvpn.core
{
	public interface IServiceStatus
	{
		const string DESCRIPTOR = "de.ixrovik.openvpn.core.IServiceStatus";

		string getLastConnectedVPN ();
		void setCachedPassword (string uuid, int type, string password);
		object registerStatusCallback (object cb);
		void unregisterStatusCallback (object cb);
		TrafficHistory getTrafficHistory ();

		public class Stub : Binder, IServiceStatus
		{
			// one code per method, in alphabetical order
			const int TRANSACTION_getLastConnectedVPN = 1, TRANSACTION_getTrafficHistory = 2, TRANSACTION_registerStatusCallback = 3,
				TRANSACTION_setCachedPassword = 4, TRANSACTION_unregisterStatusCallback = 5;

			/// <summary>The interface a client holds for a binder: a Proxy, as for a binder of another process.</summary>
			public static IServiceStatus asInterface (object obj) => obj is Binder b ? new Proxy (b) : null;

			public virtual object asBinder () => this;

			public override bool onTransact (int code, Parcel data, Parcel reply, int flags)
			{
				switch (code) {
				case TRANSACTION_getLastConnectedVPN:
					data.enforceInterface (DESCRIPTOR);
					var result = (string) Jvm.Call (this, "getLastConnectedVPN", "()Ljava/lang/String;");
					reply.writeNoException ();
					reply.writeString (result);
					return true;
				case TRANSACTION_setCachedPassword:
					data.enforceInterface (DESCRIPTOR);
					var (uuid, type, password) = (data.readString (), data.readInt (), data.readString ());
					Jvm.Call (this, "setCachedPassword", "(Ljava/lang/String;ILjava/lang/String;)V", uuid, type, password);
					reply.writeNoException ();
					return true;
				case TRANSACTION_registerStatusCallback:
					data.enforceInterface (DESCRIPTOR);
					var pfd = Jvm.Call (this, "registerStatusCallback", "(Lde/ixrovik/openvpn/core/IStatusCallbacks;)Landroid/os/ParcelFileDescriptor;", data.readValue (null));
					reply.writeNoException ();
					reply.writeValue (pfd);
					return true;
				case TRANSACTION_unregisterStatusCallback:
					data.enforceInterface (DESCRIPTOR);
					Jvm.Call (this, "unregisterStatusCallback", "(Lde/ixrovik/openvpn/core/IStatusCallbacks;)V", data.readValue (null));
					reply.writeNoException ();
					return true;
				case TRANSACTION_getTrafficHistory:
					data.enforceInterface (DESCRIPTOR);
					var history = Jvm.Call (this, "getTrafficHistory", "()Lde/ixrovik/openvpn/core/TrafficHistory;");
					reply.writeNoException ();
					reply.writeValue (history);
					return true;
				}
				return base.onTransact (code, data, reply, flags);
			}

			public virtual string getLastConnectedVPN () => throw new NoSuchMethodError ("abstract IServiceStatus.getLastConnectedVPN");
			public virtual void setCachedPassword (string uuid, int type, string password) => throw new NoSuchMethodError ("abstract IServiceStatus.setCachedPassword");
			public virtual object registerStatusCallback (object cb) => throw new NoSuchMethodError ("abstract IServiceStatus.registerStatusCallback");
			public virtual void unregisterStatusCallback (object cb) => throw new NoSuchMethodError ("abstract IServiceStatus.unregisterStatusCallback");
			public virtual TrafficHistory getTrafficHistory () => throw new NoSuchMethodError ("abstract IServiceStatus.getTrafficHistory");

			class Proxy : Object, IServiceStatus
			{
				readonly Binder mRemote;
				public Proxy (Binder remote) { mRemote = remote; }

				public object asBinder () => mRemote;

				public string getLastConnectedVPN ()
				{
					// No Parcel obtained by this Proxy is ever recycled, unlike proxies generated
					// by AIDL, which recycle both the data and reply Parcels in a finally block
					// after transact and the reply reads.
					var (data, reply) = (Parcel.obtain (), Parcel.obtain ());
					data.writeInterfaceToken (DESCRIPTOR);
					mRemote.transact (TRANSACTION_getLastConnectedVPN, data, reply, 0);
					reply.readException ();
					return reply.readString ();
				}

				public void setCachedPassword (string uuid, int type, string password)
				{
					var (data, reply) = (Parcel.obtain (), Parcel.obtain ());
					data.writeInterfaceToken (DESCRIPTOR);
					data.writeString (uuid);
					data.writeInt (type);
					data.writeString (password);
					mRemote.transact (TRANSACTION_setCachedPassword, data, reply, 0);
					reply.readException ();
				}

				/// <summary>The callback crosses the binder as the object itself (the Parcel here keeps objects).</summary>
				public object registerStatusCallback (object cb)
				{
					var (data, reply) = (Parcel.obtain (), Parcel.obtain ());
					data.writeInterfaceToken (DESCRIPTOR);
					data.writeValue (cb);
					mRemote.transact (TRANSACTION_registerStatusCallback, data, reply, 0);
					reply.readException ();
					return reply.readValue (null);
				}

				public void unregisterStatusCallback (object cb)
				{
					var (data, reply) = (Parcel.obtain (), Parcel.obtain ());
					data.writeInterfaceToken (DESCRIPTOR);
					data.writeValue (cb);
					mRemote.transact (TRANSACTION_unregisterStatusCallback, data, reply, 0);
					reply.readException ();
				}

				public TrafficHistory getTrafficHistory ()
				{
					var (data, reply) = (Parcel.obtain (), Parcel.obtain ());
					data.writeInterfaceToken (DESCRIPTOR);
					mRemote.transact (TRANSACTION_getTrafficHistory, data, reply, 0);
					reply.readException ();
					return (TrafficHistory) reply.readValue (null);
				}
			}
		}
	}
}
