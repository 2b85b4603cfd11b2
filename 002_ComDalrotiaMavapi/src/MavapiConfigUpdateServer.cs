/*
 * Wraps a Java update-server entry made of an address string and an optional list of pin strings.
 * Managed code creates one with either constructor, which builds the Java object, and reads it
 * back through two virtual getters. Arrays of these objects are passed to
 * Builder.SetUpdateServers. The n_ callbacks and cached cb_ delegates let a managed subclass
 * override the getters for Java callers.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi
{
	public partial class MavapiConfig
	{
		[global::Android.Runtime.RegisterAttribute("com/dalrotia/mavapi/MavapiConfig$UpdateServer", DoNotGenerateAcw=true)]
		public class UpdateServer : global::Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrotia/mavapi/MavapiConfig$UpdateServer", typeof(UpdateServer));

			static Delegate cb_getAddress;
			static Delegate cb_getSslPins;

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected UpdateServer (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute(".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe UpdateServer (string p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the peer is already attached to an existing Java object.
				if (Handle != IntPtr.Zero)
					return;

				// A null address is passed to the Java constructor as a null reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_p0);
					var instance = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), args);
					SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// params lets the pins be listed inline. With none given, Java gets an empty String[];
			/// an explicit null array gives a Java null.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute(".ctor", "(Ljava/lang/String;[Ljava/lang/String;)V", "")]
			public unsafe UpdateServer (string p0, params string[] p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Both local references are created before the try block, and the finally block
				// releases both.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [2];
					args [0] = new JniArgumentValue (native_p0);
					args [1] = new JniArgumentValue (native_p1);
					var instance = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[Ljava/lang/String;)V", GetType (), args);
					SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[Ljava/lang/String;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					// The pin array is copied back and freed only if one was created. Any element
					// changes the Java constructor made flow back into the caller's array.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
				}
			}

			static Delegate GetGetAddressHandler ()
			{
				if (cb_getAddress == null)
					cb_getAddress = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAddress));
				return cb_getAddress;
			}

			static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
			{
				var server = global::Java.Lang.Object.GetObject<MavapiConfig.UpdateServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString hands Java a new local reference, which the JNI caller then owns. A
				// null address becomes a null reference.
				return JNIEnv.NewString (server.Address);
			}

			public virtual unsafe string Address {
				[global::Android.Runtime.RegisterAttribute("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
				get {
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAddress.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetSslPinsHandler ()
			{
				if (cb_getSslPins == null)
					cb_getSslPins = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSslPins));
				return cb_getSslPins;
			}

			static IntPtr n_GetSslPins (IntPtr jnienv, IntPtr native__this)
			{
				var server = global::Java.Lang.Object.GetObject<MavapiConfig.UpdateServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed list into a Java list reference for the Java caller. A null
				// list becomes a null reference.
				return JavaList<string>.ToLocalJniHandle (server.SslPins);
			}

			public virtual unsafe IList<string> SslPins {
				[global::Android.Runtime.RegisterAttribute("getSslPins", "()Ljava/util/List;", "GetGetSslPinsHandler")]
				get {
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSslPins.()Ljava/util/List;", this, null);
					// Wraps the returned java.util.List and takes over its local reference. A null
					// list yields null.
					return JavaList<string>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
