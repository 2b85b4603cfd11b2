// Stand-in for Java.Interop: peer members that dispatch binding calls by JNI name and signature into the in-process JVM.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	public enum JniObjectReferenceType { Invalid, Local, Global, WeakGlobal }

	public struct JniObjectReference
	{
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] long j;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { i = value ? 1 : 0; }
		public JniArgumentValue (sbyte value) : this () { i = value; }
		public JniArgumentValue (char value) : this () { i = value; }
		public JniArgumentValue (short value) : this () { i = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value?.PeerReference.Handle ?? IntPtr.Zero; }

		/// <summary>The Java value this argument holds, read as the JNI descriptor says.</summary>
		internal object To (string descriptor)
		{
			switch (descriptor [0]) {
			case 'Z': return i != 0;
			case 'B': return (sbyte) i;
			case 'C': return (char) i;
			case 'S': return (short) i;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return Jvm.Deref (l);
			}
		}
	}

	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public sealed class JniType
	{
		internal JniType (string name) { Name = name; }
		public string Name { get; }
		public JniObjectReference PeerReference => new JniObjectReference (Jvm.ClassRef (Name));
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }
	}

	/// <summary>Instance calls: every form runs the Java-side method of that name on the Java object behind self.</summary>
	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		/// <summary>
		/// Resolves the method from the id string on each call; Java.Interop looks it up once and
		/// keeps the JNI method ID.
		/// </summary>
		static object Call (string id, IJavaPeerable self, JniArgumentValue* args)
			=> Jvm.InvokeInstance (Jvm.Deref (self.PeerReference.Handle), id, Jvm.ReadArgs (id.Substring (id.IndexOf ('(')), args));

		static JniObjectReference Obj (object o) => new JniObjectReference (Jvm.Ref (o));

		/// <summary>
		/// Builds the whole object and ignores declaringType; Java.Interop only allocates the
		/// object when declaringType is not the peer type and leaves the constructor call to
		/// FinishCreateInstance.
		/// </summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new JniObjectReference (Jvm.New (members.JniPeerTypeName, constructorSignature, Jvm.ReadArgs (constructorSignature, parameters)));

		/// <summary>
		/// Empty, as StartCreateInstance has already run the constructor.
		/// </summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

		public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Call (id, self, args);
		public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Call (id, self, args);
		public sbyte InvokeVirtualSByteMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Convert.ToSByte (Call (id, self, args));
		public char InvokeVirtualCharMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (char) Call (id, self, args);
		public short InvokeVirtualInt16Method (string id, IJavaPeerable self, JniArgumentValue* args) => (short) Call (id, self, args);
		public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Call (id, self, args);
		public long InvokeVirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => (long) Call (id, self, args);
		public float InvokeVirtualSingleMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (float) Call (id, self, args);
		public double InvokeVirtualDoubleMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (double) Call (id, self, args);
		public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Obj (Call (id, self, args));

		public void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Call (id, self, args);
		public bool InvokeAbstractBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Call (id, self, args);
		public int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Call (id, self, args);
		public long InvokeAbstractInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => (long) Call (id, self, args);
		public float InvokeAbstractSingleMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (float) Call (id, self, args);
		public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Obj (Call (id, self, args));

		/// <summary>
		/// The nonvirtual forms take the same path as the virtual ones; Java.Interop calls them on
		/// the peer type without virtual dispatch.
		/// </summary>
		public void InvokeNonvirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Call (id, self, args);
		public bool InvokeNonvirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Call (id, self, args);
		public int InvokeNonvirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Call (id, self, args);
		public JniObjectReference InvokeNonvirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Obj (Call (id, self, args));
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		object Call (string id, JniArgumentValue* args)
			=> Jvm.InvokeStatic (members.JniPeerTypeName, id, Jvm.ReadArgs (id.Substring (id.IndexOf ('(')), args));

		public void InvokeVoidMethod (string id, JniArgumentValue* args) => Call (id, args);
		public bool InvokeBooleanMethod (string id, JniArgumentValue* args) => (bool) Call (id, args);
		public int InvokeInt32Method (string id, JniArgumentValue* args) => (int) Call (id, args);
		public long InvokeInt64Method (string id, JniArgumentValue* args) => (long) Call (id, args);
		public float InvokeSingleMethod (string id, JniArgumentValue* args) => (float) Call (id, args);
		public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) => new JniObjectReference (Jvm.Ref (Call (id, args)));
	}

	/// <summary>Instance fields: the C# field or property of the Java field's exact name on the Java object.</summary>
	public sealed class JniInstanceFields
	{
		readonly JniPeerMembers members;
		internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

		static object Get (string id, IJavaPeerable self)
		{
			var o = Jvm.Deref (self.PeerReference.Handle);
			// Looks the field up on the object's runtime type and ignores members; Java.Interop
			// resolves it on the peer type that members names.
			return Jvm.GetField (o, o.GetType (), Jvm.FieldName (id));
		}

		static void Set (string id, IJavaPeerable self, object value)
		{
			var o = Jvm.Deref (self.PeerReference.Handle);
			Jvm.SetField (o, o.GetType (), Jvm.FieldName (id), value);
		}

		public JniObjectReference GetObjectValue (string id, IJavaPeerable self) => new JniObjectReference (Jvm.Ref (Get (id, self)));
		public bool GetBooleanValue (string id, IJavaPeerable self) => (bool) Get (id, self);
		public int GetInt32Value (string id, IJavaPeerable self) => (int) Get (id, self);
		public long GetInt64Value (string id, IJavaPeerable self) => (long) Get (id, self);
		public float GetSingleValue (string id, IJavaPeerable self) => (float) Get (id, self);
		public double GetDoubleValue (string id, IJavaPeerable self) => (double) Get (id, self);

		public void SetValue (string id, IJavaPeerable self, JniObjectReference value) => Set (id, self, Jvm.Deref (value.Handle));
		public void SetValue (string id, IJavaPeerable self, bool value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, int value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, long value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, float value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, double value) => Set (id, self, value);
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		Type JavaType => Jvm.JavaType (members.JniPeerTypeName) ?? throw new Java.Lang.NoClassDefFoundError (members.JniPeerTypeName);
		object Get (string id) => Jvm.GetField (null, JavaType, Jvm.FieldName (id));
		void Set (string id, object value) => Jvm.SetField (null, JavaType, Jvm.FieldName (id), value);

		public JniObjectReference GetObjectValue (string id) => new JniObjectReference (Jvm.Ref (Get (id)));
		public bool GetBooleanValue (string id) => (bool) Get (id);
		public int GetInt32Value (string id) => (int) Get (id);
		public long GetInt64Value (string id) => (long) Get (id);
		public void SetValue (string id, JniObjectReference value) => Set (id, Jvm.Deref (value.Handle));
		public void SetValue (string id, bool value) => Set (id, value);
		public void SetValue (string id, int value) => Set (id, value);
		public void SetValue (string id, long value) => Set (id, value);
	}

	/// <summary>The event add/remove helper the generated listener events use.</summary>
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator,
			Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty,
			Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	/// <summary>Type registrations: the stand-in finds binding types by their Register attribute, so these only record.</summary>
	public static class TypeManager
	{
		/// <summary>
		/// Empty, so packages and lookups are dropped; Mono.Android keeps them to map Java type
		/// names to managed types.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups) { }

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			int i = Array.BinarySearch (mappings, javaType + ":", StringComparer.Ordinal);
			i = i < 0 ? ~i : i;
			return i < mappings.Length && mappings [i].StartsWith (javaType + ":", StringComparison.Ordinal)
				? mappings [i].Substring (javaType.Length + 1) : null;
		}
	}
}
