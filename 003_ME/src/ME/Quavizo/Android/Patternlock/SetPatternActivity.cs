/*
 * Exposes a Java pattern-setting activity to managed code and lets managed subclasses take part in
 * its callbacks. Calls cross the boundary in both directions. Each public or protected virtual
 * member forwards to the Java method through the shared _members table. Each static n_ method is
 * the route Java uses back into managed code: it finds the managed peer for the Java object and
 * calls the virtual member, so a managed override runs. The handler getters build those entry
 * delegates once and keep them in static fields. The nested LeftButtonState, RightButtonState and
 * Stage types wrap Java enums, and each Stage value carries one of each button state, a message id
 * and a pattern flag.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace ME.Quavizo.Android.Patternlock
{
	// Metadata.xml XPath class reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity']"
	[global::Android.Runtime.Register("me/quavizo/android/patternlock/SetPatternActivity", DoNotGenerateAcw=true)]
	public class SetPatternActivity : global::ME.Quavizo.Android.Patternlock.BasePatternActivity, global::ME.Quavizo.Android.Patternlock.PatternView.IOnPatternListener
	{
		/// <summary>
		/// One table per type, built from the JNI class name. Every Java call below goes through
		/// it, and so does the class reference. The typeof argument lets the runtime tell this
		/// exact type apart from managed subclasses when it chooses how to dispatch.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/patternlock/SetPatternActivity", typeof (SetPatternActivity));

		/// <summary>
		/// Raw JNI class reference for this activity, taken from the members table rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's members table, so inherited invocation code resolves
		/// methods against this Java class and not against a parent's.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this wrapper binds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value says
		/// whether this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SetPatternActivity(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity']/constructor[@name='SetPatternActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SetPatternActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		        // A non-zero handle means a Java object is already attached to this peer, for
		        // example when Java created the object first and the runtime is now building its
		        // managed side. Going on would create a second Java instance and break the
		        // pairing, so the constructor returns.
		        if (Handle != IntPtr.Zero)
		                return;

		        // Passing GetType() instead of the fixed class lets a managed subclass be created
		        // as its own Java class. Java calls on the new object then come back to the
		        // subclass overrides.
		        var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		        // Binds the newly allocated Java object to this peer before its Java constructor
		        // runs. The local reference is given over to the peer, which keeps its own
		        // reference from then on.
		        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		        // Runs the Java no-argument constructor only after the binding above exists. Any
		        // callback the Java constructor makes can then already find this managed object.
		        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached bridge delegate for getMinPatternSize; it stays null until the runtime first asks
		/// for it.
		/// </summary>
		static Delegate cb_getMinPatternSize;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on MinPatternSize names this getter. The runtime calls it when it
		/// registers native methods for a managed subclass that overrides the property.
		/// </summary>
		static Delegate GetGetMinPatternSizeHandler ()
		{
			// Built lazily, so types that never override the member never create the wrapper.
			// JNINativeWrapper wraps n_GetMinPatternSize with the runtime's exception handling
			// before it becomes callable from Java.
			if (cb_getMinPatternSize == null)
				cb_getMinPatternSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinPatternSize);
			return cb_getMinPatternSize;
		}

		/// <summary>
		/// Java lands here when getMinPatternSize is called on an object whose managed class
		/// overrides it. jnienv and native__this are the usual JNI environment and receiver.
		/// </summary>
		static int n_GetMinPatternSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame. The peer
			// lookup must neither take it over nor free it.
			global::ME.Quavizo.Android.Patternlock.SetPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override decides the int that Java receives.
			return __this.MinPatternSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual so a subclass can set a different minimum. Reading it from managed
		/// code without an override asks the Java object.
		/// </summary>
		protected virtual unsafe int MinPatternSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity']/method[@name='getMinPatternSize' and count(parameter)=0]"
			[Register ("getMinPatternSize", "()I", "GetGetMinPatternSizeHandler")]
			get {
				// The key is the method name and JNI signature joined by a dot; the members table
				// uses it to find and cache the method ID. For a managed subclass the call goes to
				// this Java class's implementation without virtual dispatch. This keeps an
				// override that calls base from looping back into itself through the Java wrapper.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMinPatternSize.()I", this, null);
			}
		}

		/// <summary>
		/// Cached bridge delegate for onPatternCellAdded; it follows the same lazy pattern as the
		/// one above.
		/// </summary>
		static Delegate cb_onPatternCellAdded_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnPatternCellAdded. The Action signature matches the
		/// JNI shape: environment, receiver and one object argument.
		/// </summary>
		static Delegate GetOnPatternCellAdded_Ljava_util_List_Handler ()
		{
			if (cb_onPatternCellAdded_Ljava_util_List_ == null)
				cb_onPatternCellAdded_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPatternCellAdded_Ljava_util_List_);
			return cb_onPatternCellAdded_Ljava_util_List_;
		}

		/// <summary>
		/// Entry from Java for onPatternCellAdded on an overriding managed subclass. native_p0 is
		/// the java.util.List of cells that Java passed in.
		/// </summary>
		static void n_OnPatternCellAdded_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ME.Quavizo.Android.Patternlock.SetPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java list to managed code as an IList of Cell. DoNotTransfer leaves the
			// caller's reference untouched, because Java still owns it for the rest of the call.
			global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method, so a subclass override receives the list. Without
			// an override, the call goes back to the Java implementation.
			__this.OnPatternCellAdded (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity']/method[@name='onPatternCellAdded' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("onPatternCellAdded", "(Ljava/util/List;)V", "GetOnPatternCellAdded_Ljava_util_List_Handler")]
		public virtual unsafe void OnPatternCellAdded (global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0)
		{
			// Turns the managed list into a local JNI reference to a Java list, which the Java
			// method takes as its argument.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.ToLocalJniHandle (p0);
			try {
				// One argument slot on the stack, matching the single list parameter. It is valid
				// only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The signature string must match the Register attribute exactly; a mismatch would
				// make the method lookup fail at call time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPatternCellAdded.(Ljava/util/List;)V", this, __args);
			} finally {
				// Freed in finally, so each call gives back its local reference even when the Java
				// method throws. Many calls within one native frame would otherwise keep filling
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached bridge delegate for onPatternCleared, which takes no arguments.
		/// </summary>
		static Delegate cb_onPatternCleared;
#pragma warning disable 0169
		/// <summary>
		/// The Action here has only two parameters, environment and receiver, because
		/// onPatternCleared has no arguments.
		/// </summary>
		static Delegate GetOnPatternClearedHandler ()
		{
			if (cb_onPatternCleared == null)
				cb_onPatternCleared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPatternCleared);
			return cb_onPatternCleared;
		}

		/// <summary>
		/// Entry from Java for onPatternCleared on an overriding managed subclass.
		/// </summary>
		static void n_OnPatternCleared (IntPtr jnienv, IntPtr native__this)
		{
			global::ME.Quavizo.Android.Patternlock.SetPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here is what lets a managed override see the clear event.
			__this.OnPatternCleared ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity']/method[@name='onPatternCleared' and count(parameter)=0]"
		[Register ("onPatternCleared", "()V", "GetOnPatternClearedHandler")]
		public virtual unsafe void OnPatternCleared ()
		{
			// There are no parameters, so null stands in for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPatternCleared.()V", this, null);
		}

		/// <summary>
		/// Cached bridge delegate for onPatternDetected.
		/// </summary>
		static Delegate cb_onPatternDetected_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnPatternDetected and built on its first request.
		/// </summary>
		static Delegate GetOnPatternDetected_Ljava_util_List_Handler ()
		{
			if (cb_onPatternDetected_Ljava_util_List_ == null)
				cb_onPatternDetected_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPatternDetected_Ljava_util_List_);
			return cb_onPatternDetected_Ljava_util_List_;
		}

		/// <summary>
		/// Entry from Java for onPatternDetected. native_p0 is the list of cells for the finished
		/// pattern, as Java hands it over.
		/// </summary>
		static void n_OnPatternDetected_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ME.Quavizo.Android.Patternlock.SetPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same wrapping as for cell-added events: a managed IList view over the Java list,
			// with the caller's reference left in place.
			global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// A subclass override receives the detected cells; without one, the call returns to
			// the Java implementation.
			__this.OnPatternDetected (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity']/method[@name='onPatternDetected' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("onPatternDetected", "(Ljava/util/List;)V", "GetOnPatternDetected_Ljava_util_List_Handler")]
		public virtual unsafe void OnPatternDetected (global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0)
		{
			// A local reference is created here, so it must be released at the end of this method.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.ToLocalJniHandle (p0);
			try {
				// A single stack-allocated slot for the list argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The JNI signature (Ljava/util/List;)V means one java.util.List argument and a
				// void return.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPatternDetected.(Ljava/util/List;)V", this, __args);
			} finally {
				// Released in finally for the same reason as in OnPatternCellAdded, so a Java
				// exception does not leak the reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached bridge delegate for onPatternStart.
		/// </summary>
		static Delegate cb_onPatternStart;
#pragma warning disable 0169
		/// <summary>
		/// Built once and reused for every registration that asks for it.
		/// </summary>
		static Delegate GetOnPatternStartHandler ()
		{
			if (cb_onPatternStart == null)
				cb_onPatternStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPatternStart);
			return cb_onPatternStart;
		}

		/// <summary>
		/// Entry from Java for onPatternStart on an overriding managed subclass.
		/// </summary>
		static void n_OnPatternStart (IntPtr jnienv, IntPtr native__this)
		{
			global::ME.Quavizo.Android.Patternlock.SetPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards with no arguments; the override decides what starting a pattern does.
			__this.OnPatternStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity']/method[@name='onPatternStart' and count(parameter)=0]"
		[Register ("onPatternStart", "()V", "GetOnPatternStartHandler")]
		public virtual unsafe void OnPatternStart ()
		{
			// Passes null because onPatternStart takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPatternStart.()V", this, null);
		}

		/// <summary>
		/// Cached bridge delegate for onSaveInstanceState.
		/// </summary>
		static Delegate cb_onSaveInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnSaveInstanceState.
		/// </summary>
		static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState_Landroid_os_Bundle_);
			return cb_onSaveInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Entry from Java when the activity saves its state and a managed subclass overrides the
		/// method.
		/// </summary>
		static void n_OnSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ME.Quavizo.Android.Patternlock.SetPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Bundle argument in its managed peer. DoNotTransfer keeps Java's reference
			// owned by the call frame.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the Bundle to the virtual method, so an override can write extra state into
			// it.
			__this.OnSaveInstanceState (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity']/method[@name='onSaveInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnSaveInstanceState (global::Android.OS.Bundle p0)
		{
			// One slot for the Bundle argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null bundle is sent as a zero handle, which JNI treats as Java null. Otherwise the
			// bundle's existing handle is passed without making a new reference, so unlike the
			// list methods there is nothing to free afterwards.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls onSaveInstanceState on the Java object with the bundle argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSaveInstanceState.(Landroid/os/Bundle;)V", this, __args);
		}

		/// <summary>
		/// Cached bridge delegate for onSetPattern.
		/// </summary>
		static Delegate cb_onSetPattern_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the protected OnSetPattern.
		/// </summary>
		static Delegate GetOnSetPattern_Ljava_util_List_Handler ()
		{
			if (cb_onSetPattern_Ljava_util_List_ == null)
				cb_onSetPattern_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSetPattern_Ljava_util_List_);
			return cb_onSetPattern_Ljava_util_List_;
		}

		/// <summary>
		/// Entry from Java for onSetPattern on an overriding managed subclass. native_p0 is the
		/// list of cells.
		/// </summary>
		static void n_OnSetPattern_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ME.Quavizo.Android.Patternlock.SetPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same list handling as the other callbacks: a managed IList view, with the caller's
			// reference left to Java.
			global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Reaches a subclass override even though the method is protected, because the call is
			// made from inside the class.
			__this.OnSetPattern (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity']/method[@name='onSetPattern' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("onSetPattern", "(Ljava/util/List;)V", "GetOnSetPattern_Ljava_util_List_Handler")]
		protected virtual unsafe void OnSetPattern (global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0)
		{
			// A local reference to a Java list built from the managed cells; the finally block
			// frees it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.ToLocalJniHandle (p0);
			try {
				// One stack slot for the single argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls onSetPattern on the Java object with the given cells.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSetPattern.(Ljava/util/List;)V", this, __args);
			} finally {
				// Freed whether or not the call succeeds.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Managed wrapper for a Java enum nested in the activity. The internal constructor keeps
		/// code outside this assembly from making instances. Values come from the static constants
		/// below or from the button-state fields of Stage.
		/// </summary>
		[global::Android.Runtime.Register ("me/quavizo/android/patternlock/SetPatternActivity$LeftButtonState", DoNotGenerateAcw=true)]
		public sealed class LeftButtonState : global::Java.Lang.Enum {


			/// <summary>
			/// Field ID of the Cancel constant. Zero means it has not been looked up yet; after the
			/// first access it is reused.
			/// </summary>
			static IntPtr Cancel_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.LeftButtonState']/field[@name='Cancel']"
			[Register ("Cancel")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.LeftButtonState Cancel {
				get {
					// class_ref here is LeftButtonState's own, declared further down, not the
					// activity's. The lookup therefore runs against the enum class.
					if (Cancel_jfieldId == IntPtr.Zero)
						Cancel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Cancel", "Lme/quavizo/android/patternlock/SetPatternActivity$LeftButtonState;");
					// Each read returns a fresh local reference to the constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Cancel_jfieldId);
					// TransferLocalRef hands that local reference to the peer lookup, which
					// releases it, so the getter leaves no reference behind.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.LeftButtonState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for CancelDisabled, cached in the same way as Cancel.
			/// </summary>
			static IntPtr CancelDisabled_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.LeftButtonState']/field[@name='CancelDisabled']"
			[Register ("CancelDisabled")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.LeftButtonState CancelDisabled {
				get {
					// Looked up on first use only; the same JNI signature names the enum type
					// itself.
					if (CancelDisabled_jfieldId == IntPtr.Zero)
						CancelDisabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CancelDisabled", "Lme/quavizo/android/patternlock/SetPatternActivity$LeftButtonState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CancelDisabled_jfieldId);
					// Returns the managed wrapper for the Java constant and gives up the local
					// reference from the line above.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.LeftButtonState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for Redraw, cached on first access.
			/// </summary>
			static IntPtr Redraw_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.LeftButtonState']/field[@name='Redraw']"
			[Register ("Redraw")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.LeftButtonState Redraw {
				get {
					// Looked up on first access, then reused.
					if (Redraw_jfieldId == IntPtr.Zero)
						Redraw_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Redraw", "Lme/quavizo/android/patternlock/SetPatternActivity$LeftButtonState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Redraw_jfieldId);
					// Wraps the constant and releases the temporary reference.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.LeftButtonState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for RedrawDisabled, cached on first access.
			/// </summary>
			static IntPtr RedrawDisabled_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.LeftButtonState']/field[@name='RedrawDisabled']"
			[Register ("RedrawDisabled")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.LeftButtonState RedrawDisabled {
				get {
					// Looked up on first access, then reused.
					if (RedrawDisabled_jfieldId == IntPtr.Zero)
						RedrawDisabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RedrawDisabled", "Lme/quavizo/android/patternlock/SetPatternActivity$LeftButtonState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RedrawDisabled_jfieldId);
					// Wraps the constant and releases the temporary reference.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.LeftButtonState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Members table for the enum class. It shadows the activity's _members inside this
			/// nested type, so the class_ref and field lookups here resolve against the enum.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/patternlock/SetPatternActivity$LeftButtonState", typeof (LeftButtonState));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class invocation at the enum's members table.
			/// </summary>
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Names the Java enum class as the bound class for this wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime when it wraps a Java enum constant, as the static getters above
			/// do.
			/// </summary>
			internal LeftButtonState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Instance field ID for enabled, shared by all LeftButtonState values because field
			/// IDs belong to the class, not to an object.
			/// </summary>
			static IntPtr id_enabled;
			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.LeftButtonState']/field[@name='enabled']"
			[Register ("enabled")]
			public bool Enabled {
				get {
					// Z is the JNI code for boolean.
					if (id_enabled == IntPtr.Zero)
						id_enabled = JNIEnv.GetFieldID (class_ref, "enabled", "Z");
					try {
					// Reads the field from this constant's Java object.
					return JNIEnv.GetBooleanField (Handle, id_enabled);
					} finally {
					}
				}
				// Java enum constants are single shared objects, so writing enabled through one
				// wrapper changes it for every holder of the same constant.
				set {
					// The lookup is repeated in the setter, so a write works even when no read
					// came first.
					if (id_enabled == IntPtr.Zero)
						id_enabled = JNIEnv.GetFieldID (class_ref, "enabled", "Z");
					try {
						JNIEnv.SetField (Handle, id_enabled, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Instance field ID for textId, cached the same way as enabled.
			/// </summary>
			static IntPtr id_textId;
			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.LeftButtonState']/field[@name='textId']"
			[Register ("textId")]
			public int TextId {
				get {
					if (id_textId == IntPtr.Zero)
						id_textId = JNIEnv.GetFieldID (class_ref, "textId", "I");
					try {
					// Returns the int stored on this constant's Java object.
					return JNIEnv.GetIntField (Handle, id_textId);
					} finally {
					}
				}
				set {
					// The lookup is repeated here in case the getter never ran.
					if (id_textId == IntPtr.Zero)
						id_textId = JNIEnv.GetFieldID (class_ref, "textId", "I");
					try {
						// Writes to the shared enum constant, so every Stage that refers to this
						// constant sees the new value.
						JNIEnv.SetField (Handle, id_textId, value);
					} finally {
					}
				}
			}

		}

		/// <summary>
		/// Wrapper for the Java enum of right-button states. It has the same structure as
		/// LeftButtonState, with its own members table and field IDs.
		/// </summary>
		[global::Android.Runtime.Register ("me/quavizo/android/patternlock/SetPatternActivity$RightButtonState", DoNotGenerateAcw=true)]
		public sealed class RightButtonState : global::Java.Lang.Enum {


			/// <summary>
			/// Field ID for Confirm, cached on first access.
			/// </summary>
			static IntPtr Confirm_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.RightButtonState']/field[@name='Confirm']"
			[Register ("Confirm")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.RightButtonState Confirm {
				get {
					// Uses RightButtonState's own class_ref, so the lookup targets this enum
					// class.
					if (Confirm_jfieldId == IntPtr.Zero)
						Confirm_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Confirm", "Lme/quavizo/android/patternlock/SetPatternActivity$RightButtonState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Confirm_jfieldId);
					// Wraps the constant and releases the local reference that
					// GetStaticObjectField returned.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.RightButtonState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for ConfirmDisabled, cached on first access.
			/// </summary>
			static IntPtr ConfirmDisabled_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.RightButtonState']/field[@name='ConfirmDisabled']"
			[Register ("ConfirmDisabled")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.RightButtonState ConfirmDisabled {
				get {
					if (ConfirmDisabled_jfieldId == IntPtr.Zero)
						ConfirmDisabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConfirmDisabled", "Lme/quavizo/android/patternlock/SetPatternActivity$RightButtonState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ConfirmDisabled_jfieldId);
					// Returns the managed wrapper for ConfirmDisabled.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.RightButtonState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for Continue, cached on first access.
			/// </summary>
			static IntPtr Continue_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.RightButtonState']/field[@name='Continue']"
			[Register ("Continue")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.RightButtonState Continue {
				get {
					if (Continue_jfieldId == IntPtr.Zero)
						Continue_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Continue", "Lme/quavizo/android/patternlock/SetPatternActivity$RightButtonState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Continue_jfieldId);
					// Returns the managed wrapper for Continue.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.RightButtonState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for ContinueDisabled, cached on first access.
			/// </summary>
			static IntPtr ContinueDisabled_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.RightButtonState']/field[@name='ContinueDisabled']"
			[Register ("ContinueDisabled")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.RightButtonState ContinueDisabled {
				get {
					if (ContinueDisabled_jfieldId == IntPtr.Zero)
						ContinueDisabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ContinueDisabled", "Lme/quavizo/android/patternlock/SetPatternActivity$RightButtonState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ContinueDisabled_jfieldId);
					// Returns the managed wrapper for ContinueDisabled.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.RightButtonState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Members table for this enum class. It is kept apart from LeftButtonState's even
			/// though the two types have the same shape.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/patternlock/SetPatternActivity$RightButtonState", typeof (RightButtonState));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime calls this when it wraps a RightButtonState constant coming from Java.
			/// </summary>
			internal RightButtonState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Field ID for enabled on this enum. It differs from LeftButtonState's because the
			/// classes are different.
			/// </summary>
			static IntPtr id_enabled;
			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.RightButtonState']/field[@name='enabled']"
			[Register ("enabled")]
			public bool Enabled {
				get {
					if (id_enabled == IntPtr.Zero)
						id_enabled = JNIEnv.GetFieldID (class_ref, "enabled", "Z");
					try {
					// Reads enabled from this constant's Java object.
					return JNIEnv.GetBooleanField (Handle, id_enabled);
					} finally {
					}
				}
				set {
					if (id_enabled == IntPtr.Zero)
						id_enabled = JNIEnv.GetFieldID (class_ref, "enabled", "Z");
					try {
						// Changes enabled on the shared Java constant, which affects every
						// reference to it.
						JNIEnv.SetField (Handle, id_enabled, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for textId on this enum class.
			/// </summary>
			static IntPtr id_textId;
			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.RightButtonState']/field[@name='textId']"
			[Register ("textId")]
			public int TextId {
				get {
					if (id_textId == IntPtr.Zero)
						id_textId = JNIEnv.GetFieldID (class_ref, "textId", "I");
					try {
					// Returns the int stored on this constant's Java object.
					return JNIEnv.GetIntField (Handle, id_textId);
					} finally {
					}
				}
				set {
					if (id_textId == IntPtr.Zero)
						id_textId = JNIEnv.GetFieldID (class_ref, "textId", "I");
					try {
						// Writes the int to the shared Java constant.
						JNIEnv.SetField (Handle, id_textId, value);
					} finally {
					}
				}
			}

		}

		/// <summary>
		/// Wrapper for the Java enum of activity stages. Each Stage value refers to a
		/// LeftButtonState and a RightButtonState and also carries a message id and a pattern flag.
		/// </summary>
		[global::Android.Runtime.Register ("me/quavizo/android/patternlock/SetPatternActivity$Stage", DoNotGenerateAcw=true)]
		public sealed class Stage : global::Java.Lang.Enum {


			/// <summary>
			/// Field ID for the Confirm stage. It is separate from RightButtonState.Confirm,
			/// because the two live in different classes.
			/// </summary>
			static IntPtr Confirm_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.Stage']/field[@name='Confirm']"
			[Register ("Confirm")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.Stage Confirm {
				get {
					// Looked up against Stage's own class, so the name Confirm does not clash with
					// the button enum.
					if (Confirm_jfieldId == IntPtr.Zero)
						Confirm_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Confirm", "Lme/quavizo/android/patternlock/SetPatternActivity$Stage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Confirm_jfieldId);
					// Wraps the Confirm stage and releases the local reference.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.Stage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for ConfirmCorrect, cached on first access.
			/// </summary>
			static IntPtr ConfirmCorrect_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.Stage']/field[@name='ConfirmCorrect']"
			[Register ("ConfirmCorrect")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.Stage ConfirmCorrect {
				get {
					if (ConfirmCorrect_jfieldId == IntPtr.Zero)
						ConfirmCorrect_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConfirmCorrect", "Lme/quavizo/android/patternlock/SetPatternActivity$Stage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ConfirmCorrect_jfieldId);
					// Returns the managed wrapper for ConfirmCorrect.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.Stage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for ConfirmWrong, cached on first access.
			/// </summary>
			static IntPtr ConfirmWrong_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.Stage']/field[@name='ConfirmWrong']"
			[Register ("ConfirmWrong")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.Stage ConfirmWrong {
				get {
					if (ConfirmWrong_jfieldId == IntPtr.Zero)
						ConfirmWrong_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConfirmWrong", "Lme/quavizo/android/patternlock/SetPatternActivity$Stage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ConfirmWrong_jfieldId);
					// Returns the managed wrapper for ConfirmWrong.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.Stage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for Draw, cached on first access.
			/// </summary>
			static IntPtr Draw_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.Stage']/field[@name='Draw']"
			[Register ("Draw")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.Stage Draw {
				get {
					if (Draw_jfieldId == IntPtr.Zero)
						Draw_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Draw", "Lme/quavizo/android/patternlock/SetPatternActivity$Stage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Draw_jfieldId);
					// Returns the managed wrapper for Draw.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.Stage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for DrawTooShort, cached on first access.
			/// </summary>
			static IntPtr DrawTooShort_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.Stage']/field[@name='DrawTooShort']"
			[Register ("DrawTooShort")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.Stage DrawTooShort {
				get {
					if (DrawTooShort_jfieldId == IntPtr.Zero)
						DrawTooShort_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DrawTooShort", "Lme/quavizo/android/patternlock/SetPatternActivity$Stage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DrawTooShort_jfieldId);
					// Returns the managed wrapper for DrawTooShort.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.Stage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for DrawValid, cached on first access.
			/// </summary>
			static IntPtr DrawValid_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.Stage']/field[@name='DrawValid']"
			[Register ("DrawValid")]
			public static global::ME.Quavizo.Android.Patternlock.SetPatternActivity.Stage DrawValid {
				get {
					if (DrawValid_jfieldId == IntPtr.Zero)
						DrawValid_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DrawValid", "Lme/quavizo/android/patternlock/SetPatternActivity$Stage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DrawValid_jfieldId);
					// Returns the managed wrapper for DrawValid.
					return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.Stage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Members table for the Stage enum class. The class_ref and field lookups in this type
			/// go through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/patternlock/SetPatternActivity$Stage", typeof (Stage));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime calls this when it wraps a Stage constant from Java.
			/// </summary>
			internal Stage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Instance field ID for leftButtonState. The signature names the nested
			/// LeftButtonState enum type.
			/// </summary>
			static IntPtr id_leftButtonState;
			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.Stage']/field[@name='leftButtonState']"
			[Register ("leftButtonState")]
			public global::ME.Quavizo.Android.Patternlock.SetPatternActivity.LeftButtonState LeftButtonState {
				get {
					if (id_leftButtonState == IntPtr.Zero)
						id_leftButtonState = JNIEnv.GetFieldID (class_ref, "leftButtonState", "Lme/quavizo/android/patternlock/SetPatternActivity$LeftButtonState;");
					try {
						// GetObjectField returns a local reference, and TransferLocalRef lets the
						// peer lookup release it once the wrapper is found.
						return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.LeftButtonState> (JNIEnv.GetObjectField (Handle, id_leftButtonState), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (id_leftButtonState == IntPtr.Zero)
						id_leftButtonState = JNIEnv.GetFieldID (class_ref, "leftButtonState", "Lme/quavizo/android/patternlock/SetPatternActivity$LeftButtonState;");
					// Makes a local reference to the new value for the JNI call.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// Stores the enum reference in this Stage's Java object; the Java field
						// keeps its own hold on the value.
						JNIEnv.SetField (Handle, id_leftButtonState, native_value);
					} finally {
						// Frees the temporary reference even if SetField fails; the stored field
						// value is not affected.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Instance field ID for messageId, an int field of Stage.
			/// </summary>
			static IntPtr id_messageId;
			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.Stage']/field[@name='messageId']"
			[Register ("messageId")]
			public int MessageId {
				get {
					if (id_messageId == IntPtr.Zero)
						id_messageId = JNIEnv.GetFieldID (class_ref, "messageId", "I");
					try {
					// Returns the message id stored on this stage's Java object.
					return JNIEnv.GetIntField (Handle, id_messageId);
					} finally {
					}
				}
				set {
					if (id_messageId == IntPtr.Zero)
						id_messageId = JNIEnv.GetFieldID (class_ref, "messageId", "I");
					try {
						// Stage values are shared enum constants, so a new message id is seen
						// everywhere this stage is used.
						JNIEnv.SetField (Handle, id_messageId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Instance field ID for patternEnabled; its JNI signature Z marks a boolean field.
			/// </summary>
			static IntPtr id_patternEnabled;
			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.Stage']/field[@name='patternEnabled']"
			[Register ("patternEnabled")]
			public bool PatternEnabled {
				get {
					if (id_patternEnabled == IntPtr.Zero)
						id_patternEnabled = JNIEnv.GetFieldID (class_ref, "patternEnabled", "Z");
					try {
					// Reads the pattern flag from this stage's Java object.
					return JNIEnv.GetBooleanField (Handle, id_patternEnabled);
					} finally {
					}
				}
				set {
					if (id_patternEnabled == IntPtr.Zero)
						id_patternEnabled = JNIEnv.GetFieldID (class_ref, "patternEnabled", "Z");
					try {
						// Writes the flag to the shared stage constant.
						JNIEnv.SetField (Handle, id_patternEnabled, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Instance field ID for rightButtonState, typed as the nested RightButtonState enum.
			/// </summary>
			static IntPtr id_rightButtonState;
			// Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='SetPatternActivity.Stage']/field[@name='rightButtonState']"
			[Register ("rightButtonState")]
			public global::ME.Quavizo.Android.Patternlock.SetPatternActivity.RightButtonState RightButtonState {
				get {
					if (id_rightButtonState == IntPtr.Zero)
						id_rightButtonState = JNIEnv.GetFieldID (class_ref, "rightButtonState", "Lme/quavizo/android/patternlock/SetPatternActivity$RightButtonState;");
					try {
						// Wraps the current right-button state and releases the local reference
						// from GetObjectField.
						return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.SetPatternActivity.RightButtonState> (JNIEnv.GetObjectField (Handle, id_rightButtonState), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (id_rightButtonState == IntPtr.Zero)
						id_rightButtonState = JNIEnv.GetFieldID (class_ref, "rightButtonState", "Lme/quavizo/android/patternlock/SetPatternActivity$RightButtonState;");
					// A temporary local reference to the new state, used only for the store.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// Stores the right-button state on this stage's Java object.
						JNIEnv.SetField (Handle, id_rightButtonState, native_value);
					} finally {
						// Released in finally, which mirrors the leftButtonState setter.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

		}
	}
}
