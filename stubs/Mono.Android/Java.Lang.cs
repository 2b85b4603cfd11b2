// Stand-in for Mono.Android's Java.Lang: Object, Throwable, Enum, Class, String and the Java exceptions the parts use.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	/// <summary>
	/// java.lang.Object. Made with () it is a Java object of its own (a framework stand-in, a Java-side class, a managed
	/// listener); made with (handle, transfer) it is the peer of the Java object behind that handle.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable
	{
		IntPtr handle;

		public Object () { handle = Jvm.Ref (this); }

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (transfer != JniHandleOwnership.DoNotRegister)
				Jvm.Attach (value, this, transfer);
		}

		/// <summary>The Java object this is (self) or stands for (peer).</summary>
		protected internal object JavaObject => Jvm.Deref (handle);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) Jvm.GetObject (handle, typeof (T));
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) Jvm.GetObject (handle, typeof (T));

		// java.lang.Object, for the Java side
		public virtual string toString () => Jvm.JniNameOf (GetType ()).Replace ('/', '.') + "@" + hashCode ().ToString ("x");
		public virtual bool equals (object o) => ReferenceEquals (this, o);
		public virtual int hashCode () => RuntimeHelpers.GetHashCode (this);

		public override string ToString () => JavaObject is Object o && o != this ? o.toString () : toString ();
		public override bool Equals (object obj)
		{
			var self = JavaObject as Object ?? this;
			return obj is IJavaObject other && self.equals (Jvm.Deref (other.Handle) ?? other);
		}
		public override int GetHashCode () => (JavaObject as Object ?? this).hashCode ();

		public void Dispose () { Dispose (true); }
		/// <summary>
		/// Does nothing, so the handle stays set; Mono.Android's Dispose releases the JNI reference
		/// and unregisters the peer.
		/// </summary>
		protected virtual void Dispose (bool disposing) { }
	}

	/// <summary>java.lang.Throwable: a Java object and a C# exception at once.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		IntPtr handle;
		readonly string message;

		public Throwable () { handle = Jvm.Ref (this); }
		public Throwable (string message) : base (message) { this.message = message; handle = Jvm.Ref (this); }
		public Throwable (string message, Throwable cause) : base (message, cause) { this.message = message; handle = Jvm.Ref (this); }

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Jvm.Attach (value, this, transfer);
		}

		Throwable Java => Jvm.Deref (handle) as Throwable ?? this;

		public virtual string getMessage () => Java.message;
		public override string Message => getMessage () ?? base.Message;
		public override string ToString () => Jvm.JniNameOf (Java.GetType ()).Replace ('/', '.') + (Message is string m ? ": " + m : "");

		/// <summary>
		/// Empty as well, unlike Mono.Android, where disposing a Throwable releases its JNI
		/// reference.
		/// </summary>
		public void Dispose () { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message) { }
		public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public partial class IllegalStateException : RuntimeException
	{
		public IllegalStateException (string message) : base (message) { }
		public IllegalStateException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public partial class NullPointerException : RuntimeException
	{
		public NullPointerException (string message) : base (message) { }
		public NullPointerException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
	public partial class NoSuchMethodError : Throwable
	{
		/// <summary>
		/// Derives straight from Throwable; in Java it sits under IncompatibleClassChangeError,
		/// LinkageError and Error.
		/// </summary>
		public NoSuchMethodError (string message) : base (message) { }
	}

	[Register ("java/lang/NoSuchFieldError", DoNotGenerateAcw = true)]
	public partial class NoSuchFieldError : Throwable
	{
		/// <summary>
		/// Straight from Throwable too; Java places it under IncompatibleClassChangeError,
		/// LinkageError and Error.
		/// </summary>
		public NoSuchFieldError (string message) : base (message) { }
	}

	[Register ("java/lang/NoClassDefFoundError", DoNotGenerateAcw = true)]
	public partial class NoClassDefFoundError : Throwable
	{
		/// <summary>
		/// Straight from Throwable; Java places it under LinkageError and Error.
		/// </summary>
		public NoClassDefFoundError (string message) : base (message) { }
	}

	/// <summary>java.lang.Enum: Java-side enums pass their name and ordinal; binding enums are peers of those.</summary>
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object
	{
		readonly string enumName;
		readonly int enumOrdinal;

		protected Enum (string name, int ordinal) { enumName = name; enumOrdinal = ordinal; }
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		Enum Java => (Enum) JavaObject;

		// java.lang.Enum, for the Java side
		public string name () => Java.enumName;
		public int ordinal () => Java.enumOrdinal;
		public override string toString () => Java.enumName;

		/// <summary>The constants of a Java-side enum (its static fields of its own type), in ordinal order.</summary>
		protected static T [] Values<T> () where T : Enum
			=> typeof (T).GetFields (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
				.Where (f => f.FieldType == typeof (T)).Select (f => (T) f.GetValue (null)).OrderBy (e => e.enumOrdinal).ToArray ();

		/// <summary>Java's Enum.valueOf: the constant of exactly that name, else IllegalArgumentException.</summary>
		protected static T ValueOf<T> (string name) where T : Enum
			=> Values<T> ().FirstOrDefault (e => e.enumName == name)
				?? throw new IllegalArgumentException ($"No enum constant {Jvm.JniNameOf (typeof (T)).Replace ('/', '.').Replace ('$', '.')}.{name}");

		// managed surface
		public string Name () => name ();
		public int Ordinal () => ordinal ();
	}

	/// <summary>java.lang.Class, named by its JNI name.</summary>
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object
	{
		public Class (string jniName) { JniName = jniName; }
		public string JniName { get; }
		public string Name => JniName.Replace ('/', '.');
		/// <summary>
		/// Always writes class; Java's toString gives interface for an interface and the bare name
		/// for a primitive type.
		/// </summary>
		public override string toString () => "class " + Name;
	}

	public partial interface ICharSequence : IJavaObject
	{
	}

	/// <summary>java.lang.String as a peer object; the Java object itself is a C# string.</summary>
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence
	{
		readonly string value;
		public String (string value) : base (Jvm.Ref (value), JniHandleOwnership.DoNotRegister) { this.value = value; }
		public override string ToString () => value;
	}
}
