/*
 * Binds Java classes of an Android pattern-lock library to managed peer types, so C# code can
 * create, subclass and call them through JNI. Each bound class keeps a static JniPeerMembers tied
 * to its Java class name. Every field access, method call and constructor goes through those
 * members using a string made of the member name, a dot and its JNI signature. When Java calls a
 * method that a managed subclass may override, it enters through a static n_ callback. The
 * Get...Handler method named in that method's Register attribute supplies the delegate for that
 * callback, created the first time it is asked for. The ConfirmPatternActivity peer builds on the
 * BasePatternActivity peer and also implements the pattern listener interface, while BuildConfig
 * exposes constant values plus one static field that is read live.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Java.Interop
{
    /// <summary>
    /// Connects Java package names to managed type lookups through TypeManager; the body shown adds
    /// no entries.
    /// </summary>
    internal class __TypeRegistrations
    {

        /// <summary>
        /// Both arrays are empty, so this call hands TypeManager zero package names and zero
        /// converter functions.
        /// </summary>
        public static void RegisterPackages()
        {
            TypeManager.RegisterPackages(new string[0], new Converter<string, Type>[0]);
        }


        /// <summary>
        /// Maps a Java type name to a managed Type in two steps: the mappings table gives an alias
        /// string, then Type.GetType resolves that alias. A null result means the lookup failed at
        /// either step.
        /// </summary>
        static Type Lookup(string[] mappings, string javaType)
        {
            var alias = TypeManager.LookupTypeMapping (mappings, javaType);
            // A missing mapping ends the lookup here, because Type.GetType(null) throws
            // ArgumentNullException instead of returning null.
            if (alias == null)
                return null;
            // This single-argument Type.GetType overload returns null rather than throwing when
            // the name does not resolve, so callers get null in that case too.
            return Type.GetType(alias);
        }
    }
}

namespace ME.Quavizo.Android.Patternlock
{
    // Metadata.xml XPath class reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BasePatternActivity']"
    [global::Android.Runtime.Register("me/quavizo/android/patternlock/BasePatternActivity", DoNotGenerateAcw = true)]
    public class BasePatternActivity : global::Android.Support.V7.App.AppCompatActivity
    {
        /// <summary>
        /// Caches JNI class, field and method lookups for the Java BasePatternActivity class. The
        /// new modifier hides the base class's members, so lookups made here resolve against this
        /// Java class and not the AppCompatActivity one.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new XAPeerMembers("me/quavizo/android/patternlock/BasePatternActivity", typeof (BasePatternActivity));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same cached members so it always
        /// matches _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Base-class peer code reads this override, so lookups made on an instance of this type go
        /// to this class's members.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Both threshold members come from _members, which keeps the reported Java class and
        /// managed type paired with JniPeerMembers.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value tells the base peer whether
        /// it now owns javaReference or must leave it with the caller.
        /// </summary>
        protected BasePatternActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }


        /// <summary>
        /// Delegate caches for the two Java-callable methods; each stays null until its
        /// Get...Handler method first runs.
        /// </summary>
        static Delegate cb_postClearPatternRunnable;
        static Delegate cb_removeClearPatternRunnable;

        /// <summary>
        /// Named in the Register attribute on PostClearPatternRunnable, so the runtime calls it to
        /// get the native entry point. The delegate is created once and then reused.
        /// </summary>
        static Delegate GetPostClearPatternRunnableHandler ()
        {
            if (cb_postClearPatternRunnable == null)
                cb_postClearPatternRunnable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PostClearPatternRunnable);
            return cb_postClearPatternRunnable;
        }

        /// <summary>
        /// Entry point when Java calls postClearPatternRunnable. It finds the managed peer for
        /// native__this without taking ownership, because the JNI reference belongs to the calling
        /// frame. It then makes a virtual call, so a managed override runs.
        /// </summary>
        static void n_PostClearPatternRunnable (IntPtr jnienv, IntPtr native__this)
        {
            global::ME.Quavizo.Android.Patternlock.BasePatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.BasePatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PostClearPatternRunnable ();
        }

        /// <summary>
        /// Same lazy creation for removeClearPatternRunnable; the Register attribute on
        /// RemoveClearPatternRunnable names this method.
        /// </summary>
        static Delegate GetRemoveClearPatternRunnableHandler ()
        {
            if (cb_removeClearPatternRunnable == null)
                cb_removeClearPatternRunnable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveClearPatternRunnable);
            return cb_removeClearPatternRunnable;
        }

        /// <summary>
        /// Java-to-managed bridge for removeClearPatternRunnable; it dispatches to the managed
        /// virtual method the same way as n_PostClearPatternRunnable.
        /// </summary>
        static void n_RemoveClearPatternRunnable (IntPtr jnienv, IntPtr native__this)
        {
            global::ME.Quavizo.Android.Patternlock.BasePatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.BasePatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveClearPatternRunnable ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BasePatternActivity']/field[@name='mButtonContainer']"
        [Register ("mButtonContainer")]
        protected global::Android.Widget.LinearLayout MButtonContainer {
            get {
                // The id is the field name, a dot, then its JNI descriptor. Here
                // "mButtonContainer" is the name and "Landroid/widget/LinearLayout;" means an
                // object of class android.widget.LinearLayout.
                const string __id = "mButtonContainer.Landroid/widget/LinearLayout;";
                // The Java field is read on each get, so the value reflects any change Java code
                // made to it.
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // TransferLocalRef hands the local reference to GetObject, which takes ownership
                // of it. A null Java field gives a zero handle, and GetObject returns null for
                // that.
                return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "mButtonContainer.Landroid/widget/LinearLayout;";
            // Makes a fresh local JNI reference to value; a null value gives IntPtr.Zero, which
            // stores null in the Java field.
            IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
            try {
                // The Java field keeps its own reference to the object once it is set, so the
                // local reference is only needed for this call.
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            } finally {
                // Runs even if SetValue throws, so the local reference table does not fill up from
                // repeated sets.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BasePatternActivity']/field[@name='mLeftButton']"
        [Register ("mLeftButton")]
        protected global::Android.Widget.Button MLeftButton {
            get {
                // Same get/set pattern as MButtonContainer; the descriptor
                // "Landroid/widget/Button;" types the field as android.widget.Button.
                const string __id = "mLeftButton.Landroid/widget/Button;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Button> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "mLeftButton.Landroid/widget/Button;";
            // A local reference is made for the call and freed in the finally block below.
            IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BasePatternActivity']/field[@name='mMessageText']"
        [Register ("mMessageText")]
        protected global::Android.Widget.TextView MMessageText {
            get {
                // Descriptor "Landroid/widget/TextView;" ties this accessor to a Java field of
                // type android.widget.TextView.
                const string __id = "mMessageText.Landroid/widget/TextView;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "mMessageText.Landroid/widget/TextView;";
            // The same acquire, set and release sequence as the other field setters.
            IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BasePatternActivity']/field[@name='mPatternView']"
        [Register ("mPatternView")]
        protected global::ME.Quavizo.Android.Patternlock.PatternView MPatternView {
            get {
                // The descriptor names the library's own PatternView class, so the getter wraps
                // the result as the managed PatternView peer.
                const string __id = "mPatternView.Lme/quavizo/android/patternlock/PatternView;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.PatternView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "mPatternView.Lme/quavizo/android/patternlock/PatternView;";
            // Passing a null PatternView clears the Java field, because the handle becomes
            // IntPtr.Zero.
            IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BasePatternActivity']/field[@name='mRightButton']"
        [Register ("mRightButton")]
        protected global::Android.Widget.Button MRightButton {
            get {
                // Reads the Java mRightButton field and wraps it the same way as MLeftButton.
                const string __id = "mRightButton.Landroid/widget/Button;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Button> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "mRightButton.Landroid/widget/Button;";
            // The local reference is released after the set, whether or not the set succeeds.
            IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BasePatternActivity']/constructor[@name='BasePatternActivity' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe BasePatternActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already non-zero when a Java instance exists for this peer. Returning here
            // stops a second Java object from being constructed.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passes the runtime type, not typeof(BasePatternActivity). A managed subclass
                // therefore gets the Java class registered for that subclass.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                // The handle must be attached before FinishCreateInstance, because that step runs
                // the Java "()V" constructor on this very peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction by calling the no-argument Java constructor, so the Java
                // object is only usable after this returns.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BasePatternActivity']/method[@name='postClearPatternRunnable' and count(parameter)=0]"
        [Register ("postClearPatternRunnable", "()V", "GetPostClearPatternRunnableHandler")]
        protected virtual unsafe void PostClearPatternRunnable ()
        {
            // Calls the Java method by name and "()V" signature; null stands for an empty argument
            // list.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("postClearPatternRunnable.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BasePatternActivity']/method[@name='removeClearPatternRunnable' and count(parameter)=0]"
        [Register ("removeClearPatternRunnable", "()V", "GetRemoveClearPatternRunnableHandler")]
        protected virtual unsafe void RemoveClearPatternRunnable ()
        {
            // Same no-argument virtual JNI call, aimed at removeClearPatternRunnable.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("removeClearPatternRunnable.()V", this, null);
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BuildConfig']"
    [global::Android.Runtime.Register ("me/quavizo/android/patternlock/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BuildConfig']/field[@name='DEBUG']"
        [Register ("DEBUG")]
        public static bool Debug {
            get {
                // The descriptor Z means Java boolean. Unlike the const members, which C# copies
                // into calling assemblies when they compile, this value is read from the Java
                // static field on every access.
                const string __id = "DEBUG.Z";
                // Static field reads need no instance, only this class's cached members.
                var __v = _members.StaticFields.GetBooleanValue (__id);
                return __v;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
        [Register ("APPLICATION_ID")]
        public const string ApplicationId = "me.quavizo.android.patternlock";

        // Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
        [Register ("BUILD_TYPE")]
        public const string BuildType = "debug";

        // Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BuildConfig']/field[@name='FLAVOR']"
        [Register ("FLAVOR")]
        public const string Flavor = "";

        // Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
        [Register ("VERSION_CODE")]
        public const int VersionCode = 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
        [Register ("VERSION_NAME")]
        public const string VersionName = "2.0.3";

        /// <summary>
        /// Field and constructor lookups for the Java BuildConfig class; the new modifier hides the
        /// Java.Lang.Object members.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/patternlock/BuildConfig", typeof (BuildConfig));

        /// <summary>
        /// JNI class handle taken from the same cached members as every other lookup in this class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's members so that base peer code resolves against the Java
        /// BuildConfig class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Both threshold values come from _members, matching JniPeerMembers.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; it is internal, so only this assembly can build peers
        /// from raw handles.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A peer that already has a Java object skips creating another one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Starts creation with the runtime type; the local reference returned is passed on
                // to SetHandle.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor once the handle is attached.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']"
    [global::Android.Runtime.Register ("me/quavizo/android/patternlock/ConfirmPatternActivity", DoNotGenerateAcw=true)]
    public class ConfirmPatternActivity : global::ME.Quavizo.Android.Patternlock.BasePatternActivity, global::ME.Quavizo.Android.Patternlock.PatternView.IOnPatternListener
    {
        /// <summary>
        /// Lookups for the Java ConfirmPatternActivity class; they hide the BasePatternActivity
        /// members inherited from the base type.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/patternlock/ConfirmPatternActivity", typeof (ConfirmPatternActivity));

        /// <summary>
        /// JNI class handle of ConfirmPatternActivity, taken from _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets base peer code dispatch against this subclass's Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// The threshold class and type stay consistent with the members returned above.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wrapping constructor; it passes ownership handling on to BasePatternActivity and from
        /// there to the Java.Lang.Object base.
        /// </summary>
        protected ConfirmPatternActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Ten delegate caches, one for each Java-callable method below. Each is filled by its own
        /// Get...Handler method.
        /// </summary>
        static Delegate cb_isStealthModeEnabled;
        static Delegate cb_isPatternCorrect_Ljava_util_List_;
        static Delegate cb_onCancel;
        static Delegate cb_onConfirmed;
        static Delegate cb_onForgotPassword;
        static Delegate cb_onPatternCellAdded_Ljava_util_List_;
        static Delegate cb_onPatternCleared;
        static Delegate cb_onPatternDetected_Ljava_util_List_;
        static Delegate cb_onPatternStart;
        static Delegate cb_onWrongPattern;

        /// <summary>
        /// Named in the Register attribute on the IsStealthModeEnabled getter; the delegate is
        /// built once on first request.
        /// </summary>
        static Delegate GetIsStealthModeEnabledHandler ()
        {
            if (cb_isStealthModeEnabled == null)
                cb_isStealthModeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStealthModeEnabled);
            return cb_isStealthModeEnabled;
        }

        /// <summary>
        /// Java's isStealthModeEnabled call reads the managed property, so an override of
        /// IsStealthModeEnabled decides the boolean returned to Java.
        /// </summary>
        static bool n_IsStealthModeEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsStealthModeEnabled;
        }

        /// <summary>
        /// The delegate signature has one extra IntPtr for the List argument and returns bool,
        /// matching "(Ljava/util/List;)Z".
        /// </summary>
        static Delegate GetIsPatternCorrect_Ljava_util_List_Handler ()
        {
            if (cb_isPatternCorrect_Ljava_util_List_ == null)
                cb_isPatternCorrect_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPatternCorrect_Ljava_util_List_);
            return cb_isPatternCorrect_Ljava_util_List_;
        }

        /// <summary>
        /// Entry point when Java asks whether a drawn pattern is correct.
        /// </summary>
        static bool n_IsPatternCorrect_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming java.util.List as IList<Cell> without taking ownership, since the
            // reference belongs to the JNI caller.
            global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back to Java as the return value of isPatternCorrect.
            bool __ret = __this.IsPatternCorrect (p0);
            return __ret;
        }

        /// <summary>
        /// Lazy delegate for onCancel, looked up through the Register attribute on OnCancel.
        /// </summary>
        static Delegate GetOnCancelHandler ()
        {
            if (cb_onCancel == null)
                cb_onCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancel);
            return cb_onCancel;
        }

        /// <summary>
        /// Routes Java's onCancel to the managed virtual OnCancel.
        /// </summary>
        static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
        {
            global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnCancel ();
        }

        /// <summary>
        /// Lazy delegate for onConfirmed.
        /// </summary>
        static Delegate GetOnConfirmedHandler ()
        {
            if (cb_onConfirmed == null)
                cb_onConfirmed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConfirmed);
            return cb_onConfirmed;
        }

        /// <summary>
        /// Routes Java's onConfirmed call to any managed override.
        /// </summary>
        static void n_OnConfirmed (IntPtr jnienv, IntPtr native__this)
        {
            global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnConfirmed ();
        }

        /// <summary>
        /// Lazy delegate for onForgotPassword.
        /// </summary>
        static Delegate GetOnForgotPasswordHandler ()
        {
            if (cb_onForgotPassword == null)
                cb_onForgotPassword = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnForgotPassword);
            return cb_onForgotPassword;
        }

        /// <summary>
        /// Routes Java's onForgotPassword to the managed method.
        /// </summary>
        static void n_OnForgotPassword (IntPtr jnienv, IntPtr native__this)
        {
            global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnForgotPassword ();
        }

        /// <summary>
        /// Lazy delegate for the onPatternCellAdded listener callback, which takes one List
        /// argument.
        /// </summary>
        static Delegate GetOnPatternCellAdded_Ljava_util_List_Handler ()
        {
            if (cb_onPatternCellAdded_Ljava_util_List_ == null)
                cb_onPatternCellAdded_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPatternCellAdded_Ljava_util_List_);
            return cb_onPatternCellAdded_Ljava_util_List_;
        }

        /// <summary>
        /// Listener callback from Java; the cell list is wrapped before the managed method is
        /// called.
        /// </summary>
        static void n_OnPatternCellAdded_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The list reference stays owned by the Java caller, so the wrapper uses
            // DoNotTransfer.
            global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPatternCellAdded (p0);
        }

        /// <summary>
        /// Lazy delegate for onPatternCleared.
        /// </summary>
        static Delegate GetOnPatternClearedHandler ()
        {
            if (cb_onPatternCleared == null)
                cb_onPatternCleared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPatternCleared);
            return cb_onPatternCleared;
        }

        /// <summary>
        /// Routes Java's onPatternCleared to the managed listener method.
        /// </summary>
        static void n_OnPatternCleared (IntPtr jnienv, IntPtr native__this)
        {
            global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPatternCleared ();
        }

        /// <summary>
        /// Lazy delegate for onPatternDetected.
        /// </summary>
        static Delegate GetOnPatternDetected_Ljava_util_List_Handler ()
        {
            if (cb_onPatternDetected_Ljava_util_List_ == null)
                cb_onPatternDetected_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPatternDetected_Ljava_util_List_);
            return cb_onPatternDetected_Ljava_util_List_;
        }

        /// <summary>
        /// Receives the finished pattern from Java and passes it on as IList&lt;Cell&gt;.
        /// </summary>
        static void n_OnPatternDetected_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The wrapper is built the same way as in n_OnPatternCellAdded_Ljava_util_List_.
            global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPatternDetected (p0);
        }

        /// <summary>
        /// Lazy delegate for onPatternStart.
        /// </summary>
        static Delegate GetOnPatternStartHandler ()
        {
            if (cb_onPatternStart == null)
                cb_onPatternStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPatternStart);
            return cb_onPatternStart;
        }

        /// <summary>
        /// Routes Java's onPatternStart to the managed listener method.
        /// </summary>
        static void n_OnPatternStart (IntPtr jnienv, IntPtr native__this)
        {
            global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPatternStart ();
        }

        /// <summary>
        /// Lazy delegate for onWrongPattern.
        /// </summary>
        static Delegate GetOnWrongPatternHandler ()
        {
            if (cb_onWrongPattern == null)
                cb_onWrongPattern = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWrongPattern);
            return cb_onWrongPattern;
        }

        /// <summary>
        /// Routes Java's onWrongPattern to the managed method.
        /// </summary>
        static void n_OnWrongPattern (IntPtr jnienv, IntPtr native__this)
        {
            global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity __this = global::Java.Lang.Object.GetObject<global::ME.Quavizo.Android.Patternlock.ConfirmPatternActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnWrongPattern ();
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/field[@name='RESULT_FORGOT_PASSWORD']"
        [Register ("RESULT_FORGOT_PASSWORD")]
        public const int ResultForgotPassword = (int) 1;

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/field[@name='numFailedAttempts']"
        [Register ("numFailedAttempts")]
        protected int NumFailedAttempts {
            get {
                const string __id = "numFailedAttempts.I";
                var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                // A write goes straight into the Java field, so Java code sees the new count at
                // once.
                const string __id = "numFailedAttempts.I";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/constructor[@name='ConfirmPatternActivity' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ConfirmPatternActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the peer already has a Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The runtime type decides which Java class is created, so subclasses of this peer
                // get their own Java class.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor once SetHandle has attached the new
                // reference.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/method[@name='isStealthModeEnabled' and count(parameter)=0]"
        protected virtual unsafe bool IsStealthModeEnabled {
            // The Java method is bound as a getter, so the Register attribute sits on the get
            // accessor rather than on the property.
            [Register ("isStealthModeEnabled", "()Z", "GetIsStealthModeEnabledHandler")]
            get {
                // The "()Z" signature means no arguments and a boolean result.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isStealthModeEnabled.()Z", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/method[@name='isPatternCorrect' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [Register ("isPatternCorrect", "(Ljava/util/List;)Z", "GetIsPatternCorrect_Ljava_util_List_Handler")]
        protected virtual unsafe bool IsPatternCorrect (global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0)
        {
            // Converts the managed list into a local JNI reference to a java.util.List for the
            // call.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.ToLocalJniHandle (p0);
            try {
                // One stack slot holds the single argument that "(Ljava/util/List;)Z" requires.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The boolean comes straight back from the Java method.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPatternCorrect.(Ljava/util/List;)Z", this, __args);
            } finally {
                // Frees the converted list's local reference even if the Java call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/method[@name='onCancel' and count(parameter)=0]"
        [Register ("onCancel", "()V", "GetOnCancelHandler")]
        protected virtual unsafe void OnCancel ()
        {
            // No-argument void call to Java onCancel.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onCancel.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/method[@name='onConfirmed' and count(parameter)=0]"
        [Register ("onConfirmed", "()V", "GetOnConfirmedHandler")]
        protected virtual unsafe void OnConfirmed ()
        {
            // No-argument void call to Java onConfirmed.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onConfirmed.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/method[@name='onForgotPassword' and count(parameter)=0]"
        [Register ("onForgotPassword", "()V", "GetOnForgotPasswordHandler")]
        protected virtual unsafe void OnForgotPassword ()
        {
            // No-argument void call to Java onForgotPassword.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onForgotPassword.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/method[@name='onPatternCellAdded' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [Register ("onPatternCellAdded", "(Ljava/util/List;)V", "GetOnPatternCellAdded_Ljava_util_List_Handler")]
        public virtual unsafe void OnPatternCellAdded (global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0)
        {
            // Managed callers pass a list of cells; it is converted to a Java List for the call.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Signature "(Ljava/util/List;)V" means one List argument and no return value.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onPatternCellAdded.(Ljava/util/List;)V", this, __args);
            } finally {
                // Releases the local list reference that was made for this call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/method[@name='onPatternCleared' and count(parameter)=0]"
        [Register ("onPatternCleared", "()V", "GetOnPatternClearedHandler")]
        public virtual unsafe void OnPatternCleared ()
        {
            // No-argument void call to Java onPatternCleared.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onPatternCleared.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/method[@name='onPatternDetected' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [Register ("onPatternDetected", "(Ljava/util/List;)V", "GetOnPatternDetected_Ljava_util_List_Handler")]
        public virtual unsafe void OnPatternDetected (global::System.Collections.Generic.IList<global::ME.Quavizo.Android.Patternlock.Cell> p0)
        {
            // Same conversion and cleanup as OnPatternCellAdded, for the detected pattern.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::ME.Quavizo.Android.Patternlock.Cell>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Invokes Java onPatternDetected with the converted list.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onPatternDetected.(Ljava/util/List;)V", this, __args);
            } finally {
                // The local list reference is freed in the finally block.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/method[@name='onPatternStart' and count(parameter)=0]"
        [Register ("onPatternStart", "()V", "GetOnPatternStartHandler")]
        public virtual unsafe void OnPatternStart ()
        {
            // No-argument void call to Java onPatternStart.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onPatternStart.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.patternlock']/class[@name='ConfirmPatternActivity']/method[@name='onWrongPattern' and count(parameter)=0]"
        [Register ("onWrongPattern", "()V", "GetOnWrongPatternHandler")]
        protected virtual unsafe void OnWrongPattern ()
        {
            // No-argument void call to Java onWrongPattern.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onWrongPattern.()V", this, null);
        }
    }
}
