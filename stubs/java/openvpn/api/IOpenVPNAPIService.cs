// Java side of de.ixrovik.openvpn.api.IOpenVPNAPIService (AIDL): the Stub a service extends, which unpacks each transaction and calls its method, and the Proxy a client calls, which packs each call into a transaction (a status callback as its binder).
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace de.ixrovik.openvpn.api
{
	public interface IOpenVPNAPIService
	{
		public class Stub : Binder, IOpenVPNAPIService
		{
			const string DESCRIPTOR = "de.ixrovik.openvpn.api.IOpenVPNAPIService";

			// transaction codes (FIRST_CALL_TRANSACTION + n) and each method's JNI signature, in alphabetical order
			static readonly (string Name, string Sig) [] methods = {
				("addNewVPNProfile", "(Ljava/lang/String;ZLjava/lang/String;)Lde/ixrovik/openvpn/api/APIVpnProfile;"),
				("addVPNProfile", "(Ljava/lang/String;Ljava/lang/String;)Z"),
				("disconnect", "()V"),
				("getProfiles", "()Ljava/util/List;"),
				("pause", "()V"),
				("prepare", "(Ljava/lang/String;)Landroid/content/Intent;"),
				("prepareVPNService", "()Landroid/content/Intent;"),
				("protectSocket", "(Landroid/os/ParcelFileDescriptor;)Z"),
				("registerStatusCallback", "(Lde/ixrovik/openvpn/api/IOpenVPNStatusCallback;)V"),
				("removeProfile", "(Ljava/lang/String;)V"),
				("resume", "()V"),
				("startProfile", "(Ljava/lang/String;)V"),
				("startVPN", "(Ljava/lang/String;)V"),
				("unregisterStatusCallback", "(Lde/ixrovik/openvpn/api/IOpenVPNStatusCallback;)V"),
			};
			const int FIRST_CALL_TRANSACTION = 1, INTERFACE_TRANSACTION = 0x5f4e5446;

			/// <summary>
			/// Generated AIDL stubs pass the service itself to attachInterface. With null as the
			/// owner, Android's Binder.queryLocalInterface returns null, so asInterface wraps even
			/// an in-process service in a Proxy.
			/// </summary>
			public Stub () { attachInterface (null, DESCRIPTOR); }

			public static IOpenVPNAPIService asInterface (IBinder obj)
			{
				if (obj == null)
					return null;
				var binder = (Binder) Jvm.Deref (obj.Handle);
				return binder.queryLocalInterface (DESCRIPTOR) as IOpenVPNAPIService ?? new Proxy (binder);
			}

			public virtual IBinder asBinder () => this;

			public override bool onTransact (int code, Parcel data, Parcel reply, int flags)
			{
				if (code == INTERFACE_TRANSACTION) {
					reply.writeValue (DESCRIPTOR);
					return true;
				}
				int m = code - FIRST_CALL_TRANSACTION;
				if (m < 0 || m >= methods.Length)
					return base.onTransact (code, data, reply, flags);
				data.enforceInterface (DESCRIPTOR);
				var (name, sig) = methods [m];
				// Every argument is read with readValue and the result is written with writeValue,
				// as the descriptor is. Generated AIDL code uses typed calls instead (writeString,
				// readInt for a boolean, readStrongBinder for a callback, a presence flag before a
				// parcelable). So these parcels match this stub's Proxy, which writes the same
				// way, and not generated AIDL code.
				var args = new object [Jvm.ParseSig (sig).Params.Length];
				for (int i = 0; i < args.Length; i++)
					args [i] = data.readValue (null);
				if (sig.Contains ("IOpenVPNStatusCallback;"))
					args [0] = IOpenVPNStatusCallback.Stub.asInterface (args [0]);
				var result = Jvm.Call (this, name, sig, args);
				reply.writeNoException ();
				if (!sig.EndsWith (")V"))
					reply.writeValue (result);
				return true;
			}

			// the interface's methods: abstract in Java, so a service's subclass provides them
			static object Abstract (string name) => throw new Java.Lang.NoSuchMethodError ("abstract " + name);
			public virtual JavaList getProfiles () => (JavaList) Abstract ("getProfiles");
			public virtual void startProfile (string profileUUID) => Abstract ("startProfile");
			public virtual void startVPN (string inlineConfig) => Abstract ("startVPN");
			public virtual Intent prepare (string packageName) => (Intent) Abstract ("prepare");
			public virtual Intent prepareVPNService () => (Intent) Abstract ("prepareVPNService");
			public virtual void disconnect () => Abstract ("disconnect");
			public virtual void pause () => Abstract ("pause");
			public virtual void resume () => Abstract ("resume");
			public virtual void registerStatusCallback (object cb) => Abstract ("registerStatusCallback");
			public virtual void unregisterStatusCallback (object cb) => Abstract ("unregisterStatusCallback");
			public virtual void removeProfile (string profileUUID) => Abstract ("removeProfile");
			public virtual bool protectSocket (ParcelFileDescriptor fd) => (bool) Abstract ("protectSocket");
			public virtual APIVpnProfile addNewVPNProfile (string name, bool userEditable, string config) => (APIVpnProfile) Abstract ("addNewVPNProfile");
			public virtual bool addVPNProfile (string name, string config) => (bool) Abstract ("addVPNProfile");

			/// <summary>A client's view of a remote service: each call is one transaction on its binder.</summary>
			public class Proxy : Java.Lang.Object, IOpenVPNAPIService
			{
				readonly Binder mRemote;

				public Proxy (Binder remote) { mRemote = remote; }

				public virtual IBinder asBinder () => mRemote;

				object Transact (string name, params object [] args)
				{
					int code = System.Array.FindIndex (methods, m => m.Name == name) + FIRST_CALL_TRANSACTION;
					Parcel data = Parcel.obtain (), reply = Parcel.obtain ();
					data.writeInterfaceToken (DESCRIPTOR);
					foreach (var a in args)
						data.writeValue (a);
					mRemote.transact (code, data, reply, 0);
					reply.readException ();
					return methods [code - FIRST_CALL_TRANSACTION].Sig.EndsWith (")V") ? null : reply.readValue (null);
				}

				public virtual JavaList getProfiles () => (JavaList) Transact ("getProfiles");
				public virtual void startProfile (string profileUUID) => Transact ("startProfile", profileUUID);
				public virtual void startVPN (string inlineConfig) => Transact ("startVPN", inlineConfig);
				public virtual Intent prepare (string packageName) => (Intent) Transact ("prepare", packageName);
				public virtual Intent prepareVPNService () => (Intent) Transact ("prepareVPNService");
				public virtual void disconnect () => Transact ("disconnect");
				public virtual void pause () => Transact ("pause");
				public virtual void resume () => Transact ("resume");
				public virtual void registerStatusCallback (object cb) => Transact ("registerStatusCallback", IOpenVPNStatusCallback.Stub.of (cb));
				public virtual void unregisterStatusCallback (object cb) => Transact ("unregisterStatusCallback", IOpenVPNStatusCallback.Stub.of (cb));
				public virtual void removeProfile (string profileUUID) => Transact ("removeProfile", profileUUID);
				public virtual bool protectSocket (ParcelFileDescriptor fd) => (bool) Transact ("protectSocket", fd);
				public virtual APIVpnProfile addNewVPNProfile (string name, bool userEditable, string config) => (APIVpnProfile) Transact ("addNewVPNProfile", name, userEditable, config);
				public virtual bool addVPNProfile (string name, string config) => (bool) Transact ("addVPNProfile", name, config);
			}
		}
	}
}
