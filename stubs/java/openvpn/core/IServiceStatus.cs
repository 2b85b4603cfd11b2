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

		public class Stub : Binder, IServiceStatus
		{
			const int TRANSACTION_getLastConnectedVPN = 3, TRANSACTION_setCachedPassword = 4;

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
				}
				return base.onTransact (code, data, reply, flags);
			}

			public virtual string getLastConnectedVPN () => throw new NoSuchMethodError ("abstract IServiceStatus.getLastConnectedVPN");
			public virtual void setCachedPassword (string uuid, int type, string password) => throw new NoSuchMethodError ("abstract IServiceStatus.setCachedPassword");

			class Proxy : Object, IServiceStatus
			{
				readonly Binder mRemote;
				public Proxy (Binder remote) { mRemote = remote; }

				public object asBinder () => mRemote;

				public string getLastConnectedVPN ()
				{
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
			}
		}
	}
}
