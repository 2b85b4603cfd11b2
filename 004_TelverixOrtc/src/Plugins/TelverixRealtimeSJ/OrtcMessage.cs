/*
 * Lets managed code create and read a Java OrtcMessage object through JNI, and lets Java call back
 * into managed overrides of its getters. Each wrapper holds one Java handle. The constructor
 * builds the Java object from eight values. Each getter looks up the Java method by name and
 * signature in the shared _members table, invokes it on that handle, and converts the result to a
 * managed string, int, bool or wrapper. For each virtual member, a static cb_ field caches a
 * delegate that its Get...Handler method builds on first request, and the n_ method behind that
 * delegate finds the managed peer of the Java object and returns the member's value in JNI form.
 * The static Parse methods call static Java methods on the same class and wrap what they return.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Telverix.Ortc.Plugins.TelverixRealtimeSJ
{
	// Metadata.xml XPath class reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']"
	[global::Android.Runtime.Register ("telverix/ortc/plugins/TelverixRealtimeSJ/OrtcMessage", DoNotGenerateAcw=true)]
	public class OrtcMessage : global::Java.Lang.Object
	{

		/// <summary>
		/// Returns the JNI class reference that _members resolved for this Java class;
		/// ThresholdClass returns the same handle.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base object this class's member table, so method lookups resolve against this
		/// Java class and not a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Paired with ThresholdType below: both read from _members and give the Java class handle
		/// and the managed type this wrapper is bound to.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of making a new object; transfer decides
		/// whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected OrtcMessage (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/constructor[@name='OrtcMessage' and count(parameter)=8 and parameter[1][@type='telverix.ortc.plugins.TelverixRealtimeSJ.OrtcOperation'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIZLjava/lang/String;)V", "")]
		public unsafe OrtcMessage (global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation? p0, string? p1, string? p2, string? p3, int p4, int p5, bool p6, string? p7) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so a second Java object
			// must not be created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Each string argument becomes a JNI local reference that has to be released; the four
			// made here are freed in the finally block below.
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			var native_p7 = JNIEnv.NewString (p7);
			try {
				// The slots follow the constructor signature order: the operation object, three
				// strings, two ints, a boolean and a last string; the ints and the boolean are
				// passed by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// A null operation is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (native_p7);
			    // Creation takes two steps around SetHandle: the start call returns the new
			    // reference for this signature and runtime type, SetHandle makes this wrapper own
			    // it, and the finish call runs only after this wrapper holds its handle.
			    var __r = _members.InstanceMethods.StartCreateInstance ("(Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIZLjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIZLjava/lang/String;)V", this, __args);
			} finally {
				// These run in finally so the four local references are released even when
				// creating the Java object throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p7);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed isFiltered callback; it stays null until the
		/// handler is first requested.
		/// </summary>
		static Delegate cb_isFiltered;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named as the connector in the Register attribute on IsFiltered; the null
		/// check builds the delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetIsFilteredHandler ()
		{
			if (cb_isFiltered == null)
				cb_isFiltered = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFiltered);
			return cb_isFiltered;
		}

		/// <summary>
		/// Entry point from Java: it resolves the managed peer of native__this without taking
		/// ownership of that reference, then reads IsFiltered, so a managed override supplies the
		/// answer Java gets.
		/// </summary>
		static bool n_IsFiltered (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFiltered;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='isFiltered' and count(parameter)=0]"
		public virtual unsafe bool IsFiltered {
			[global::Android.Runtime.Register ("isFiltered", "()Z", "GetIsFilteredHandler")]
			get {
				// The id joins the Java method name with its JNI signature; "()Z" means no
				// arguments and a boolean result.
				const string __id = "isFiltered.()Z";

				// The call is virtual, so an override of isFiltered in a subclass answers; the
				// boolean comes back by value with no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same lazy callback pattern as isFiltered, here for getMessage.
		/// </summary>
		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Converts the managed Message value into a new Java string local reference, which Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='getMessage' and count(parameter)=0]"
		public virtual unsafe string? Message {
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";

				// Object results arrive as a local reference that the caller has to convert and
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, GetString releases the Java string reference after
				// copying its text into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMessageChannel;
#pragma warning disable 0169
		static Delegate GetGetMessageChannelHandler ()
		{
			if (cb_getMessageChannel == null)
				cb_getMessageChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageChannel);
			return cb_getMessageChannel;
		}

		/// <summary>
		/// Returns the managed MessageChannel as a new Java string, so an override of this getter
		/// is what Java sees.
		/// </summary>
		static IntPtr n_GetMessageChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MessageChannel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='getMessageChannel' and count(parameter)=0]"
		public virtual unsafe string? MessageChannel {
			[global::Android.Runtime.Register ("getMessageChannel", "()Ljava/lang/String;", "GetGetMessageChannelHandler")]
			get {
				const string __id = "getMessageChannel.()Ljava/lang/String;";

				// Read the same way as Message: a virtual object call, then conversion of the
				// returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMessageId;
#pragma warning disable 0169
		static Delegate GetGetMessageIdHandler ()
		{
			if (cb_getMessageId == null)
				cb_getMessageId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageId);
			return cb_getMessageId;
		}

		static IntPtr n_GetMessageId (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as getMessage, applied to MessageId.
			return JNIEnv.NewString (__this.MessageId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='getMessageId' and count(parameter)=0]"
		public virtual unsafe string? MessageId {
			[global::Android.Runtime.Register ("getMessageId", "()Ljava/lang/String;", "GetGetMessageIdHandler")]
			get {
				const string __id = "getMessageId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMessagePart;
#pragma warning disable 0169
		static Delegate GetGetMessagePartHandler ()
		{
			if (cb_getMessagePart == null)
				cb_getMessagePart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMessagePart);
			return cb_getMessagePart;
		}

		/// <summary>
		/// Int results need no conversion, so the managed MessagePart goes straight back to Java.
		/// </summary>
		static int n_GetMessagePart (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MessagePart;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='getMessagePart' and count(parameter)=0]"
		public virtual unsafe int MessagePart {
			[global::Android.Runtime.Register ("getMessagePart", "()I", "GetGetMessagePartHandler")]
			get {
				// "()I" marks no arguments and an int result, so the Int32 invoke is used and
				// nothing has to be freed.
				const string __id = "getMessagePart.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getMessageTotalParts;
#pragma warning disable 0169
		static Delegate GetGetMessageTotalPartsHandler ()
		{
			if (cb_getMessageTotalParts == null)
				cb_getMessageTotalParts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMessageTotalParts);
			return cb_getMessageTotalParts;
		}

		static int n_GetMessageTotalParts (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returned by value like MessagePart.
			return __this.MessageTotalParts;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='getMessageTotalParts' and count(parameter)=0]"
		public virtual unsafe int MessageTotalParts {
			[global::Android.Runtime.Register ("getMessageTotalParts", "()I", "GetGetMessageTotalPartsHandler")]
			get {
				const string __id = "getMessageTotalParts.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getOperation;
#pragma warning disable 0169
		static Delegate GetGetOperationHandler ()
		{
			if (cb_getOperation == null)
				cb_getOperation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOperation);
			return cb_getOperation;
		}

		static IntPtr n_GetOperation (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Object results go back to Java through ToLocalJniHandle, which hands over a local
			// reference to the Java object behind the managed Operation.
			return JNIEnv.ToLocalJniHandle (__this.Operation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='getOperation' and count(parameter)=0]"
		public virtual unsafe global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation? Operation {
			[global::Android.Runtime.Register ("getOperation", "()Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;", "GetGetOperationHandler")]
			get {
				const string __id = "getOperation.()Libt/ortc/plugins/TelverixRealtimeSJ/OrtcOperation;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as a managed OrtcOperation and, with
				// TransferLocalRef, takes over that local reference.
				return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcOperation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPermissions;
#pragma warning disable 0169
		static Delegate GetGetPermissionsHandler ()
		{
			if (cb_getPermissions == null)
				cb_getPermissions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPermissions);
			return cb_getPermissions;
		}

		static IntPtr n_GetPermissions (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Hashtable goes back to Java as a local handle, in the same way as
			// Operation.
			return JNIEnv.ToLocalJniHandle (__this.Permissions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='getPermissions' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Hashtable? Permissions {
			[global::Android.Runtime.Register ("getPermissions", "()Ljava/util/Hashtable;", "GetGetPermissionsHandler")]
			get {
				const string __id = "getPermissions.()Ljava/util/Hashtable;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java Hashtable is wrapped as a managed Java.Util.Hashtable, taking
				// over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSeqId;
#pragma warning disable 0169
		static Delegate GetGetSeqIdHandler ()
		{
			if (cb_getSeqId == null)
				cb_getSeqId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeqId);
			return cb_getSeqId;
		}

		static IntPtr n_GetSeqId (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// SeqId follows the same string path as Message.
			return JNIEnv.NewString (__this.SeqId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='getSeqId' and count(parameter)=0]"
		public virtual unsafe string? SeqId {
			[global::Android.Runtime.Register ("getSeqId", "()Ljava/lang/String;", "GetGetSeqIdHandler")]
			get {
				const string __id = "getSeqId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSessionExpirationTime;
#pragma warning disable 0169
		static Delegate GetGetSessionExpirationTimeHandler ()
		{
			if (cb_getSessionExpirationTime == null)
				cb_getSessionExpirationTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSessionExpirationTime);
			return cb_getSessionExpirationTime;
		}

		static int n_GetSessionExpirationTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int expiration value is passed back by value, like the other int getters.
			return __this.SessionExpirationTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='getSessionExpirationTime' and count(parameter)=0]"
		public virtual unsafe int SessionExpirationTime {
			[global::Android.Runtime.Register ("getSessionExpirationTime", "()I", "GetGetSessionExpirationTimeHandler")]
			get {
				const string __id = "getSessionExpirationTime.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// ChannelSubscribed is a method rather than a property, but its callback is cached in the
		/// same way.
		/// </summary>
		static Delegate cb_channelSubscribed;
#pragma warning disable 0169
		static Delegate GetChannelSubscribedHandler ()
		{
			if (cb_channelSubscribed == null)
				cb_channelSubscribed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ChannelSubscribed);
			return cb_channelSubscribed;
		}

		static IntPtr n_ChannelSubscribed (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed ChannelSubscribed method and returns its string to Java as a new
			// Java string.
			return JNIEnv.NewString (__this.ChannelSubscribed ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='channelSubscribed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("channelSubscribed", "()Ljava/lang/String;", "GetChannelSubscribedHandler")]
		public virtual unsafe string? ChannelSubscribed ()
		{
			// The signature takes no arguments, so null is passed as the argument pointer below.
			const string __id = "channelSubscribed.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_channelUnsubscribed;
#pragma warning disable 0169
		static Delegate GetChannelUnsubscribedHandler ()
		{
			if (cb_channelUnsubscribed == null)
				cb_channelUnsubscribed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ChannelUnsubscribed);
			return cb_channelUnsubscribed;
		}

		static IntPtr n_ChannelUnsubscribed (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Mirrors n_ChannelSubscribed for ChannelUnsubscribed.
			return JNIEnv.NewString (__this.ChannelUnsubscribed ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='channelUnsubscribed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("channelUnsubscribed", "()Ljava/lang/String;", "GetChannelUnsubscribedHandler")]
		public virtual unsafe string? ChannelUnsubscribed ()
		{
			const string __id = "channelUnsubscribed.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='parseJSON' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseJSON", "(Ljava/lang/String;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject? ParseJSON (string? p0)
		{
			// Static call: there is no instance, so _members.StaticMethods is used and only the
			// string argument needs marshalling.
			const string __id = "parseJSON.(Ljava/lang/String;)Lorg/json/JSONObject;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java JSONObject and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='parseMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseMessage", "(Ljava/lang/String;)Libt/ortc/plugins/TelverixRealtimeSJ/OrtcMessage;", "")]
		public static unsafe global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage? ParseMessage (string? p0)
		{
			// Same marshalling as ParseJSON, but the Java method returns an OrtcMessage.
			const string __id = "parseMessage.(Ljava/lang/String;)Libt/ortc/plugins/TelverixRealtimeSJ/OrtcMessage;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned reference is wrapped as a managed OrtcMessage, so its getters then
				// work as for an instance built by the constructor.
				return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='parseOrtcMultipartMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseOrtcMultipartMessage", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? ParseOrtcMultipartMessage (string? p0)
		{
			// String in and string out: the argument is marshalled to a local reference and the
			// result is converted back with GetString.
			const string __id = "parseOrtcMultipartMessage.(Ljava/lang/String;)Ljava/lang/String;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument reference is released here; the result reference was already
				// released by GetString.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_serverError;
#pragma warning disable 0169
		static Delegate GetServerErrorHandler ()
		{
			if (cb_serverError == null)
				cb_serverError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ServerError);
			return cb_serverError;
		}

		static IntPtr n_ServerError (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed exception object goes back to Java as a local handle, in the same way as
			// Operation.
			return JNIEnv.ToLocalJniHandle (__this.ServerError ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telverix.ortc.plugins.TelverixRealtimeSJ']/class[@name='OrtcMessage']/method[@name='serverError' and count(parameter)=0]"
		[global::Android.Runtime.Register ("serverError", "()Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException;", "GetServerErrorHandler")]
		public virtual unsafe global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException? ServerError ()
		{
			const string __id = "serverError.()Libt/ortc/plugins/TelverixRealtimeSJ/OrtcServerErrorException;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java exception object as a managed OrtcServerErrorException; it
			// is returned, not thrown.
			return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Plugins.TelverixRealtimeSJ.OrtcServerErrorException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for this class, built from the Java class name and the managed type; the
		/// constructor, the getters and the Parse methods look up their Java methods here by their
		/// __id strings.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("telverix/ortc/plugins/TelverixRealtimeSJ/OrtcMessage", typeof (OrtcMessage));
	}
}
#pragma warning restore 1591
