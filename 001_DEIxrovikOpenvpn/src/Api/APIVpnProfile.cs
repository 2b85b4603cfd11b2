/*
 * Wraps a Java profile record so that managed code can create one from a UUID, a name and an
 * editable flag, or read those three fields back. The constructor hands the values to the Java
 * constructor. Each property reads its field from the Java object on every access, so no copy is
 * kept on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Api
{
	/// <summary>
	/// A profile as the remote-control API lists it: its UUID, name and whether the user may edit it.
	/// </summary>
	[Register ("de/ixrovik/openvpn/api/APIVpnProfile", DoNotGenerateAcw = true)]
	public class APIVpnProfile : global::Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/api/APIVpnProfile", typeof (APIVpnProfile));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected APIVpnProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe APIVpnProfile (string uuid, string name, bool userEditable)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Z)V";
			// A handle that is already set means a Java object is bound to this wrapper, so none
			// is created.
			if (Handle != IntPtr.Zero)
				return;
			// Both strings become JNI local references, and the finally block frees them even when
			// construction throws.
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uuid);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (userEditable);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uuid);
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("mUUID")]
		public string MUUID {
			// The field read yields a local reference that GetString takes over under
			// TransferLocalRef, so nothing is left to free here.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mUUID.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("mName")]
		public string MName {
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("mUserEditable")]
		public bool MUserEditable {
			get { return _members.InstanceFields.GetBooleanValue ("mUserEditable.Z", this); }
		}
	}
}
