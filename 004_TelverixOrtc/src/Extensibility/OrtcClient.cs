/*
 * Gives C# code access to a Java client class and its nested types over JNI. Each property or
 * method turns its arguments into JNI references, calls the matching Java field or method through
 * the shared _members table, and frees the temporary local references in a finally block. Calls
 * also run the other way: each overridable Java method's Register attribute names a static handler
 * that builds and caches a delegate once, and that delegate's n_ callback finds the managed peer,
 * converts the raw arguments and calls the C# member. State lives in Java fields, so every get or
 * set crosses JNI and nothing is cached in C#. The nested types use the same pattern for a
 * service-connection callback and two Java enums.
 */
using System;

using Android.Runtime;

using Telverix.Ortc.Api;

using Java.Interop;

namespace Telverix.Ortc.Extensibility
{
	/// <summary>
	/// The Java class under this name already exists, so DoNotGenerateAcw keeps the Android build
	/// from creating a Java callable wrapper for this type itself. Managed subclasses still get
	/// their own wrapper, and that wrapper is what the Register connector names on the members
	/// below are hooked into. The class is abstract, so an instance always comes from a subclass or
	/// from Java handing over an existing object.
	/// </summary>
	[Android.Runtime.Register("telverix/ortc/extensibility/OrtcClient", DoNotGenerateAcw = true)]
	public abstract class OrtcClient : Java.Lang.Object
	{
		/// <summary>
		/// Raw handle of the Java class, taken from the peer type held by _members. The handle
		/// belongs to that peer type, so callers must not delete it or keep it past the life of
		/// _members.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's own member table, so field and method
		/// lookups made by base code resolve against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the base class tell whether the running object is
		/// exactly this wrapper type or a managed subclass. The InvokeVirtual calls below use that
		/// test to choose between a virtual and a non-virtual JNI call.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that matches the Java class in _members. When GetType() differs from this,
		/// the object is a managed subclass, and base calls go non-virtually to the Java method so
		/// they do not loop back into the subclass's override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether the peer
		/// takes over the incoming reference, copies it, or only borrows it. The runtime uses this
		/// path when Java creates the object first or returns one to C#.
		/// </summary>
		protected OrtcClient (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps this constructor to Java's no-argument constructor, descriptor ()V.
		/// </summary>
		[Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OrtcClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java created the object first and the runtime has already attached a handle
			// before this body runs, creating a second Java instance would orphan the first, so
			// the body returns at once.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(OrtcClient) makes a managed subclass get
			// an instance of its own Java wrapper class. The abstract Java base could not be
			// instantiated anyway.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Binds the new Java object to this peer and frees the local reference in exchange for
			// a lasting one. This must happen before FinishCreateInstance, because the Java
			// constructor may call overridden methods, and those callbacks look up this peer by
			// its handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object that was just bound. Any callbacks it
			// makes into abstract members reach the subclass's overrides through the n_ methods
			// below.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
				
		/// <summary>
		/// Reads and writes the Java field itself rather than going through a Java getter or
		/// setter, so any logic Java keeps in accessors is skipped. The string after the dot in
		/// each field key is the JNI type descriptor that Java.Interop uses to look up the field
		/// ID.
		/// </summary>
		[Android.Runtime.Register ("applicationKey")]
		protected string ApplicationKey
		{
			get
			{
				// GetObjectValue returns a new local reference. TransferLocalRef lets GetString
				// copy the text into a .NET string and then delete that reference. A null Java
				// field comes back as null.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("applicationKey.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// Makes a temporary Java string for the assignment. A null value gives a zero
				// handle, which stores null in the field.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try
				{
					// The Java field keeps its own reference to the stored string, so the local
					// reference can be dropped straight after this call.
					_members.InstanceFields.SetValue ("applicationKey.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					// Runs even when SetValue throws. Without it, each assignment would leave a
					// local reference in the current JNI frame, and a long-running native thread
					// could fill the JVM's local reference table.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field marshaling as ApplicationKey. Each read builds a new .NET string from the
		/// current Java value, so two reads only match if Java has not changed the field in
		/// between.
		/// </summary>
		[Android.Runtime.Register ("authenticationToken")]
		protected string AuthenticationToken
		{
			get
			{
				return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("authenticationToken.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try
				{
					_members.InstanceFields.SetValue ("authenticationToken.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The getter returns a peer over the same Java Hashtable that the field points to, so
		/// entries added or removed through it are seen by Java code that reads the field. The
		/// setter replaces only the field's reference; a table held earlier stays as it was.
		/// </summary>
		[Android.Runtime.Register ("channelsPermissions")]
		protected global::Java.Util.Hashtable ChannelsPermissions
		{
			get
			{
				return Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (_members.InstanceFields.GetObjectValue ("channelsPermissions.Ljava/util/Hashtable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// ToLocalJniHandle makes a new local reference to the existing Java object rather
				// than copying it. Null gives zero, which clears the field.
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("channelsPermissions.Ljava/util/Hashtable;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Primitive boolean field, descriptor Z. The value crosses JNI by value, so there are no
		/// references to create or free.
		/// </summary>
		[Android.Runtime.Register ("doFallback")]
		protected bool DoFallback
		{
			get
			{
				// Each read is a fresh JNI field read. Nothing is cached on the C# side, so a
				// change Java makes shows up on the next read.
				return _members.InstanceFields.GetBooleanValue ("doFallback.Z", this);
			}
			set
			{
				_members.InstanceFields.SetValue ("doFallback.Z", this, value);
			}
		}

		/// <summary>
		/// Boxed java.lang.Integer rather than int, so the field can be null. Callers must check
		/// for null before reading the number.
		/// </summary>
		[Android.Runtime.Register ("gcmServiceId")]
		protected global::Java.Lang.Integer GcmServiceId
		{
			get
			{
				return Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("gcmServiceId.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("gcmServiceId.Ljava/lang/Integer;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

        /// <summary>
        /// Writes the raw Java field. SetGoogleProjectId, further down, instead runs Java's
        /// setGoogleProjectId method, which may do more than this assignment.
        /// </summary>
        [Android.Runtime.Register("googleProjectId")]
        protected string GoogleProjectId
        {
            get
            {
                // Copies the field's text into a .NET string and frees the local reference through
                // TransferLocalRef. Null stays null.
                return Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("googleProjectId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("googleProjectId.Ljava/lang/String;", this, new Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// C# constants are built into each caller as literal values, so reading this never touches
        /// Java. The Register attribute only records the Java field name. If the Java value
        /// changes, C# code keeps 6 until it is rebuilt.
        /// </summary>
        [Android.Runtime.Register ("heartbeatMaxFails")]
		protected const int HeartbeatMaxFails = 6;

		/// <summary>
		/// Built in as 60. With HeartbeatMinTime at 10, the named range runs 10 to 60. The
		/// HeartbeatTime setter passes values to Java without checking them against this range in
		/// C#.
		/// </summary>
		[Android.Runtime.Register ("heartbeatMaxTime")]
		protected const int HeartbeatMaxTime = 60;

		/// <summary>
		/// Built in as 1. With HeartbeatMaxFails at 6, the named range runs 1 to 6. The
		/// HeartbeatFails setter forwards values unchecked on the C# side.
		/// </summary>
		[Android.Runtime.Register ("heartbeatMinFails")]
		protected const int HeartbeatMinFails = 1;

		/// <summary>
		/// Built in as 10, the lower end of the range that ends at HeartbeatMaxTime.
		/// </summary>
		[Android.Runtime.Register ("heartbeatMinTime")]
		protected const int HeartbeatMinTime = 10;

		/// <summary>
		/// Object field holding the Java heartbeat helper. The getter wraps whatever Java stored,
		/// and the setter stores a new reference to the given peer's Java object, or null.
		/// </summary>
		[Android.Runtime.Register ("heartbeatSender")]
		protected global::Telverix.Ortc.Extensibility.HeartbeatSender HeartbeatSender
		{
			get
			{
				// GetObject returns the managed peer registered for that Java object when there is
				// one, or creates a wrapper. The local reference is handed over and freed.
				return Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.HeartbeatSender> (_members.InstanceFields.GetObjectValue ("heartbeatSender.Libt/ortc/extensibility/HeartbeatSender;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("heartbeatSender.Libt/ortc/extensibility/HeartbeatSender;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

        /// <summary>
        /// Holds the Java service object as a typed peer. A null field gives a null property, and
        /// assigning null clears the field.
        /// </summary>
        [Android.Runtime.Register("intentService")]
        protected Telverix.Ortc.Extensibility.GcmOrtcIntentService IntentService
        {
            get
            {
                return Java.Lang.Object.GetObject<Telverix.Ortc.Extensibility.GcmOrtcIntentService>(_members.InstanceFields.GetObjectValue("intentService.Libt/ortc/extensibility/GcmOrtcIntentService;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("intentService.Libt/ortc/extensibility/GcmOrtcIntentService;", this, new Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Each of the three connection-state flags below is a separate Java boolean. Reading two
        /// of them takes two JNI reads, so together they are not a snapshot: another thread can
        /// change one between the reads.
        /// </summary>
        [Android.Runtime.Register("isConnecting")]
		protected bool IsConnecting
		{
			get
			{
				// Primitive read; nothing to free.
				return _members.InstanceFields.GetBooleanValue ("isConnecting.Z", this);
			}
			set
			{
				_members.InstanceFields.SetValue ("isConnecting.Z", this, value);
			}
		}

		/// <summary>
		/// Separate from IsConnecting and IsReconnecting. Nothing here keeps the three flags
		/// consistent with one another; only Java code decides how they are set.
		/// </summary>
		[Android.Runtime.Register ("isDisconnecting")]
		protected bool IsDisconnecting
		{
			get
			{
				return _members.InstanceFields.GetBooleanValue ("isDisconnecting.Z", this);
			}
			set
			{
				_members.InstanceFields.SetValue ("isDisconnecting.Z", this, value);
			}
		}

		/// <summary>
		/// Written straight to the Java field. A subclass that sets this from C# bypasses any Java
		/// method that would normally change it.
		/// </summary>
		[Android.Runtime.Register ("isReconnecting")]
		protected bool IsReconnecting
		{
			get
			{
				return _members.InstanceFields.GetBooleanValue ("isReconnecting.Z", this);
			}
			set
			{
				_members.InstanceFields.SetValue ("isReconnecting.Z", this, value);
			}
		}

		/// <summary>
		/// Java Hashtable shared by reference. As with ChannelsPermissions, changes made through
		/// the returned peer are made to the Java table itself.
		/// </summary>
		[Android.Runtime.Register ("multiPartMessagesBuffer")]
		protected global::Java.Util.Hashtable MultiPartMessagesBuffer
		{
			get
			{
				// Wraps the Java table. A null field comes back as null, not as an empty table.
				return Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (_members.InstanceFields.GetObjectValue ("multiPartMessagesBuffer.Ljava/util/Hashtable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("multiPartMessagesBuffer.Ljava/util/Hashtable;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		} 
        
		/// <summary>
		/// Public listener slot stored in a Java field. Assigning a C# object requires an
		/// implementation that is also a Java object, since ToLocalJniHandle needs a Java handle to
		/// store. Assigning null clears the listener.
		/// </summary>
		[Android.Runtime.Register ("onConnected")]
		public global::Telverix.Ortc.Extensibility.IOnConnected OnConnected
		{
			get
			{
				// GetObject returns the registered peer when the listener came from C#, or an
				// interface wrapper around a Java implementation.
				return Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnConnected> (_members.InstanceFields.GetObjectValue ("onConnected.Libt/ortc/extensibility/OnConnected;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// Makes a local reference to the listener's Java object, stores it, then frees the
				// local reference in finally. The field keeps the listener alive on the Java side.
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("onConnected.Libt/ortc/extensibility/OnConnected;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same marshaling as OnConnected for the disconnect listener. The Java field holds the
		/// reference, so the listener survives even if C# code drops its own reference.
		/// </summary>
		[Android.Runtime.Register ("onDisconnected")]
		public global::Telverix.Ortc.Extensibility.IOnDisconnected OnDisconnected
		{
			get
			{
				return Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnDisconnected> (_members.InstanceFields.GetObjectValue ("onDisconnected.Libt/ortc/extensibility/OnDisconnected;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("onDisconnected.Libt/ortc/extensibility/OnDisconnected;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Exception listener slot. Reads and writes go straight to the Java field; no C# event
		/// wraps it.
		/// </summary>
		[Android.Runtime.Register ("onException")]
		public global::Telverix.Ortc.Extensibility.IOnException OnException
		{
			get
			{
				return Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnException> (_members.InstanceFields.GetObjectValue ("onException.Libt/ortc/extensibility/OnException;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("onException.Libt/ortc/extensibility/OnException;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reconnected listener, stored the same way as the other listener fields.
		/// </summary>
		[Android.Runtime.Register ("onReconnected")]
		public global::Telverix.Ortc.Extensibility.IOnReconnected OnReconnected
		{
			get
			{
				return Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnReconnected> (_members.InstanceFields.GetObjectValue ("onReconnected.Libt/ortc/extensibility/OnReconnected;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("onReconnected.Libt/ortc/extensibility/OnReconnected;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reconnecting listener. A read returns whatever Java holds at that moment, which can be
		/// null.
		/// </summary>
		[Android.Runtime.Register ("onReconnecting")]
		public global::Telverix.Ortc.Extensibility.IOnReconnecting OnReconnecting
		{
			get
			{
				return Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnReconnecting> (_members.InstanceFields.GetObjectValue ("onReconnecting.Libt/ortc/extensibility/OnReconnecting;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("onReconnecting.Libt/ortc/extensibility/OnReconnecting;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Subscribed listener stored in its Java field. Assigning replaces the earlier listener
		/// rather than adding a second one.
		/// </summary>
		[Android.Runtime.Register ("onSubscribed")]
		public global::Telverix.Ortc.Extensibility.IOnSubscribed OnSubscribed
		{
			get
			{
				return Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnSubscribed> (_members.InstanceFields.GetObjectValue ("onSubscribed.Libt/ortc/extensibility/OnSubscribed;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("onSubscribed.Libt/ortc/extensibility/OnSubscribed;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Unsubscribed listener. Like the others, it holds a single value, and null clears it.
		/// </summary>
		[Android.Runtime.Register ("onUnsubscribed")]
		public global::Telverix.Ortc.Extensibility.IOnUnsubscribed OnUnsubscribed
		{
			get
			{
				return Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnUnsubscribed> (_members.InstanceFields.GetObjectValue ("onUnsubscribed.Libt/ortc/extensibility/OnUnsubscribed;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("onUnsubscribed.Libt/ortc/extensibility/OnUnsubscribed;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
        
		/// <summary>
		/// The Java field is a HashMap, seen here as IDictionary. The getter wraps the live Java
		/// map, so edits through the returned dictionary change Java's map. The setter sends a copy
		/// when it is given a plain .NET dictionary.
		/// </summary>
		[Android.Runtime.Register ("pendingPublishMessages")]
		protected System.Collections.IDictionary PendingPublishMessages
		{
			get
			{
				// FromJniHandle builds a Java-backed dictionary over the map and takes over the
				// local reference. A null field gives null.
				return Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("pendingPublishMessages.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// For a .NET dictionary that is not already Java-backed, this builds a new Java
				// HashMap holding the entries. Later edits to the caller's dictionary are not seen
				// by Java.
				IntPtr native_value = Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("pendingPublishMessages.Ljava/util/HashMap;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java object field for the connection protocol. The value is a Java peer, so it is
		/// compared and stored by Java object reference.
		/// </summary>
		[Android.Runtime.Register ("protocol")]
		protected global::Telverix.Ortc.Extensibility.ConnectionProtocol Protocol
		{
			get
			{
				return Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.ConnectionProtocol> (_members.InstanceFields.GetObjectValue ("protocol.Libt/ortc/extensibility/ConnectionProtocol;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("protocol.Libt/ortc/extensibility/ConnectionProtocol;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java Hashtable of subscriptions, shared by reference like the other tables, so edits
		/// through the getter's result reach Java directly.
		/// </summary>
		[Android.Runtime.Register ("subscribedChannels")]
		protected global::Java.Util.Hashtable SubscribedChannels
		{
			get
			{
				return Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (_members.InstanceFields.GetObjectValue ("subscribedChannels.Ljava/util/Hashtable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("subscribedChannels.Ljava/util/Hashtable;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is java.net.URI, not System.Uri. Converting between them needs an explicit string
		/// round trip.
		/// </summary>
		[Android.Runtime.Register ("uri")]
		protected global::Java.Net.URI Uri
		{
			get
			{
				// Wraps the field's URI object and frees the local reference. A null field gives
				// null.
				return Java.Lang.Object.GetObject<global::Java.Net.URI> (_members.InstanceFields.GetObjectValue ("uri.Ljava/net/URI;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("uri.Ljava/net/URI;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Built into C# callers as 5000. It is separate from the ConnectionTimeout property, which
		/// reads Java's current setting through a method call.
		/// </summary>
		[Android.Runtime.Register ("CONNECTION_TIMEOUT_DEFAULT_VALUE")]
		protected const int ConnectionTimeoutDefaultValue = 5000;
		
		/// <summary>
		/// Built in as 100. None of the wrappers in this class check channel names against it
		/// before calling Java.
		/// </summary>
		[Android.Runtime.Register ("MAX_CHANNEL_SIZE")]
		protected const int MaxChannelSize = 100;
		
		/// <summary>
		/// Public constant, built in as 256, so code outside the class can check metadata length
		/// before setting ConnectionMetadata. The setter itself passes the string on unchecked.
		/// </summary>
		[Android.Runtime.Register ("MAX_CONNECTION_METADATA_SIZE")]
		public const int MaxConnectionMetadataSize = 256;
		
		/// <summary>
		/// Built in as 800. Publish and Send pass messages to Java without any length check in C#.
		/// </summary>
		[Android.Runtime.Register ("MAX_MESSAGE_SIZE")]
		protected const int MaxMessageSize = 800;

		/// <summary>
		/// Raw Android Context field. Writing it skips whatever SetApplicationContext does in Java,
		/// so the two ways of setting the context can leave different state behind.
		/// </summary>
		[Android.Runtime.Register ("appContext")]
		protected global::Android.Content.Context AppContext
		{
			get
			{
				// Returns the peer for the stored Context, or null if none has been set.
				return Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("appContext.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try
				{
					_members.InstanceFields.SetValue ("appContext.Landroid/content/Context;", this, new Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Abstract, so a managed subclass must supply it. The Register connector name points at
		/// the handler further down that Java uses to reach this override. Arguments arrive in Java
		/// order: four strings and two booleans, with the booleans third and fourth.
		/// </summary>
		[Android.Runtime.Register ("_subscribeWithOptions", "(Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;Ljava/lang/String;)V", "Get_subscribeWithOptions_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_Ljava_lang_String_Handler")]
		protected abstract void _subscribeWithOptions (string p0, string p1, bool p2, bool p3, string p4, string p5);

		/// <summary>
		/// Holds the delegate built by the handler below. It stays null until the runtime first
		/// asks for it, and it keeps the delegate reachable so native code never calls a collected
		/// delegate.
		/// </summary>
		static Delegate cb_getAnnouncementSubChannel;
		
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter. The runtime calls it when registering
		/// native methods for a managed subclass's Java wrapper. The first call creates the
		/// delegate and later calls reuse it.
		/// </summary>
		static Delegate GetGetAnnouncementSubChannelHandler ()
		{
			// CreateDelegate wraps the callback so a managed exception thrown inside it is passed
			// to Java rather than unwinding through native frames.
			if (cb_getAnnouncementSubChannel == null)
				cb_getAnnouncementSubChannel = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnnouncementSubChannel);
			return cb_getAnnouncementSubChannel;
		}

		/// <summary>
		/// Called from Java with a handle that belongs to the Java caller's frame. DoNotTransfer
		/// therefore borrows it and never frees it. The result is a new local Java string, which
		/// Java receives as the method's return value.
		/// </summary>
		static IntPtr n_GetAnnouncementSubChannel (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing managed peer for the Java object, which is the subclass instance
			// whose override should run.
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.AnnouncementSubChannel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the field properties above, this calls Java's getter and setter methods, so any
		/// logic in them runs. It is virtual so a subclass can override it, and Java calls then
		/// reach the override through the n_ callbacks.
		/// </summary>
		public virtual unsafe string AnnouncementSubChannel {
			[Android.Runtime.Register ("getAnnouncementSubChannel", "()Ljava/lang/String;", "GetGetAnnouncementSubChannelHandler")]
			get {
				// InvokeVirtualObjectMethod makes a virtual call when the object is exactly this
				// type. For a managed subclass it calls the Java method non-virtually, so a C#
				// override that calls base reaches Java's body instead of looping back to itself.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnnouncementSubChannel.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Android.Runtime.Register ("setAnnouncementSubChannel", "(Ljava/lang/String;)V", "GetSetAnnouncementSubChannel_Ljava_lang_String_Handler")]
			set {
				// Temporary Java string for the argument. Null becomes a zero handle, and Java
				// receives null.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					// The argument block is allocated on the stack, which is why the accessor is
					// unsafe. It is only valid for the duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAnnouncementSubChannel.(Ljava/lang/String;)V", this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the setter's callback delegate. It follows the same lazy pattern as the
		/// getter's cache.
		/// </summary>
		static Delegate cb_setAnnouncementSubChannel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAnnouncementSubChannel_Ljava_lang_String_Handler ()
		{
			// Creates the setter delegate on first use. The Action signature matches JNI's env
			// pointer, this handle and one object argument.
			if (cb_setAnnouncementSubChannel_Ljava_lang_String_ == null)
				cb_setAnnouncementSubChannel_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnnouncementSubChannel_Ljava_lang_String_);
			return cb_setAnnouncementSubChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this to run the managed setter. If the subclass did not override the
		/// property, the base setter sends the value back to Java's method non-virtually, so the
		/// round trip ends there and does not recurse.
		/// </summary>
		static void n_SetAnnouncementSubChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed Java string. DoNotTransfer leaves the reference to the Java
			// caller, who owns it.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnnouncementSubChannel = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's getClusterUrl and setClusterUrl. It is separate from Url, and nothing in C#
		/// keeps the two values in step.
		/// </summary>
		public virtual unsafe string ClusterUrl {
			[Android.Runtime.Register ("getClusterUrl", "()Ljava/lang/String;", "GetGetClusterUrlHandler")]
			get {
				// The returned local reference is freed after copying, through TransferLocalRef.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getClusterUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Android.Runtime.Register ("setClusterUrl", "(Ljava/lang/String;)V", "GetSetClusterUrl_Ljava_lang_String_Handler")]
			set {
				// Null clears the value on the Java side, since NewString turns null into a zero
				// handle.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setClusterUrl.(Ljava/lang/String;)V", this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the ClusterUrl getter delegate, filled on first registration.
		/// </summary>
		static Delegate cb_getClusterUrl;
#pragma warning disable 0169
		static Delegate GetGetClusterUrlHandler ()
		{
			if (cb_getClusterUrl == null)
				cb_getClusterUrl = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClusterUrl);
			return cb_getClusterUrl;
		}

		/// <summary>
		/// Returns a fresh local Java string built from whatever the managed getter returns, which
		/// may be a subclass override.
		/// </summary>
		static IntPtr n_GetClusterUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.ClusterUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the ClusterUrl setter delegate.
		/// </summary>
		static Delegate cb_setClusterUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClusterUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setClusterUrl_Ljava_lang_String_ == null)
				cb_setClusterUrl_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClusterUrl_Ljava_lang_String_);
			return cb_setClusterUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and assigns it through the managed property, so a
		/// subclass override of the setter runs.
		/// </summary>
		static void n_SetClusterUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClusterUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's accessor methods for the metadata string. MaxConnectionMetadataSize states
		/// a limit of 256, but this setter does not check length before the call.
		/// </summary>
		public virtual unsafe string ConnectionMetadata {
			[Android.Runtime.Register ("getConnectionMetadata", "()Ljava/lang/String;", "GetGetConnectionMetadataHandler")]
			get {
				// Each get is a JNI call that returns a new .NET string.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getConnectionMetadata.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Android.Runtime.Register ("setConnectionMetadata", "(Ljava/lang/String;)V", "GetSetConnectionMetadata_Ljava_lang_String_Handler")]
			set {
				// The local string reference is released in finally, whether or not the Java
				// setter throws.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setConnectionMetadata.(Ljava/lang/String;)V", this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the metadata getter delegate.
		/// </summary>
		static Delegate cb_getConnectionMetadata;
#pragma warning disable 0169
		static Delegate GetGetConnectionMetadataHandler ()
		{
			if (cb_getConnectionMetadata == null)
				cb_getConnectionMetadata = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionMetadata);
			return cb_getConnectionMetadata;
		}

		/// <summary>
		/// Borrows the this handle and returns a new local reference to the managed value as a Java
		/// string.
		/// </summary>
		static IntPtr n_GetConnectionMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.ConnectionMetadata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the metadata setter delegate.
		/// </summary>
		static Delegate cb_setConnectionMetadata_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetConnectionMetadata_Ljava_lang_String_Handler ()
		{
			if (cb_setConnectionMetadata_Ljava_lang_String_ == null)
				cb_setConnectionMetadata_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnectionMetadata_Ljava_lang_String_);
			return cb_setConnectionMetadata_Ljava_lang_String_;
		}

		/// <summary>
		/// Hands the converted string to the managed setter, which may be overridden.
		/// </summary>
		static void n_SetConnectionMetadata_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConnectionMetadata = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Integer accessors backed by Java methods. An int crosses JNI by value, so neither
		/// direction creates references.
		/// </summary>
		public virtual unsafe int ConnectionTimeout {
			[Android.Runtime.Register ("getConnectionTimeout", "()I", "GetGetConnectionTimeoutHandler")]
			get {
				// Returns Java's current value. It is not ConnectionTimeoutDefaultValue unless
				// Java still holds that default.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getConnectionTimeout.()I", this, null);
			}
			[Android.Runtime.Register ("setConnectionTimeout", "(I)V", "GetSetConnectionTimeout_IHandler")]
			set {
				// A single int argument, stack-allocated for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setConnectionTimeout.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cache for the timeout getter delegate.
		/// </summary>
		static Delegate cb_getConnectionTimeout;
#pragma warning disable 0169
		static Delegate GetGetConnectionTimeoutHandler ()
		{
			if (cb_getConnectionTimeout == null)
				cb_getConnectionTimeout = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConnectionTimeout);
			return cb_getConnectionTimeout;
		}

		/// <summary>
		/// Returns the managed value directly as a JNI int; no marshaling is needed.
		/// </summary>
		static int n_GetConnectionTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConnectionTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the timeout setter delegate.
		/// </summary>
		static Delegate cb_setConnectionTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetConnectionTimeout_IHandler ()
		{
			if (cb_setConnectionTimeout_I == null)
				cb_setConnectionTimeout_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetConnectionTimeout_I);
			return cb_setConnectionTimeout_I;
		}

		/// <summary>
		/// Passes the int from Java straight to the managed setter.
		/// </summary>
		static void n_SetConnectionTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectionTimeout = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean accessors through Java's getHeartbeatActive and setHeartbeatActive. Whether
		/// setting this starts or stops anything depends on the Java implementation, not on this
		/// wrapper.
		/// </summary>
		public virtual unsafe bool HeartbeatActive {
			[Android.Runtime.Register ("getHeartbeatActive", "()Z", "GetGetHeartbeatActiveHandler")]
			get {
				// A boolean return crosses JNI by value.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getHeartbeatActive.()Z", this, null);
			}
			[Android.Runtime.Register ("setHeartbeatActive", "(Z)V", "GetSetHeartbeatActive_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHeartbeatActive.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Cache for the heartbeat-active getter delegate.
		/// </summary>
		static Delegate cb_getHeartbeatActive;
#pragma warning disable 0169
		static Delegate GetGetHeartbeatActiveHandler ()
		{
			if (cb_getHeartbeatActive == null)
				cb_getHeartbeatActive = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHeartbeatActive);
			return cb_getHeartbeatActive;
		}

		/// <summary>
		/// Returns the managed getter's result to Java.
		/// </summary>
		static bool n_GetHeartbeatActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeartbeatActive;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the heartbeat-active setter delegate.
		/// </summary>
		static Delegate cb_setHeartbeatActive_Z;
#pragma warning disable 0169
		static Delegate GetSetHeartbeatActive_ZHandler ()
		{
			if (cb_setHeartbeatActive_Z == null)
				cb_setHeartbeatActive_Z = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHeartbeatActive_Z);
			return cb_setHeartbeatActive_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the managed setter.
		/// </summary>
		static void n_SetHeartbeatActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HeartbeatActive = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Integer accessors through Java methods. HeartbeatMinFails and HeartbeatMaxFails name a
		/// range from 1 to 6, but this setter sends any int, including 0 or negative values, to
		/// Java.
		/// </summary>
		public virtual unsafe int HeartbeatFails {
			[Android.Runtime.Register ("getHeartbeatFails", "()I", "GetGetHeartbeatFailsHandler")]
			get {
				// Plain int return; nothing to free.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getHeartbeatFails.()I", this, null);
			}
			[Android.Runtime.Register ("setHeartbeatFails", "(I)V", "GetSetHeartbeatFails_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHeartbeatFails.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cache for the heartbeat-fails getter delegate.
		/// </summary>
		static Delegate cb_getHeartbeatFails;
#pragma warning disable 0169
		static Delegate GetGetHeartbeatFailsHandler ()
		{
			if (cb_getHeartbeatFails == null)
				cb_getHeartbeatFails = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeartbeatFails);
			return cb_getHeartbeatFails;
		}

		/// <summary>
		/// Borrows the this handle and returns the managed int.
		/// </summary>
		static int n_GetHeartbeatFails (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeartbeatFails;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the heartbeat-fails setter delegate.
		/// </summary>
		static Delegate cb_setHeartbeatFails_I;
#pragma warning disable 0169
		static Delegate GetSetHeartbeatFails_IHandler ()
		{
			if (cb_setHeartbeatFails_I == null)
				cb_setHeartbeatFails_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeartbeatFails_I);
			return cb_setHeartbeatFails_I;
		}

		/// <summary>
		/// Forwards the int to the managed setter unchanged.
		/// </summary>
		static void n_SetHeartbeatFails_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HeartbeatFails = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Integer accessors through Java methods. By name, HeartbeatMinTime and HeartbeatMaxTime
		/// bound this at 10 and 60, but the C# setter does not clamp. Setting 5 sends 5 to Java.
		/// </summary>
		public virtual unsafe int HeartbeatTime {
			[Android.Runtime.Register ("getHeartbeatTime", "()I", "GetGetHeartbeatTimeHandler")]
			get {
				// Reads the value through Java's getter, so any Java override applies.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getHeartbeatTime.()I", this, null);
			}
			[Android.Runtime.Register ("setHeartbeatTime", "(I)V", "GetSetHeartbeatTime_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHeartbeatTime.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cache for the heartbeat-time getter delegate.
		/// </summary>
		static Delegate cb_getHeartbeatTime;
#pragma warning disable 0169
		static Delegate GetGetHeartbeatTimeHandler ()
		{
			if (cb_getHeartbeatTime == null)
				cb_getHeartbeatTime = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeartbeatTime);
			return cb_getHeartbeatTime;
		}

		/// <summary>
		/// Returns the managed value, which may come from a subclass override.
		/// </summary>
		static int n_GetHeartbeatTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeartbeatTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the heartbeat-time setter delegate.
		/// </summary>
		static Delegate cb_setHeartbeatTime_I;
#pragma warning disable 0169
		static Delegate GetSetHeartbeatTime_IHandler ()
		{
			if (cb_setHeartbeatTime_I == null)
				cb_setHeartbeatTime_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeartbeatTime_I);
			return cb_setHeartbeatTime_I;
		}

		/// <summary>
		/// Forwards the int to the managed setter.
		/// </summary>
		static void n_SetHeartbeatTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HeartbeatTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Integer id accessors through Java methods. Any int can be set from C#.
		/// </summary>
		public virtual unsafe int Id {
			[Android.Runtime.Register ("getId", "()I", "GetGetIdHandler")]
			get {
				// Plain int call; no references are involved.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getId.()I", this, null);
			}
			[Android.Runtime.Register ("setId", "(I)V", "GetSetId_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cache for the id getter delegate.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Returns the managed id to Java.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the id setter delegate.
		/// </summary>
		static Delegate cb_setId_I;
#pragma warning disable 0169
		static Delegate GetSetId_IHandler ()
		{
			if (cb_setId_I == null)
				cb_setId_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetId_I);
			return cb_setId_I;
		}

		/// <summary>
		/// Forwards the id to the managed setter.
		/// </summary>
		static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: there is no setter, so connection state can only change on the Java side.
		/// Each read asks Java afresh.
		/// </summary>
		public virtual unsafe bool IsConnected {
			[Android.Runtime.Register ("getIsConnected", "()Z", "GetGetIsConnectedHandler")]
			get {
				// Makes a virtual or non-virtual call depending on the runtime type, as for the
				// other accessors.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getIsConnected.()Z", this, null);
			}
		}

		/// <summary>
		/// Cache for the connection-state getter delegate.
		/// </summary>
		static Delegate cb_getIsConnected;
#pragma warning disable 0169
		static Delegate GetGetIsConnectedHandler ()
		{
			if (cb_getIsConnected == null)
				cb_getIsConnected = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsConnected);
			return cb_getIsConnected;
		}

		/// <summary>
		/// Lets a managed subclass override how connection state is reported to Java callers.
		/// </summary>
		static bool n_GetIsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static, so there is one listener for the whole Java class, shared by every client
		/// instance rather than held per object.
		/// </summary>
		public static unsafe global::Telverix.Ortc.Extensibility.IOnRegistrationId OnRegistrationId {
			[Android.Runtime.Register ("getOnRegistrationId", "()Libt/ortc/extensibility/OnRegistrationId;", "GetGetOnRegistrationIdHandler")]
			get {
				// Calls Java's static getter with no arguments. The returned local reference is
				// handed to GetObject and freed.
				return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnRegistrationId> (_members.StaticMethods.InvokeObjectMethod ("getOnRegistrationId.()Libt/ortc/extensibility/OnRegistrationId;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Android.Runtime.Register ("setOnRegistrationId", "(Libt/ortc/extensibility/OnRegistrationId;)V", "GetSetOnRegistrationId_Libt_ortc_extensibility_OnRegistrationId_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast needs the listener to derive from Java.Lang.Object; any other
				// implementation throws InvalidCastException. Null passes a zero handle, which
				// clears the listener.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Static call, so no instance is involved and no virtual dispatch takes place.
				_members.StaticMethods.InvokeVoidMethod ("setOnRegistrationId.(Libt/ortc/extensibility/OnRegistrationId;)V", __args);
			}
		}

		/// <summary>
		/// Instance string accessors through Java methods. This is separate from the static
		/// OnRegistrationId listener above.
		/// </summary>
		public virtual unsafe string RegistrationId {
			[Android.Runtime.Register ("getRegistrationId", "()Ljava/lang/String;", "GetGetRegistrationIdHandler")]
			get {
				// Copies the returned Java string and frees the local reference.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRegistrationId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Android.Runtime.Register ("setRegistrationId", "(Ljava/lang/String;)V", "GetSetRegistrationId_Ljava_lang_String_Handler")]
			set {
				// Null clears the value in Java, since it becomes a zero handle.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRegistrationId.(Ljava/lang/String;)V", this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the registration-id getter delegate.
		/// </summary>
		static Delegate cb_getRegistrationId;
#pragma warning disable 0169
		static Delegate GetGetRegistrationIdHandler ()
		{
			if (cb_getRegistrationId == null)
				cb_getRegistrationId = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegistrationId);
			return cb_getRegistrationId;
		}

		/// <summary>
		/// Returns a new local Java string built from the managed value.
		/// </summary>
		static IntPtr n_GetRegistrationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.RegistrationId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the registration-id setter delegate.
		/// </summary>
		static Delegate cb_setRegistrationId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRegistrationId_Ljava_lang_String_Handler ()
		{
			if (cb_setRegistrationId_Ljava_lang_String_ == null)
				cb_setRegistrationId_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegistrationId_Ljava_lang_String_);
			return cb_setRegistrationId_Ljava_lang_String_;
		}

		/// <summary>
		/// Hands the borrowed string, copied into .NET, to the managed setter.
		/// </summary>
		static void n_SetRegistrationId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegistrationId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String accessors through Java's getUrl and setUrl. These are separate from ClusterUrl;
		/// which one a connection uses is decided in Java.
		/// </summary>
		public virtual unsafe string Url {
			[Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				// Copies the result and frees the local reference.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Android.Runtime.Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
			set {
				// Temporary argument reference, freed in finally.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUrl.(Ljava/lang/String;)V", this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the url getter delegate.
		/// </summary>
		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Returns the managed value as a new local Java string.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the url setter delegate.
		/// </summary>
		static Delegate cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the converted string to the managed setter.
		/// </summary>
		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Url = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the delegate that routes Java calls to the abstract _subscribeWithOptions.
		/// </summary>
		static Delegate cb__subscribeWithOptions_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate Get_subscribeWithOptions_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_Ljava_lang_String_Handler ()
		{
			// The Action signature lists the JNI env pointer, the this handle, two string handles,
			// two booleans and two string handles, in the same order as the Java descriptor.
			if (cb__subscribeWithOptions_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_Ljava_lang_String_ == null)
				cb__subscribeWithOptions_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n__subscribeWithOptions_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_Ljava_lang_String_);
			return cb__subscribeWithOptions_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts only the four string handles. The booleans p2 and p3 arrive as values. All
		/// handles are borrowed from the Java caller and are not freed here.
		/// </summary>
		static void n__subscribeWithOptions_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p4 = Android.Runtime.JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = Android.Runtime.JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's override. Because the C# method is abstract, there is
			// no base body in Java to fall back to.
			__this._subscribeWithOptions (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual member backed by Java's cancelSubscription. A subclass can override
		/// it, and a base call still reaches the Java body non-virtually.
		/// </summary>
		[Android.Runtime.Register ("cancelSubscription", "(Ljava/lang/String;)V", "GetCancelSubscription_Ljava_lang_String_Handler")]
		protected virtual unsafe void CancelSubscription (string p0)
		{
			// Null becomes a zero handle, so Java receives a null channel.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelSubscription.(Ljava/lang/String;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the cancelSubscription delegate.
		/// </summary>
		static Delegate cb_cancelSubscription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelSubscription_Ljava_lang_String_Handler ()
		{
			if (cb_cancelSubscription_Ljava_lang_String_ == null)
				cb_cancelSubscription_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelSubscription_Ljava_lang_String_);
			return cb_cancelSubscription_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed channel string and calls the managed method, which may be
		/// overridden.
		/// </summary>
		static void n_CancelSubscription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelSubscription (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract no-argument form, called from Java through n_Connect. It differs from the
		/// public two-string Connect overload below only by its descriptor.
		/// </summary>
		[Android.Runtime.Register ("connect", "()V", "GetConnectHandler")]
		protected abstract void Connect ();

		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			// The first call builds the delegate. A plain Action with two handles fits a void Java
			// method with no arguments.
			if (cb_connect == null)
				cb_connect = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Runs the subclass's parameterless Connect when Java calls connect().
		/// </summary>
		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Public two-string form, which goes to Java's connect(String, String). Java tells the
		/// overloads apart by descriptor, and C# tells them apart by argument count.
		/// </summary>
		[Android.Runtime.Register ("connect", "(Ljava/lang/String;Ljava/lang/String;)V", "GetConnect_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Connect (string p0, string p1)
		{
			// Both strings are turned into local references before the try block, and both are
			// released in finally once the call returns or throws.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Two argument slots, in the Java parameter order: the first string, then the
				// second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connect.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the two-string connect delegate.
		/// </summary>
		static Delegate cb_connect_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_connect_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_connect_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Ljava_lang_String_Ljava_lang_String_);
			return cb_connect_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both borrowed strings and calls the managed overload, which a subclass may
		/// override.
		/// </summary>
		static void n_Connect_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The listener p2 is cast to Java.Lang.Object, so it must be a Java peer. Null passes
		/// through as a zero handle.
		/// </summary>
		[Android.Runtime.Register ("disablePresence", "(Ljava/lang/String;Ljava/lang/String;Libt/ortc/api/OnDisablePresence;)V", "GetDisablePresence_Ljava_lang_String_Ljava_lang_String_Libt_ortc_api_OnDisablePresence_Handler")]
		public virtual unsafe void DisablePresence (string p0, string p1, global::Telverix.Ortc.Api.IOnDisablePresence p2)
		{
			// Only the two strings need temporary references. The listener already has a handle,
			// owned by its peer.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Passes the listener's existing handle without adding a reference, so nothing
				// extra is freed for it in finally.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("disablePresence.(Ljava/lang/String;Ljava/lang/String;Libt/ortc/api/OnDisablePresence;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the disablePresence delegate.
		/// </summary>
		static Delegate cb_disablePresence_Ljava_lang_String_Ljava_lang_String_Libt_ortc_api_OnDisablePresence_;
#pragma warning disable 0169
		static Delegate GetDisablePresence_Ljava_lang_String_Ljava_lang_String_Libt_ortc_api_OnDisablePresence_Handler ()
		{
			if (cb_disablePresence_Ljava_lang_String_Ljava_lang_String_Libt_ortc_api_OnDisablePresence_ == null)
				cb_disablePresence_Ljava_lang_String_Ljava_lang_String_Libt_ortc_api_OnDisablePresence_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DisablePresence_Ljava_lang_String_Ljava_lang_String_Libt_ortc_api_OnDisablePresence_);
			return cb_disablePresence_Ljava_lang_String_Ljava_lang_String_Libt_ortc_api_OnDisablePresence_;
		}

		/// <summary>
		/// Wraps the incoming listener handle as a peer or interface wrapper, borrowing the
		/// reference, then calls the managed method.
		/// </summary>
		static void n_DisablePresence_Ljava_lang_String_Ljava_lang_String_Libt_ortc_api_OnDisablePresence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Api.IOnDisablePresence p2 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Api.IOnDisablePresence> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DisablePresence (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// No arguments, so no references are made. A subclass override that calls base reaches
		/// Java's disconnect non-virtually.
		/// </summary>
		[Android.Runtime.Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.()V", this, null);
		}

		/// <summary>
		/// Cache for the disconnect delegate.
		/// </summary>
		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Runs the managed Disconnect when Java calls disconnect().
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so a managed subclass must implement it. Java reaches the override through
		/// n_DisconnectIntern.
		/// </summary>
		[Android.Runtime.Register ("disconnectIntern", "()V", "GetDisconnectInternHandler")]
		protected abstract void DisconnectIntern ();

		/// <summary>
		/// Cache for the disconnectIntern delegate.
		/// </summary>
		static Delegate cb_disconnectIntern;
#pragma warning disable 0169
		static Delegate GetDisconnectInternHandler ()
		{
			if (cb_disconnectIntern == null)
				cb_disconnectIntern = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisconnectIntern);
			return cb_disconnectIntern;
		}

		/// <summary>
		/// Borrows the this handle and calls the subclass's override.
		/// </summary>
		static void n_DisconnectIntern (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectIntern ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Its p2 is java.lang.Boolean, which can be null unlike bool. Null and the listener are
		/// both passed as zero handles when absent.
		/// </summary>
		[Android.Runtime.Register ("enablePresence", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Libt/ortc/api/OnEnablePresence;)V", "GetEnablePresence_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Libt_ortc_api_OnEnablePresence_Handler")]
		public virtual unsafe void EnablePresence (string p0, string p1, global::Java.Lang.Boolean p2, global::Telverix.Ortc.Api.IOnEnablePresence p3)
		{
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Casting a Java.Lang.Boolean to Java.Lang.Object always succeeds, since it
				// already derives from it. Only null needs the check.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The listener must derive from Java.Lang.Object, or the cast throws before any
				// call is made.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("enablePresence.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Libt/ortc/api/OnEnablePresence;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the enablePresence delegate.
		/// </summary>
		static Delegate cb_enablePresence_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Libt_ortc_api_OnEnablePresence_;
#pragma warning disable 0169
		static Delegate GetEnablePresence_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Libt_ortc_api_OnEnablePresence_Handler ()
		{
			if (cb_enablePresence_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Libt_ortc_api_OnEnablePresence_ == null)
				cb_enablePresence_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Libt_ortc_api_OnEnablePresence_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EnablePresence_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Libt_ortc_api_OnEnablePresence_);
			return cb_enablePresence_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Libt_ortc_api_OnEnablePresence_;
		}

		/// <summary>
		/// Wraps the boxed Boolean and the listener from borrowed handles. Either may be null, and
		/// both are passed on to the managed method.
		/// </summary>
		static void n_EnablePresence_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Libt_ortc_api_OnEnablePresence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Api.IOnEnablePresence p3 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Api.IOnEnablePresence> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.EnablePresence (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns java.lang.Boolean rather than bool, so the result can be null. Callers should
		/// check for null before unboxing.
		/// </summary>
		[Android.Runtime.Register ("isSubscribed", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetIsSubscribed_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Boolean IsSubscribed (string p0)
		{
			// The channel string is released in finally after the result has been wrapped.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("isSubscribed.(Ljava/lang/String;)Ljava/lang/Boolean;", this, __args);
				// The Boolean result is wrapped and its local reference is freed, through
				// TransferLocalRef. A null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the isSubscribed delegate.
		/// </summary>
		static Delegate cb_isSubscribed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSubscribed_Ljava_lang_String_Handler ()
		{
			if (cb_isSubscribed_Ljava_lang_String_ == null)
				cb_isSubscribed_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IsSubscribed_Ljava_lang_String_);
			return cb_isSubscribed_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns a new local reference to the managed result for Java to receive. A null result
		/// becomes a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_IsSubscribed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsSubscribed (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// One string and one listener. The listener must be a Java peer, and null is sent as a
		/// zero handle.
		/// </summary>
		[Android.Runtime.Register ("presence", "(Ljava/lang/String;Libt/ortc/api/OnPresence;)V", "GetPresence_Ljava_lang_String_Libt_ortc_api_OnPresence_Handler")]
		public virtual unsafe void Presence (string p0, global::Telverix.Ortc.Api.IOnPresence p1)
		{
			// Only the channel string needs a temporary reference.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("presence.(Ljava/lang/String;Libt/ortc/api/OnPresence;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the presence delegate.
		/// </summary>
		static Delegate cb_presence_Ljava_lang_String_Libt_ortc_api_OnPresence_;
#pragma warning disable 0169
		static Delegate GetPresence_Ljava_lang_String_Libt_ortc_api_OnPresence_Handler ()
		{
			if (cb_presence_Ljava_lang_String_Libt_ortc_api_OnPresence_ == null)
				cb_presence_Ljava_lang_String_Libt_ortc_api_OnPresence_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Presence_Ljava_lang_String_Libt_ortc_api_OnPresence_);
			return cb_presence_Ljava_lang_String_Libt_ortc_api_OnPresence_;
		}

		/// <summary>
		/// Converts the borrowed string and listener and calls the managed method.
		/// </summary>
		static void n_Presence_Ljava_lang_String_Libt_ortc_api_OnPresence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Api.IOnPresence p1 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Api.IOnPresence> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Presence (p0, p1);
		}
#pragma warning restore 0169

		[Android.Runtime.Register ("publish", "(Ljava/lang/String;Ljava/lang/String;ILibt/ortc/extensibility/OnPublishResult;)V", "GetPublish_Ljava_lang_String_Ljava_lang_String_ILibt_ortc_extensibility_OnPublishResult_Handler")]
		public virtual unsafe void Publish (string p0, string p1, int p2, global::Telverix.Ortc.Extensibility.IOnPublishResult p3)
		{
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Four slots: two string handles, the int by value, then the listener handle or
				// zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("publish.(Ljava/lang/String;Ljava/lang/String;ILibt/ortc/extensibility/OnPublishResult;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the four-argument publish delegate.
		/// </summary>
		static Delegate cb_publish_Ljava_lang_String_Ljava_lang_String_ILibt_ortc_extensibility_OnPublishResult_;
#pragma warning disable 0169
		static Delegate GetPublish_Ljava_lang_String_Ljava_lang_String_ILibt_ortc_extensibility_OnPublishResult_Handler ()
		{
			if (cb_publish_Ljava_lang_String_Ljava_lang_String_ILibt_ortc_extensibility_OnPublishResult_ == null)
				cb_publish_Ljava_lang_String_Ljava_lang_String_ILibt_ortc_extensibility_OnPublishResult_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Publish_Ljava_lang_String_Ljava_lang_String_ILibt_ortc_extensibility_OnPublishResult_);
			return cb_publish_Ljava_lang_String_Ljava_lang_String_ILibt_ortc_extensibility_OnPublishResult_;
		}

		/// <summary>
		/// The int arrives by value in position p2, and only the strings and the listener are
		/// converted.
		/// </summary>
		static void n_Publish_Ljava_lang_String_Ljava_lang_String_ILibt_ortc_extensibility_OnPublishResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.IOnPublishResult p3 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnPublishResult> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Publish (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract five-argument form with a string in place of the listener. A subclass must
		/// implement it, and Java reaches it through the callback below.
		/// </summary>
		[Android.Runtime.Register ("publish", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", "GetPublish_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Handler")]
		protected abstract void Publish (string p0, string p1, int p2, string p3, string p4);
		/// <summary>
		/// Cache for the five-argument publish delegate.
		/// </summary>
		static Delegate cb_publish_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPublish_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_publish_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_publish_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Publish_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_);
			return cb_publish_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The strings are at positions 0, 1, 3 and 4, and the int at 2. The order matches the Java
		/// descriptor exactly; changing it would misread the arguments.
		/// </summary>
		static void n_Publish_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p3 = Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = Android.Runtime.JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// Calls the subclass's override. There is no Java body to fall back to.
			__this.Publish (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// The params array lets callers list event arguments directly. For example,
		/// RaiseOrtcEvent(e, a, b) sends a Java Object array of length 2.
		/// </summary>
		[Android.Runtime.Register ("raiseOrtcEvent", "(Libt/ortc/extensibility/EventEnum;[Ljava/lang/Object;)V", "GetRaiseOrtcEvent_Libt_ortc_extensibility_EventEnum_arrayLjava_lang_Object_Handler")]
		protected virtual unsafe void RaiseOrtcEvent (global::Telverix.Ortc.Extensibility.EventEnum p0, params global::Java.Lang.Object[] p1)
		{
			// Copies the managed array into a new Java Object array. A null array gives a zero
			// handle.
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The event value must be a Java peer. Null is sent as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("raiseOrtcEvent.(Libt/ortc/extensibility/EventEnum;[Ljava/lang/Object;)V", this, __args);
			} finally {
				// When the array is not null, elements Java replaced are copied back into the
				// caller's array before the Java array's local reference is freed. With a null
				// array, nothing was created, so nothing is copied or freed.
				if (p1 != null) {
					Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cache for the raiseOrtcEvent delegate.
		/// </summary>
		static Delegate cb_raiseOrtcEvent_Libt_ortc_extensibility_EventEnum_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRaiseOrtcEvent_Libt_ortc_extensibility_EventEnum_arrayLjava_lang_Object_Handler ()
		{
			if (cb_raiseOrtcEvent_Libt_ortc_extensibility_EventEnum_arrayLjava_lang_Object_ == null)
				cb_raiseOrtcEvent_Libt_ortc_extensibility_EventEnum_arrayLjava_lang_Object_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RaiseOrtcEvent_Libt_ortc_extensibility_EventEnum_arrayLjava_lang_Object_);
			return cb_raiseOrtcEvent_Libt_ortc_extensibility_EventEnum_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Java passes the event and an Object array. Both handles are borrowed from the caller.
		/// </summary>
		static void n_RaiseOrtcEvent_Libt_ortc_extensibility_EventEnum_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.EventEnum p0 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.EventEnum> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Builds a managed array holding wrappers for each Java element.
			global::Java.Lang.Object[] p1 = (global::Java.Lang.Object[]) Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.RaiseOrtcEvent (p0, p1);
			// Copies any elements the managed method replaced back into the Java array, so the
			// Java caller sees them.
			if (p1 != null)
				Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public two-string send, which goes to Java's two-argument method. The longer form below
		/// is abstract and must come from a subclass.
		/// </summary>
		[Android.Runtime.Register ("send", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSend_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Send (string p0, string p1)
		{
			// Both strings are released in finally, even if the Java call throws.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("send.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the two-string send delegate.
		/// </summary>
		static Delegate cb_send_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_send_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_send_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Send_Ljava_lang_String_Ljava_lang_String_);
			return cb_send_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both borrowed strings and calls the managed overload.
		/// </summary>
		static void n_Send_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract four-string form, reached from Java through the callback below.
		/// </summary>
		[Android.Runtime.Register ("send", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected abstract void Send (string p0, string p1, string p2, string p3);

		/// <summary>
		/// Cache for the four-string send delegate.
		/// </summary>
		static Delegate cb_send_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_send_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_send_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Send_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_send_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the four strings in descriptor order, then calls the subclass's override.
		/// </summary>
		static void n_Send_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract acknowledgement sender with four strings. A subclass must implement it.
		/// </summary>
		[Android.Runtime.Register ("sendAck", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSendAck_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected abstract void SendAck (string p0, string p1, string p2, string p3);

		/// <summary>
		/// Cache for the sendAck delegate.
		/// </summary>
		static Delegate cb_sendAck_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendAck_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendAck_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendAck_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAck_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendAck_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the four borrowed strings and dispatches to the override.
		/// </summary>
		static void n_SendAck_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SendAck (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, with no arguments. Java calls it through n_SendHeartbeat, so when it runs is
		/// up to Java code, not this class.
		/// </summary>
		[Android.Runtime.Register ("sendHeartbeat", "()V", "GetSendHeartbeatHandler")]
		protected abstract void SendHeartbeat ();

		/// <summary>
		/// Cache for the sendHeartbeat delegate.
		/// </summary>
		static Delegate cb_sendHeartbeat;
#pragma warning disable 0169
		static Delegate GetSendHeartbeatHandler ()
		{
			if (cb_sendHeartbeat == null)
				cb_sendHeartbeat = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendHeartbeat);
			return cb_sendHeartbeat;
		}

		/// <summary>
		/// Runs the subclass's heartbeat override.
		/// </summary>
		static void n_SendHeartbeat (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendHeartbeat ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's setApplicationContext rather than writing the appContext field directly as
		/// AppContext does. Null is sent as a zero handle.
		/// </summary>
		[Android.Runtime.Register ("setApplicationContext", "(Landroid/content/Context;)V", "GetSetApplicationContext_Landroid_content_Context_Handler")]
		public virtual unsafe void SetApplicationContext (global::Android.Content.Context p0)
		{
			// One slot holding the context's existing handle. No reference is added, so nothing is
			// freed afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setApplicationContext.(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Cache for the setApplicationContext delegate.
		/// </summary>
		static Delegate cb_setApplicationContext_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetApplicationContext_Landroid_content_Context_Handler ()
		{
			if (cb_setApplicationContext_Landroid_content_Context_ == null)
				cb_setApplicationContext_Landroid_content_Context_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationContext_Landroid_content_Context_);
			return cb_setApplicationContext_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the borrowed Context handle and calls the managed method.
		/// </summary>
		static void n_SetApplicationContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetApplicationContext (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's setter method. The GoogleProjectId property writes the raw field instead.
		/// </summary>
		[Android.Runtime.Register ("setGoogleProjectId", "(Ljava/lang/String;)V", "GetSetGoogleProjectId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetGoogleProjectId (string p0)
		{
			// Temporary string reference, freed in finally.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGoogleProjectId.(Ljava/lang/String;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the setGoogleProjectId delegate.
		/// </summary>
		static Delegate cb_setGoogleProjectId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGoogleProjectId_Ljava_lang_String_Handler ()
		{
			if (cb_setGoogleProjectId_Ljava_lang_String_ == null)
				cb_setGoogleProjectId_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGoogleProjectId_Ljava_lang_String_);
			return cb_setGoogleProjectId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed string and calls the managed method.
		/// </summary>
		static void n_SetGoogleProjectId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGoogleProjectId (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// No arguments. The heartbeat schedule itself lives in Java; this only forwards the call.
		/// </summary>
		[Android.Runtime.Register ("startHeartBeatInterval", "()V", "GetStartHeartBeatIntervalHandler")]
		public virtual unsafe void StartHeartBeatInterval ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startHeartBeatInterval.()V", this, null);
		}

		/// <summary>
		/// Cache for the startHeartBeatInterval delegate.
		/// </summary>
		static Delegate cb_startHeartBeatInterval;
#pragma warning disable 0169
		static Delegate GetStartHeartBeatIntervalHandler ()
		{
			if (cb_startHeartBeatInterval == null)
				cb_startHeartBeatInterval = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartHeartBeatInterval);
			return cb_startHeartBeatInterval;
		}

		/// <summary>
		/// Lets Java call a managed override of the start method.
		/// </summary>
		static void n_StartHeartBeatInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartHeartBeatInterval ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's stop method with no arguments.
		/// </summary>
		[Android.Runtime.Register ("stopHeartBeatInterval", "()V", "GetStopHeartBeatIntervalHandler")]
		public virtual unsafe void StopHeartBeatInterval ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopHeartBeatInterval.()V", this, null);
		}

		/// <summary>
		/// Cache for the stopHeartBeatInterval delegate.
		/// </summary>
		static Delegate cb_stopHeartBeatInterval;
#pragma warning disable 0169
		static Delegate GetStopHeartBeatIntervalHandler ()
		{
			if (cb_stopHeartBeatInterval == null)
				cb_stopHeartBeatInterval = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopHeartBeatInterval);
			return cb_stopHeartBeatInterval;
		}

		/// <summary>
		/// Lets Java call a managed override of the stop method.
		/// </summary>
		static void n_StopHeartBeatInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopHeartBeatInterval ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual member, overridable by subclasses. A base call goes non-virtually to
		/// Java's body.
		/// </summary>
		[Android.Runtime.Register ("stopReconnecting", "()V", "GetStopReconnectingHandler")]
		protected virtual unsafe void StopReconnecting ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopReconnecting.()V", this, null);
		}

		/// <summary>
		/// Cache for the stopReconnecting delegate.
		/// </summary>
		static Delegate cb_stopReconnecting;
#pragma warning disable 0169
		static Delegate GetStopReconnectingHandler ()
		{
			if (cb_stopReconnecting == null)
				cb_stopReconnecting = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopReconnecting);
			return cb_stopReconnecting;
		}

		/// <summary>
		/// Runs the managed StopReconnecting when Java calls it.
		/// </summary>
		static void n_StopReconnecting (IntPtr jnienv, IntPtr native__this)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopReconnecting ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The bool p1 is passed by value between the channel string and the listener, matching the
		/// Z in the descriptor.
		/// </summary>
		[Android.Runtime.Register ("subscribe", "(Ljava/lang/String;ZLibt/ortc/extensibility/OnMessage;)V", "GetSubscribe_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_Handler")]
		public virtual unsafe void Subscribe (string p0, bool p1, global::Telverix.Ortc.Extensibility.IOnMessage p2)
		{
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The listener must be a Java peer. Null is sent as a zero handle.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("subscribe.(Ljava/lang/String;ZLibt/ortc/extensibility/OnMessage;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the three-argument subscribe delegate.
		/// </summary>
		static Delegate cb_subscribe_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_;
#pragma warning disable 0169
		static Delegate GetSubscribe_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_Handler ()
		{
			if (cb_subscribe_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_ == null)
				cb_subscribe_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Subscribe_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_);
			return cb_subscribe_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_;
		}

		/// <summary>
		/// Converts the borrowed channel and listener; the bool needs no conversion.
		/// </summary>
		static void n_Subscribe_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.IOnMessage p2 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnMessage> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Subscribe (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract five-argument form: two strings, two booleans, then a string. A subclass
		/// implements it.
		/// </summary>
		[Android.Runtime.Register ("subscribe", "(Ljava/lang/String;Ljava/lang/String;ZZLjava/lang/String;)V", "GetSubscribe_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_Handler")]
		protected abstract void Subscribe (string p0, string p1, bool p2, bool p3, string p4);

		/// <summary>
		/// Cache for the five-argument subscribe delegate.
		/// </summary>
		static Delegate cb_subscribe_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSubscribe_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_Handler ()
		{
			if (cb_subscribe_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_ == null)
				cb_subscribe_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr>) n_Subscribe_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_);
			return cb_subscribe_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_;
		}

		/// <summary>
		/// Converts the strings at positions 0, 1 and 4, and passes the booleans at 2 and 3 as
		/// values.
		/// </summary>
		static void n_Subscribe_Ljava_lang_String_Ljava_lang_String_ZZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3, IntPtr native_p4)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p4 = Android.Runtime.JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.Subscribe (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two strings and a buffer-aware listener. Both strings get temporary references that are
		/// freed in finally.
		/// </summary>
		[Android.Runtime.Register ("subscribeWithBuffer", "(Ljava/lang/String;Ljava/lang/String;Libt/ortc/extensibility/OnMessageWithBuffer;)V", "GetSubscribeWithBuffer_Ljava_lang_String_Ljava_lang_String_Libt_ortc_extensibility_OnMessageWithBuffer_Handler")]
		public virtual unsafe void SubscribeWithBuffer (string p0, string p1, global::Telverix.Ortc.Extensibility.IOnMessageWithBuffer p2)
		{
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The listener is passed by its existing handle, with zero for null.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("subscribeWithBuffer.(Ljava/lang/String;Ljava/lang/String;Libt/ortc/extensibility/OnMessageWithBuffer;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the subscribeWithBuffer delegate.
		/// </summary>
		static Delegate cb_subscribeWithBuffer_Ljava_lang_String_Ljava_lang_String_Libt_ortc_extensibility_OnMessageWithBuffer_;
#pragma warning disable 0169
		static Delegate GetSubscribeWithBuffer_Ljava_lang_String_Ljava_lang_String_Libt_ortc_extensibility_OnMessageWithBuffer_Handler ()
		{
			if (cb_subscribeWithBuffer_Ljava_lang_String_Ljava_lang_String_Libt_ortc_extensibility_OnMessageWithBuffer_ == null)
				cb_subscribeWithBuffer_Ljava_lang_String_Ljava_lang_String_Libt_ortc_extensibility_OnMessageWithBuffer_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SubscribeWithBuffer_Ljava_lang_String_Ljava_lang_String_Libt_ortc_extensibility_OnMessageWithBuffer_);
			return cb_subscribeWithBuffer_Ljava_lang_String_Ljava_lang_String_Libt_ortc_extensibility_OnMessageWithBuffer_;
		}

		/// <summary>
		/// Wraps the borrowed listener as the buffer listener interface and calls the managed
		/// method.
		/// </summary>
		static void n_SubscribeWithBuffer_Ljava_lang_String_Ljava_lang_String_Libt_ortc_extensibility_OnMessageWithBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.IOnMessageWithBuffer p2 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnMessageWithBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeWithBuffer (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The string p2 follows the bool p1, so the argument slots alternate between references
		/// and values, in descriptor order.
		/// </summary>
		[Android.Runtime.Register ("subscribeWithFilter", "(Ljava/lang/String;ZLjava/lang/String;Libt/ortc/extensibility/OnMessageWithFilter;)V", "GetSubscribeWithFilter_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessageWithFilter_Handler")]
		public virtual unsafe void SubscribeWithFilter (string p0, bool p1, string p2, global::Telverix.Ortc.Extensibility.IOnMessageWithFilter p3)
		{
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			// Only p0 and p2 are strings that need temporary references. Both are released in
			// finally.
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("subscribeWithFilter.(Ljava/lang/String;ZLjava/lang/String;Libt/ortc/extensibility/OnMessageWithFilter;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cache for the subscribeWithFilter delegate.
		/// </summary>
		static Delegate cb_subscribeWithFilter_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessageWithFilter_;
#pragma warning disable 0169
		static Delegate GetSubscribeWithFilter_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessageWithFilter_Handler ()
		{
			if (cb_subscribeWithFilter_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessageWithFilter_ == null)
				cb_subscribeWithFilter_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessageWithFilter_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_SubscribeWithFilter_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessageWithFilter_);
			return cb_subscribeWithFilter_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessageWithFilter_;
		}

		/// <summary>
		/// Converts the two strings and the filter listener and keeps the bool, then calls the
		/// managed method.
		/// </summary>
		static void n_SubscribeWithFilter_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessageWithFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.IOnMessageWithFilter p3 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnMessageWithFilter> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeWithFilter (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// There are three overloads of this name. Passing null as the listener in the
		/// three-argument form matches both the IOnMessage and the IOnMessageWithPayload versions,
		/// so C# rejects the call as ambiguous unless null is cast to one of the types.
		/// </summary>
		[Android.Runtime.Register ("subscribeWithNotifications", "(Ljava/lang/String;ZLibt/ortc/extensibility/OnMessage;)V", "GetSubscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_Handler")]
		public virtual unsafe void SubscribeWithNotifications (string p0, bool p1, global::Telverix.Ortc.Extensibility.IOnMessage p2)
		{
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The chosen overload fixes which Java descriptor is called, so the Java method
				// matches the listener type.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("subscribeWithNotifications.(Ljava/lang/String;ZLibt/ortc/extensibility/OnMessage;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the IOnMessage notifications delegate.
		/// </summary>
		static Delegate cb_subscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_;
#pragma warning disable 0169
		static Delegate GetSubscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_Handler ()
		{
			if (cb_subscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_ == null)
				cb_subscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SubscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_);
			return cb_subscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_;
		}

		/// <summary>
		/// Wraps the listener as IOnMessage and calls that managed overload.
		/// </summary>
		static void n_SubscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.IOnMessage p2 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnMessage> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeWithNotifications (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Payload-listener form. It differs from the previous overload only in the listener type
		/// and its descriptor.
		/// </summary>
		[Android.Runtime.Register ("subscribeWithNotifications", "(Ljava/lang/String;ZLibt/ortc/extensibility/OnMessageWithPayload;)V", "GetSubscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessageWithPayload_Handler")]
		public virtual unsafe void SubscribeWithNotifications (string p0, bool p1, global::Telverix.Ortc.Extensibility.IOnMessageWithPayload p2)
		{
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("subscribeWithNotifications.(Ljava/lang/String;ZLibt/ortc/extensibility/OnMessageWithPayload;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the payload notifications delegate.
		/// </summary>
		static Delegate cb_subscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessageWithPayload_;
#pragma warning disable 0169
		static Delegate GetSubscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessageWithPayload_Handler ()
		{
			if (cb_subscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessageWithPayload_ == null)
				cb_subscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessageWithPayload_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SubscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessageWithPayload_);
			return cb_subscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessageWithPayload_;
		}

		/// <summary>
		/// Wraps the listener as IOnMessageWithPayload, so the matching managed overload runs.
		/// </summary>
		static void n_SubscribeWithNotifications_Ljava_lang_String_ZLibt_ortc_extensibility_OnMessageWithPayload_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.IOnMessageWithPayload p2 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnMessageWithPayload> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeWithNotifications (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Four-argument form with an extra string after the bool. Argument count alone tells it
		/// apart from the other two overloads.
		/// </summary>
		[Android.Runtime.Register ("subscribeWithNotifications", "(Ljava/lang/String;ZLjava/lang/String;Libt/ortc/extensibility/OnMessage;)V", "GetSubscribeWithNotifications_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessage_Handler")]
		public virtual unsafe void SubscribeWithNotifications (string p0, bool p1, string p2, global::Telverix.Ortc.Extensibility.IOnMessage p3)
		{
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			// Both strings are made before the try block and freed together in finally.
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("subscribeWithNotifications.(Ljava/lang/String;ZLjava/lang/String;Libt/ortc/extensibility/OnMessage;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cache for the four-argument notifications delegate.
		/// </summary>
		static Delegate cb_subscribeWithNotifications_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessage_;
#pragma warning disable 0169
		static Delegate GetSubscribeWithNotifications_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessage_Handler ()
		{
			if (cb_subscribeWithNotifications_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessage_ == null)
				cb_subscribeWithNotifications_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessage_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_SubscribeWithNotifications_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessage_);
			return cb_subscribeWithNotifications_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessage_;
		}

		/// <summary>
		/// Converts both strings and the listener, keeps the bool, and calls the managed overload.
		/// </summary>
		static void n_SubscribeWithNotifications_Ljava_lang_String_ZLjava_lang_String_Libt_ortc_extensibility_OnMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.IOnMessage p3 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnMessage> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeWithNotifications (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// The options arrive as a .NET dictionary. Unless it is already Java-backed, it is copied
		/// into a new Java map for the call, so later edits to it do not reach Java.
		/// </summary>
		[Android.Runtime.Register ("subscribeWithOptions", "(Ljava/util/Map;Libt/ortc/extensibility/OnMessageWithOptions;)V", "GetSubscribeWithOptions_Ljava_util_Map_Libt_ortc_extensibility_OnMessageWithOptions_Handler")]
		public virtual unsafe void SubscribeWithOptions (System.Collections.IDictionary p0, global::Telverix.Ortc.Extensibility.IOnMessageWithOptions p1)
		{
			// Creates the temporary Java map handle that is freed in finally.
			IntPtr native_p0 = Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("subscribeWithOptions.(Ljava/util/Map;Libt/ortc/extensibility/OnMessageWithOptions;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the subscribeWithOptions delegate.
		/// </summary>
		static Delegate cb_subscribeWithOptions_Ljava_util_Map_Libt_ortc_extensibility_OnMessageWithOptions_;
#pragma warning disable 0169
		static Delegate GetSubscribeWithOptions_Ljava_util_Map_Libt_ortc_extensibility_OnMessageWithOptions_Handler ()
		{
			if (cb_subscribeWithOptions_Ljava_util_Map_Libt_ortc_extensibility_OnMessageWithOptions_ == null)
				cb_subscribeWithOptions_Ljava_util_Map_Libt_ortc_extensibility_OnMessageWithOptions_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SubscribeWithOptions_Ljava_util_Map_Libt_ortc_extensibility_OnMessageWithOptions_);
			return cb_subscribeWithOptions_Ljava_util_Map_Libt_ortc_extensibility_OnMessageWithOptions_;
		}

		/// <summary>
		/// The Java map is borrowed and wrapped rather than copied, so the managed method sees the
		/// caller's live map.
		/// </summary>
		static void n_SubscribeWithOptions_Ljava_util_Map_Libt_ortc_extensibility_OnMessageWithOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The wrapper reads through to Java, which makes each lookup a JNI call.
			System.Collections.IDictionary p0 = Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Telverix.Ortc.Extensibility.IOnMessageWithOptions p1 = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.IOnMessageWithOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeWithOptions (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public one-argument unsubscribe. The three-argument form below is abstract.
		/// </summary>
		[Android.Runtime.Register ("unsubscribe", "(Ljava/lang/String;)V", "GetUnsubscribe_Ljava_lang_String_Handler")]
		public virtual unsafe void Unsubscribe (string p0)
		{
			// Null becomes a zero handle. The temporary reference is freed in finally.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unsubscribe.(Ljava/lang/String;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the one-argument unsubscribe delegate.
		/// </summary>
		static Delegate cb_unsubscribe_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnsubscribe_Ljava_lang_String_Handler ()
		{
			if (cb_unsubscribe_Ljava_lang_String_ == null)
				cb_unsubscribe_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Unsubscribe_Ljava_lang_String_);
			return cb_unsubscribe_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed channel and calls the managed overload.
		/// </summary>
		static void n_Unsubscribe_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Unsubscribe (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract form with a channel and two flags. A subclass must implement it.
		/// </summary>
		[Android.Runtime.Register ("unsubscribe", "(Ljava/lang/String;ZZ)V", "GetUnsubscribe_Ljava_lang_String_ZZHandler")]
		protected abstract void Unsubscribe (string p0, bool p1, bool p2);

		/// <summary>
		/// Cache for the three-argument unsubscribe delegate.
		/// </summary>
		static Delegate cb_unsubscribe_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		static Delegate GetUnsubscribe_Ljava_lang_String_ZZHandler ()
		{
			if (cb_unsubscribe_Ljava_lang_String_ZZ == null)
				cb_unsubscribe_Ljava_lang_String_ZZ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_Unsubscribe_Ljava_lang_String_ZZ);
			return cb_unsubscribe_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Converts only the string. The two flags arrive by value.
		/// </summary>
		static void n_Unsubscribe_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			global::Telverix.Ortc.Extensibility.OrtcClient __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Unsubscribe (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Field and method table for this Java class. Each accessor above looks up members through
		/// it by name and descriptor. As a static readonly field, it is set before any static
		/// member of this class first runs.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/extensibility/OrtcClient", typeof (OrtcClient));

		/// <summary>
		/// Nested wrapper for Java's service-connection class. DoNotGenerateAcw means the Java
		/// class already exists under this name, while managed subclasses get their own Java
		/// wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("telverix/ortc/extensibility/OrtcClient$IntentServiceConnection", DoNotGenerateAcw=true)]
		public class IntentServiceConnection : global::Java.Lang.Object, global::Android.Content.IServiceConnection {
			/// <summary>
			/// Cache for the service-connected delegate.
			/// </summary>
			static Delegate cb_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_;
#pragma warning disable 0169
			static Delegate GetOnServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_Handler ()
			{
				if (cb_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ == null)
					cb_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_);
				return cb_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_;
			}

			/// <summary>
			/// Android calls this when the service binds. It wraps the borrowed ComponentName and
			/// IBinder and calls the managed method, which may be overridden.
			/// </summary>
			static void n_OnServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Telverix.Ortc.Extensibility.OrtcClient.IntentServiceConnection __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient.IntentServiceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.ComponentName p0 = global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.IBinder p1 = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnServiceConnected (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java's onServiceConnected. A managed subclass override that calls base reaches
			/// the Java body non-virtually.
			/// </summary>
			[Android.Runtime.Register ("onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V", "GetOnServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_Handler")]
			public virtual unsafe void OnServiceConnected (global::Android.Content.ComponentName p0, global::Android.OS.IBinder p1)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments are passed by their existing handles, with zero for null. No
				// references are created, so none are freed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onServiceConnected.(Landroid/content/ComponentName;Landroid/os/IBinder;)V", this, __args);
			}

			/// <summary>
			/// Cache for the service-disconnected delegate.
			/// </summary>
			static Delegate cb_onServiceDisconnected_Landroid_content_ComponentName_;
#pragma warning disable 0169
			static Delegate GetOnServiceDisconnected_Landroid_content_ComponentName_Handler ()
			{
				if (cb_onServiceDisconnected_Landroid_content_ComponentName_ == null)
					cb_onServiceDisconnected_Landroid_content_ComponentName_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceDisconnected_Landroid_content_ComponentName_);
				return cb_onServiceDisconnected_Landroid_content_ComponentName_;
			}

			/// <summary>
			/// Wraps the borrowed component name and calls the managed method.
			/// </summary>
			static void n_OnServiceDisconnected_Landroid_content_ComponentName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Telverix.Ortc.Extensibility.OrtcClient.IntentServiceConnection __this = global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient.IntentServiceConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.ComponentName p0 = global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnServiceDisconnected (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to Java's onServiceDisconnected with one argument.
			/// </summary>
			[Android.Runtime.Register ("onServiceDisconnected", "(Landroid/content/ComponentName;)V", "GetOnServiceDisconnected_Landroid_content_ComponentName_Handler")]
			public virtual unsafe void OnServiceDisconnected (global::Android.Content.ComponentName p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onServiceDisconnected.(Landroid/content/ComponentName;)V", this, __args);
			}

			/// <summary>
			/// Within this nested class, _members refers to its own table, not the outer one, so
			/// this returns the nested Java class's handle.
			/// </summary>
			internal static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base class at the nested class's member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Used with ThresholdType to decide between a virtual and a non-virtual call for this
			/// nested type.
			/// </summary>
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type matching the nested Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor takes an existing Java reference, so C# cannot create a fresh
			/// Java object through this type alone.
			/// </summary>
			protected IntentServiceConnection (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The nested class's own table, separate from the outer class's _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/extensibility/OrtcClient$IntentServiceConnection", typeof (IntentServiceConnection));

		}

		/// <summary>
		/// Wraps a Java enum. Its values are read from Java static fields rather than declared as
		/// C# enum members, so they cannot be used in a switch statement as constants.
		/// </summary>
		[global::Android.Runtime.Register ("telverix/ortc/extensibility/OrtcClient$AnnouncementChannels", DoNotGenerateAcw=true)]
		public sealed class AnnouncementChannels : global::Java.Lang.Enum {
			/// <summary>
			/// Handle of the enum's Java class, owned by this nested _members.
			/// </summary>
			internal static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only this library can wrap an existing enum reference. Code elsewhere
			/// gets values only from the static properties.
			/// </summary>
			internal AnnouncementChannels (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Each read fetches the Java static field again. GetObject returns the managed wrapper
			/// for that enum object and frees the local reference.
			/// </summary>
			[global::Android.Runtime.Register ("ortcClientConnected")]
			public static global::Telverix.Ortc.Extensibility.OrtcClient.AnnouncementChannels OrtcClientConnected {
				get {
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient.AnnouncementChannels> (_members.StaticFields.GetObjectValue ("ortcClientConnected.Libt/ortc/extensibility/OrtcClient$AnnouncementChannels;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same static-field read as OrtcClientConnected, for the disconnected value.
			/// </summary>
			[global::Android.Runtime.Register ("ortcClientDisconnected")]
			public static global::Telverix.Ortc.Extensibility.OrtcClient.AnnouncementChannels OrtcClientDisconnected {
				get {
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient.AnnouncementChannels> (_members.StaticFields.GetObjectValue ("ortcClientDisconnected.Libt/ortc/extensibility/OrtcClient$AnnouncementChannels;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the subscribed value from its Java static field on every access.
			/// </summary>
			[global::Android.Runtime.Register ("ortcClientSubscribed")]
			public static global::Telverix.Ortc.Extensibility.OrtcClient.AnnouncementChannels OrtcClientSubscribed {
				get {
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient.AnnouncementChannels> (_members.StaticFields.GetObjectValue ("ortcClientSubscribed.Libt/ortc/extensibility/OrtcClient$AnnouncementChannels;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the unsubscribed value from its Java static field on every access.
			/// </summary>
			[global::Android.Runtime.Register ("ortcClientUnsubscribed")]
			public static global::Telverix.Ortc.Extensibility.OrtcClient.AnnouncementChannels OrtcClientUnsubscribed {
				get {
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient.AnnouncementChannels> (_members.StaticFields.GetObjectValue ("ortcClientUnsubscribed.Libt/ortc/extensibility/OrtcClient$AnnouncementChannels;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Table for the enum's Java class. The static properties above look up their fields
			/// through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/extensibility/OrtcClient$AnnouncementChannels", typeof (AnnouncementChannels));
		}

		/// <summary>
		/// Second wrapped Java enum, with two values exposed as static properties. The
		/// ChannelsPermissions table is the only place nearby where a Java enum could be stored as
		/// a value.
		/// </summary>
		[global::Android.Runtime.Register ("telverix/ortc/extensibility/OrtcClient$ChannelPermission", DoNotGenerateAcw=true)]
		public sealed class ChannelPermission : global::Java.Lang.Enum {
			/// <summary>
			/// Handle of this enum's Java class, taken from its own _members.
			/// </summary>
			internal static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor that wraps an existing Java enum reference. No new values can
			/// be created from C#.
			/// </summary>
			internal ChannelPermission (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Reads the Read value from its Java static field on each access and frees the local
			/// reference after wrapping it.
			/// </summary>
			[global::Android.Runtime.Register ("Read")]
			public static global::Telverix.Ortc.Extensibility.OrtcClient.ChannelPermission Read {
				get {
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient.ChannelPermission> (_members.StaticFields.GetObjectValue ("Read.Libt/ortc/extensibility/OrtcClient$ChannelPermission;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Write value the same way as Read.
			/// </summary>
			[global::Android.Runtime.Register ("Write")]
			public static global::Telverix.Ortc.Extensibility.OrtcClient.ChannelPermission Write {
				get {
					return global::Java.Lang.Object.GetObject<global::Telverix.Ortc.Extensibility.OrtcClient.ChannelPermission> (_members.StaticFields.GetObjectValue ("Write.Libt/ortc/extensibility/OrtcClient$ChannelPermission;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member table for the permission enum's Java class, used by both static properties.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("telverix/ortc/extensibility/OrtcClient$ChannelPermission", typeof (ChannelPermission));
		}
	}
}
