/*
 * Exposes a Java profile-manager class to managed code by forwarding its profile methods to the
 * Java class or object through JNI, using the "name.signature" keys held in the shared _members
 * table. Calls run in two directions. Managed callers use the public members, which pack arguments
 * into a stack-allocated JniArgumentValue array and invoke the Java method. Java calls into
 * managed overrides arrive through the n_ static callbacks, which the Get...Handler methods wrap
 * in delegates and cache in the cb_ fields. Java strings created for arguments are released in
 * finally blocks, and object references returned by Java are handed to wrappers with
 * TransferLocalRef.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.App;
using Android;
using Android.Content;
using Java.Interop;

namespace DE.Ixrovik.Openvpn.Core {
	/// <summary>
	/// The Register attribute ties this type to the JNI class name, and DoNotGenerateAcw=true stops
	/// a new Android callable wrapper class from being produced for it, since the Java class
	/// already exists.
	/// </summary>
	[global::Android.Runtime.Register ("de/ixrovik/openvpn/core/ProfileManager", DoNotGenerateAcw=true)]
	public class ProfileManager : global::Java.Lang.Object {

		/// <summary>
		/// Delegate cache for n_GetProfiles, filled on first request by GetGetProfilesHandler; each
		/// cb_ field below does the same for the n_ callback whose name it shares.
		/// </summary>
		static Delegate cb_getProfiles;
		static Delegate cb_addProfile_Lde_ixrovik_openvpn_VpnProfile_;
		static Delegate cb_getProfileByName_Ljava_lang_String_;
		static Delegate cb_removeProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_;
		static Delegate cb_saveProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_;
		static Delegate cb_saveProfileList_Landroid_content_Context_;

		/// <summary>
		/// The single JNI lookup table for this class, keyed by the Java class name and the managed
		/// type; every Invoke call below passes a key such as
		/// "getProfiles.()Ljava/util/Collection;" that must match the Java method name and
		/// signature exactly, or the lookup fails when the call is made.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("de/ixrovik/openvpn/core/ProfileManager", typeof (ProfileManager));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type as _members; new hides
		/// the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table so the base Java.Lang.Object resolves members against this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, gives the base Java.Lang.Object the class and managed type
		/// against which it compares an instance's runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance when GetObject must turn a handle into a managed object;
		/// transfer says whether the wrapper takes over the reference or only borrows it.
		/// </summary>
		protected ProfileManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe static bool IsTempProfile {
			[Register ("isTempProfile", "()Z", "GetIsTempProfileHandler")]
			get {
				// Static call with a null argument pointer because the Java method takes no
				// parameters; Z in the signature is the JNI code for a boolean return.
				bool __ret = _members.StaticMethods.InvokeBooleanMethod ("isTempProfile.()Z", null);
				return __ret;
			}
		}

		public unsafe static global::DE.Ixrovik.Openvpn.VpnProfile LastConnectedVpn {
			[Register ("getLastConnectedVpn", "()Lde/ixrovik/openvpn/VpnProfile;", "GetGetLastConnectedVpnHandler")]
			get {
				// The wrapper takes ownership of the local reference Java returns, and a null Java
				// result comes back as null.
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile>(_members.StaticMethods.InvokeObjectMethod ("getLastConnectedVpn.()Lde/ixrovik/openvpn/VpnProfile;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetProfilesHandler ()
		{
			// Builds the delegate only on the first call and reuses it afterwards;
			// JNINativeWrapper.CreateDelegate wraps n_GetProfiles so a managed exception inside it
			// goes to the runtime's exception handling instead of unwinding through native frames.
			if (cb_getProfiles == null)
				cb_getProfiles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProfiles);
			return cb_getProfiles;
		}

		static IntPtr n_GetProfiles (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls getProfiles on an object backed by a managed subclass;
			// native__this belongs to the Java caller, so it is only borrowed with DoNotTransfer,
			// and the ! asserts a wrapper is found.
			global::DE.Ixrovik.Openvpn.Core.ProfileManager __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual Profiles property, so a managed override supplies the result, and
			// turns it into a Java collection local reference that Java then owns.
			return global::Android.Runtime.JavaCollection<global::DE.Ixrovik.Openvpn.VpnProfile>.ToLocalJniHandle (__this.Profiles);
		}

		/// <summary>
		/// Managed subclasses can override this getter; Java reaches such an override through
		/// GetGetProfilesHandler and n_GetProfiles.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::DE.Ixrovik.Openvpn.VpnProfile> Profiles {
			// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='getProfiles' and count(parameter)=0]"
			[Register ("getProfiles", "()Ljava/util/Collection;", "GetGetProfilesHandler")]
			get {
				// Invokes getProfiles virtually and wraps the returned java.util.Collection in
				// JavaCollection<VpnProfile>, which takes over the local reference.
				return global::Android.Runtime.JavaCollection<global::DE.Ixrovik.Openvpn.VpnProfile>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProfiles.()Ljava/util/Collection;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetAddProfile_Lde_ixrovik_openvpn_VpnProfile_Handler ()
		{
			// Same create-once caching as GetGetProfilesHandler, for the addProfile callback.
			if (cb_addProfile_Lde_ixrovik_openvpn_VpnProfile_ == null)
				cb_addProfile_Lde_ixrovik_openvpn_VpnProfile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddProfile_Lde_ixrovik_openvpn_VpnProfile_);
			return cb_addProfile_Lde_ixrovik_openvpn_VpnProfile_;
		}

		static void n_AddProfile_Lde_ixrovik_openvpn_VpnProfile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profile)
		{
			global::DE.Ixrovik.Openvpn.Core.ProfileManager __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The profile handle is borrowed from Java; a null Java argument becomes a null
			// managed profile and is passed on as null.
			global::DE.Ixrovik.Openvpn.VpnProfile? profile = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (native_profile, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual AddProfile, so a managed override receives the call
			// instead of Java's own method.
			__this.AddProfile (profile);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='addProfile' and count(parameter)=1 and parameter[1][@type='de.ixrovik.openvpn.VpnProfile']]"
		[Register ("addProfile", "(Lde/ixrovik/openvpn/VpnProfile;)V", "GetAddProfile_Lde_ixrovik_openvpn_VpnProfile_Handler")]
		public virtual unsafe void AddProfile (global::DE.Ixrovik.Openvpn.VpnProfile? profile)
		{
			// One slot for the single parameter; stackalloc keeps the argument array on the stack,
			// which is why the method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null profile is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((object) profile == null ? IntPtr.Zero : ((global::Java.Lang.Object) profile).Handle);
			// Virtual invoke, so an override of addProfile in the object's Java class runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addProfile.(Lde/ixrovik/openvpn/VpnProfile;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='get' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("get", "(Landroid/content/Context;Ljava/lang/String;)Lde/ixrovik/openvpn/VpnProfile;", "")]
		public unsafe static global::DE.Ixrovik.Openvpn.VpnProfile Get (global::Android.Content.Context? context, string profileUUID)
		{
			// Creates a Java string local reference for the UUID; the JNI call only borrows it, so
			// it must be freed afterwards.
			IntPtr native_profileUUID = JNIEnv.NewString (profileUUID);
			// The try/finally releases the string reference even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_profileUUID);
				// Static call with no handler name in Register, so no managed override can
				// intercept it.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("get.(Landroid/content/Context;Ljava/lang/String;)Lde/ixrovik/openvpn/VpnProfile;", __args);
				// The wrapper takes over the returned local reference; a null Java result yields
				// null.
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result is wrapped, so only the argument string is deleted, never
				// the returned profile.
				JNIEnv.DeleteLocalRef (native_profileUUID);
			}
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='get' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("get", "(Landroid/content/Context;Ljava/lang/String;II)Lde/ixrovik/openvpn/VpnProfile;", "")]
		public unsafe static global::DE.Ixrovik.Openvpn.VpnProfile Get (global::Android.Content.Context? context, string profileUUID, int version, int tries)
		{
			IntPtr native_profileUUID = JNIEnv.NewString (profileUUID);
			try {
				// Four slots matching the JNI signature (Context, String, int, int).
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_profileUUID);
				// Ints are passed by value; for example Get(ctx, "abc", 3, 2) fills the slots with
				// the context handle, the string reference, 3 and 2, and only the string needs
				// freeing.
				__args [2] = new JniArgumentValue (version);
				__args [3] = new JniArgumentValue (tries);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("get.(Landroid/content/Context;Ljava/lang/String;II)Lde/ixrovik/openvpn/VpnProfile;", __args);
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the UUID string as in the two-argument overload.
				JNIEnv.DeleteLocalRef (native_profileUUID);
			}
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='getAlwaysOnVPN' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAlwaysOnVPN", "(Landroid/content/Context;)Lde/ixrovik/openvpn/VpnProfile;", "")]
		public unsafe static global::DE.Ixrovik.Openvpn.VpnProfile GetAlwaysOnVPN (global::Android.Content.Context? context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as IntPtr.Zero; what Java does with it is up to the
			// Java method.
			__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Invokes the static getAlwaysOnVPN and wraps the result, taking over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (_members.StaticMethods.InvokeObjectMethod ("getAlwaysOnVPN.(Landroid/content/Context;)Lde/ixrovik/openvpn/VpnProfile;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lde/ixrovik/openvpn/core/ProfileManager;", "")]
		public unsafe static global::DE.Ixrovik.Openvpn.Core.ProfileManager GetInstance (global::Android.Content.Context? context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same context marshalling as GetAlwaysOnVPN.
			__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// GetObject uses the protected constructor to wrap the returned instance when it needs
			// a new managed ProfileManager.
			return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ProfileManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.(Landroid/content/Context;)Lde/ixrovik/openvpn/core/ProfileManager;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='getLastConnectedProfile' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLastConnectedProfile", "(Landroid/content/Context;)Lde/ixrovik/openvpn/VpnProfile;", "")]
		public unsafe static global::DE.Ixrovik.Openvpn.VpnProfile GetLastConnectedProfile (global::Android.Content.Context? c)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Packs the context c in the only slot; a null c is sent as IntPtr.Zero.
			__args [0] = new JniArgumentValue ((object) c == null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
			// Invokes the static getLastConnectedProfile and wraps the returned profile, taking
			// over its local reference.
			return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (_members.StaticMethods.InvokeObjectMethod ("getLastConnectedProfile.(Landroid/content/Context;)Lde/ixrovik/openvpn/VpnProfile;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetProfileByName_Ljava_lang_String_Handler ()
		{
			// Caches the delegate for the getProfileByName callback on first use.
			if (cb_getProfileByName_Ljava_lang_String_ == null)
				cb_getProfileByName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProfileByName_Ljava_lang_String_);
			return cb_getProfileByName_Ljava_lang_String_;
		}

		static IntPtr n_GetProfileByName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::DE.Ixrovik.Openvpn.Core.ProfileManager __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java string into a managed string without taking ownership of the Java
			// reference; a null Java string becomes null.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The virtual GetProfileByName may be overridden; ToLocalJniHandle hands Java a new
			// local reference, or IntPtr.Zero when the result is null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetProfileByName (name));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='getProfileByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProfileByName", "(Ljava/lang/String;)Lde/ixrovik/openvpn/VpnProfile;", "GetGetProfileByName_Ljava_lang_String_Handler")]
		public virtual unsafe global::DE.Ixrovik.Openvpn.VpnProfile GetProfileByName (string name)
		{
			// NewString makes a local reference that the finally block below must free.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Virtual invoke on this instance with the name as the only argument.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProfileByName.(Ljava/lang/String;)Lde/ixrovik/openvpn/VpnProfile;", this, __args);
				// Wraps the found profile, taking over the reference; a null Java result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the name string whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate GetRemoveProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_Handler ()
		{
			// Caches the delegate for the removeProfile callback on first use.
			if (cb_removeProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_ == null)
				cb_removeProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_);
			return cb_removeProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_;
		}

		static void n_RemoveProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_profile)
		{
			global::DE.Ixrovik.Openvpn.Core.ProfileManager __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are borrowed from Java with DoNotTransfer, and each may be null.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::DE.Ixrovik.Openvpn.VpnProfile? profile = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (native_profile, JniHandleOwnership.DoNotTransfer);
			// Routes to the virtual RemoveProfile so a managed override handles the call.
			__this.RemoveProfile (context, profile);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='removeProfile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='de.ixrovik.openvpn.VpnProfile']]"
		[Register ("removeProfile", "(Landroid/content/Context;Lde/ixrovik/openvpn/VpnProfile;)V", "GetRemoveProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_Handler")]
		public virtual unsafe void RemoveProfile (global::Android.Content.Context? context, global::DE.Ixrovik.Openvpn.VpnProfile? profile)
		{
			// Two slots in signature order: context first, then profile.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((object) profile == null ? IntPtr.Zero : ((global::Java.Lang.Object) profile).Handle);
			// Virtual void invoke; nothing is returned and no local reference needs freeing.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeProfile.(Landroid/content/Context;Lde/ixrovik/openvpn/VpnProfile;)V", this, __args);
		}

		static Delegate GetSaveProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_Handler ()
		{
			// Caches the delegate for the saveProfile callback on first use.
			if (cb_saveProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_ == null)
				cb_saveProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_);
			return cb_saveProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_;
		}

		static void n_SaveProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_profile)
		{
			global::DE.Ixrovik.Openvpn.Core.ProfileManager __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Context and profile are borrowed wrappers and may be null.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::DE.Ixrovik.Openvpn.VpnProfile? profile = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.VpnProfile> (native_profile, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SaveProfile so a managed subclass can replace the Java behaviour.
			__this.SaveProfile (context, profile);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='saveProfile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='de.ixrovik.openvpn.VpnProfile']]"
		[Register ("saveProfile", "(Landroid/content/Context;Lde/ixrovik/openvpn/VpnProfile;)V", "GetSaveProfile_Landroid_content_Context_Lde_ixrovik_openvpn_VpnProfile_Handler")]
		public virtual unsafe void SaveProfile (global::Android.Content.Context? context, global::DE.Ixrovik.Openvpn.VpnProfile? profile)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null arguments in either slot travel to Java as IntPtr.Zero.
			__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((object) profile == null ? IntPtr.Zero : ((global::Java.Lang.Object) profile).Handle);
			// Invokes saveProfile virtually on this instance.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("saveProfile.(Landroid/content/Context;Lde/ixrovik/openvpn/VpnProfile;)V", this, __args);
		}

		static Delegate GetSaveProfileList_Landroid_content_Context_Handler ()
		{
			// Caches the delegate for the saveProfileList callback on first use.
			if (cb_saveProfileList_Landroid_content_Context_ == null)
				cb_saveProfileList_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveProfileList_Landroid_content_Context_);
			return cb_saveProfileList_Landroid_content_Context_;
		}

		static void n_SaveProfileList_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::DE.Ixrovik.Openvpn.Core.ProfileManager __this = global::Java.Lang.Object.GetObject<global::DE.Ixrovik.Openvpn.Core.ProfileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The context is borrowed from Java and may be null.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Routes to the virtual SaveProfileList so a managed override receives the call.
			__this.SaveProfileList (context);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='saveProfileList' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("saveProfileList", "(Landroid/content/Context;)V", "GetSaveProfileList_Landroid_content_Context_Handler")]
		public virtual unsafe void SaveProfileList (global::Android.Content.Context? context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Only the context is passed; the receiving Java method works on its own instance,
			// given as this below.
			__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Virtual void invoke of saveProfileList on this instance.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("saveProfileList.(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='setConnectedVpnProfile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='de.ixrovik.openvpn.VpnProfile']]"
		[Register ("setConnectedVpnProfile", "(Landroid/content/Context;Lde/ixrovik/openvpn/VpnProfile;)V", "")]
		public unsafe static void SetConnectedVpnProfile (global::Android.Content.Context? c, global::DE.Ixrovik.Openvpn.VpnProfile? connectedProfile)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Static method with an empty handler name, so it only forwards to Java and cannot be
			// overridden in managed code.
			__args [0] = new JniArgumentValue ((object) c == null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
			__args [1] = new JniArgumentValue ((object) connectedProfile == null ? IntPtr.Zero : ((global::Java.Lang.Object) connectedProfile).Handle);
			// Invokes the Java static method directly through StaticMethods.
			_members.StaticMethods.InvokeVoidMethod ("setConnectedVpnProfile.(Landroid/content/Context;Lde/ixrovik/openvpn/VpnProfile;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='setConntectedVpnProfileDisconnected' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("setConntectedVpnProfileDisconnected", "(Landroid/content/Context;)V", "")]
		public unsafe static void SetConntectedVpnProfileDisconnected (global::Android.Content.Context? c)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Java method name is used exactly as registered, including its spelling, because
			// the lookup key must match it.
			__args [0] = new JniArgumentValue ((object) c == null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
			// Static void call with the context as its only argument.
			_members.StaticMethods.InvokeVoidMethod ("setConntectedVpnProfileDisconnected.(Landroid/content/Context;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='setTemporaryProfile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='de.ixrovik.openvpn.VpnProfile']]"
		[Register ("setTemporaryProfile", "(Landroid/content/Context;Lde/ixrovik/openvpn/VpnProfile;)V", "")]
		public unsafe static void SetTemporaryProfile (global::Android.Content.Context? c, global::DE.Ixrovik.Openvpn.VpnProfile? tmp)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The context and the tmp profile fill the two slots; either may be null.
			__args [0] = new JniArgumentValue ((object) c == null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
			__args [1] = new JniArgumentValue ((object) tmp == null ? IntPtr.Zero : ((global::Java.Lang.Object) tmp).Handle);
			// Forwards to the Java static setTemporaryProfile.
			_members.StaticMethods.InvokeVoidMethod ("setTemporaryProfile.(Landroid/content/Context;Lde/ixrovik/openvpn/VpnProfile;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/android-metadata/class[@name='ProfileManager']/method[@name='updateLRU' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='de.ixrovik.openvpn.VpnProfile']]"
		[Register ("updateLRU", "(Landroid/content/Context;Lde/ixrovik/openvpn/VpnProfile;)V", "")]
		public unsafe static void UpdateLRU (global::Android.Content.Context? c, global::DE.Ixrovik.Openvpn.VpnProfile? profile)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Same two-slot packing of context and profile as SetConnectedVpnProfile.
			__args [0] = new JniArgumentValue ((object) c == null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
			__args [1] = new JniArgumentValue ((object) profile == null ? IntPtr.Zero : ((global::Java.Lang.Object) profile).Handle);
			// Forwards to the Java static updateLRU; nothing is returned.
			_members.StaticMethods.InvokeVoidMethod ("updateLRU.(Landroid/content/Context;Lde/ixrovik/openvpn/VpnProfile;)V", __args);
		}
	}
}
