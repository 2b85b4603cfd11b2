/*
 * Exposes a Java broadcast receiver, which also takes pause callbacks and byte-count updates, to
 * C# code. Each public member packs its arguments into JNI values and calls the Java method with
 * the same name and signature through the shared _members table. The static n_ methods carry calls
 * the other way: they find the managed object for a Java reference and call its virtual member, so
 * C# overrides run. Each Get…Handler method, named in a Register attribute, creates the delegate
 * for one n_ method the first time it is asked for and caches it in a static field.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DE.Ixrovik.Openvpn.Core
{
	/// <summary>
	/// DoNotGenerateAcw = true binds this type to the existing Java class with this name instead of
	/// producing a new Java wrapper class for it.
	/// </summary>
	[Register ("de/ixrovik/openvpn/core/DeviceStateReceiver", DoNotGenerateAcw = true)]
	public class DeviceStateReceiver : global::Android.Content.BroadcastReceiver, global::DE.Ixrovik.Openvpn.Core.IOpenVPNManagementPausedStateCallback, global::DE.Ixrovik.Openvpn.Core.VpnStatus.IByteCountListener
	{
		/// <summary>
		/// Holds the JNI class and method lookups shared by every member below, each resolved by a
		/// "name.signature" string that must match the Java declaration exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/DeviceStateReceiver", typeof (DeviceStateReceiver));

		/// <summary>
		/// One cached delegate per overridable Java method; each stays null until its Get…Handler
		/// runs, and later requests reuse the same instance.
		/// </summary>
		static Delegate cb_isUserPaused;
		static Delegate cb_networkStateChange_Landroid_content_Context_;
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		static Delegate cb_shouldBeRunning;
		static Delegate cb_updateByteCount_JJJJ;
		static Delegate cb_userPause_Z;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference or leaves it to the caller.
		/// </summary>
		protected DeviceStateReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lde/ixrovik/openvpn/core/OpenVPNManagement;)V", "")]
		public unsafe DeviceStateReceiver (global::DE.Ixrovik.Openvpn.Core.IOpenVPNManagement magnagement) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lde/ixrovik/openvpn/core/OpenVPNManagement;)V";

			// Handle is already set when a managed subclass is being built on behalf of a Java
			// object that already exists, so creating another Java instance here would give the
			// peer two objects.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null magnagement is sent as a null JNI reference rather than failing on the
			// managed side.
			__args [0] = new global::Java.Interop.JniArgumentValue (magnagement == null ? IntPtr.Zero : magnagement.Handle);
			// The Java object is created first and SetHandle adopts its local reference.
			// FinishCreateInstance then runs with the same arguments, so the peer is bound before
			// construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate GetIsUserPausedHandler ()
		{
			// Creates the delegate only on first request, so later registrations reuse the cached
			// wrapper.
			if (cb_isUserPaused == null)
				cb_isUserPaused = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUserPaused);
			return cb_isUserPaused;
		}

		static bool n_IsUserPaused (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing managed peer for the Java this reference without taking
			// ownership, so the call reaches a C# override if one exists.
			var __this = global::Java.Lang.Object.GetObject<DeviceStateReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUserPaused;
		}

		public virtual unsafe bool IsUserPaused {
			[Register ("isUserPaused", "()Z", "GetIsUserPausedHandler")]
			get {
				// A virtual JNI call, so a Java subclass override is used. The null argument
				// pointer matches the empty "()Z" parameter list.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isUserPaused.()Z", this, null);
			}
		}

		[Register ("equalsObj", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "")]
		public static unsafe bool EqualsObj (global::Java.Lang.Object a, global::Java.Lang.Object b)
		{
			// Both objects go to a static Java method, so no instance or handle of this class is
			// needed.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null a or b reaches Java as null, so equalsObj itself decides how nulls compare.
			__args [0] = new global::Java.Interop.JniArgumentValue (a == null ? IntPtr.Zero : a.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (b == null ? IntPtr.Zero : b.Handle);
			return _members.StaticMethods.InvokeBooleanMethod ("equalsObj.(Ljava/lang/Object;Ljava/lang/Object;)Z", __args);
		}

		static Delegate GetNetworkStateChange_Landroid_content_Context_Handler ()
		{
			if (cb_networkStateChange_Landroid_content_Context_ == null)
				cb_networkStateChange_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NetworkStateChange_Landroid_content_Context_);
			return cb_networkStateChange_Landroid_content_Context_;
		}

		static void n_NetworkStateChange_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceStateReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java context without taking ownership, because the reference belongs to
			// the incoming JNI call.
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.NetworkStateChange (context);
		}

		[Register ("networkStateChange", "(Landroid/content/Context;)V", "GetNetworkStateChange_Landroid_content_Context_Handler")]
		public virtual unsafe void NetworkStateChange (global::Android.Content.Context context)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			// Sends the context handle, or a null reference, to the Java networkStateChange
			// method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("networkStateChange.(Landroid/content/Context;)V", this, __args);
		}

		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceStateReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Context and intent are wrapped separately, and either may come back null if Java
			// passed null.
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (context, intent);
		}

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context context, global::Android.Content.Intent intent)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (intent == null ? IntPtr.Zero : intent.Handle);
			// Overrides BroadcastReceiver.OnReceive, so a broadcast delivered to this receiver
			// from C# is still handled by the Java onReceive.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
		}

		static Delegate GetShouldBeRunningHandler ()
		{
			if (cb_shouldBeRunning == null)
				cb_shouldBeRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldBeRunning);
			return cb_shouldBeRunning;
		}

		static bool n_ShouldBeRunning (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceStateReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result straight to Java as the boolean of the "()Z" signature.
			return __this.ShouldBeRunning ();
		}

		[Register ("shouldBeRunning", "()Z", "GetShouldBeRunningHandler")]
		public virtual unsafe bool ShouldBeRunning ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldBeRunning.()Z", this, null);
		}

		static Delegate GetUpdateByteCount_JJJJHandler ()
		{
			if (cb_updateByteCount_JJJJ == null)
				cb_updateByteCount_JJJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, long, long>) n_UpdateByteCount_JJJJ);
			return cb_updateByteCount_JJJJ;
		}

		/// <summary>
		/// The @ prefix lets the C# keywords in and out serve as parameter names. The four J values
		/// of the signature arrive as 64-bit longs with no conversion.
		/// </summary>
		static void n_UpdateByteCount_JJJJ (IntPtr jnienv, IntPtr native__this, long @in, long @out, long diffIn, long diffOut)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceStateReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateByteCount (@in, @out, diffIn, diffOut);
		}

		[Register ("updateByteCount", "(JJJJ)V", "GetUpdateByteCount_JJJJHandler")]
		public virtual unsafe void UpdateByteCount (long @in, long @out, long diffIn, long diffOut)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			// Slot order must follow (JJJJ): @in, @out, diffIn, diffOut. All four share one type,
			// so swapping two would compile and still send wrong values.
			__args [0] = new global::Java.Interop.JniArgumentValue (@in);
			__args [1] = new global::Java.Interop.JniArgumentValue (@out);
			__args [2] = new global::Java.Interop.JniArgumentValue (diffIn);
			__args [3] = new global::Java.Interop.JniArgumentValue (diffOut);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateByteCount.(JJJJ)V", this, __args);
		}

		static Delegate GetUserPause_ZHandler ()
		{
			if (cb_userPause_Z == null)
				cb_userPause_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UserPause_Z);
			return cb_userPause_Z;
		}

		static void n_UserPause_Z (IntPtr jnienv, IntPtr native__this, bool pause)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceStateReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the pause flag unchanged to the virtual UserPause, where a managed subclass
			// may override it.
			__this.UserPause (pause);
		}

		[Register ("userPause", "(Z)V", "GetUserPause_ZHandler")]
		public virtual unsafe void UserPause (bool pause)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A C# bool maps to the Java boolean Z expected by "userPause.(Z)V".
			__args [0] = new global::Java.Interop.JniArgumentValue (pause);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("userPause.(Z)V", this, __args);
		}
	}
}
