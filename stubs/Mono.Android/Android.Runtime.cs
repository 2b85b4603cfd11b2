// Stand-in for Mono.Android's Android.Runtime: Register, JNIEnv and the Java collection wrappers, over the in-process JVM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
		| AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, DoNotRegister = 16, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
			: base (jniPeerTypeName, managedPeerType, isInterface) { }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, unlike Mono.Android, which wraps it so that managed
		/// exceptions are passed to the Java caller.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public static JValue Zero = new JValue (IntPtr.Zero);
		public JValue (bool value) : this () { i = value ? 1 : 0; }
		public JValue (sbyte value) : this () { i = value; }
		public JValue (char value) : this () { i = value; }
		public JValue (short value) : this () { i = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value?.Handle ?? IntPtr.Zero; }

		internal JniArgumentValue Arg => new JniArgumentValue (j);
	}

	/// <summary>The raw JNI surface, over the in-process JVM's handle table.</summary>
	public static unsafe class JNIEnv
	{
		public static IntPtr NewString (string text) => Jvm.Ref (text);
		public static IntPtr NewString (Java.Lang.String text) => Jvm.Ref (text?.ToString ());

		/// <summary>
		/// The transfer argument is ignored here; in Mono.Android a transferred local reference is
		/// deleted after the string is read.
		/// </summary>
		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var o = Jvm.Deref (handle);
			return o == null ? null : o as string ?? o.ToString ();
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value?.Handle ?? IntPtr.Zero;
		/// <summary>
		/// These return the same handle and the Delete methods do nothing, unlike JNI, where
		/// NewGlobalRef and NewLocalRef create a new reference that must later be deleted.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static IntPtr NewLocalRef (IntPtr handle) => handle;
		public static void DeleteLocalRef (IntPtr handle) { }
		public static void DeleteGlobalRef (IntPtr handle) { }
		public static void DeleteWeakGlobalRef (IntPtr handle) { }

		// arrays: a Java array is a C# array of Java objects, copied in and out as JNI does

		static object ToJava (object value)
		{
			if (value is IJavaObject jo)
				return Jvm.Deref (jo.Handle);
			if (value is Array a && !(a.GetType ().GetElementType ().IsPrimitive))
				return ToJavaArray (a);
			return value is Array p ? p.Clone () : value;
		}

		static Array ToJavaArray (Array a)
		{
			var et = a.GetType ().GetElementType ();
			var jt = typeof (IJavaObject).IsAssignableFrom (et) || et.IsInterface ? (Jvm.JavaType (Jvm.JniNameOf (et)) ?? typeof (object))
				: et.IsArray ? typeof (object) : et;
			var r = Array.CreateInstance (jt, a.Length);
			for (int i = 0; i < a.Length; i++)
				r.SetValue (ToJava (a.GetValue (i)), i);
			return r;
		}

		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : Jvm.Ref (ToJava (array));
		public static IntPtr NewArray (byte [] array) => NewArray<byte> (array);
		public static IntPtr NewArray (string [] array) => NewArray<string> (array);
		public static IntPtr NewArray (int [] array) => NewArray<int> (array);
		public static IntPtr NewArray (IJavaObject [] array) => NewArray<IJavaObject> (array);

		/// <summary>A Java value as a managed value of the given type (peers for objects, copies for arrays).</summary>
		internal static object FromJava (object o, Type type)
		{
			if (o == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type == typeof (string))
				return o as string ?? o.ToString ();
			if (type.IsArray && o is Array a) {
				var et = type.GetElementType ();
				var r = Array.CreateInstance (et, a.Length);
				for (int i = 0; i < a.Length; i++)
					r.SetValue (FromJava (a.GetValue (i), et), i);
				return r;
			}
			if (type.IsPrimitive)
				return Convert.ChangeType (o, type);
			if (type == typeof (object) && (o is string || o is Array))
				return o;
			return Jvm.GetObject (Jvm.Ref (o), type == typeof (object) ? typeof (Java.Lang.Object) : type);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var a = (Array) Jvm.Deref (array_ptr);
			return a == null ? null : (Array) FromJava (a, (element_type ?? a.GetType ().GetElementType ()).MakeArrayType ());
		}

		public static T [] GetArray<T> (IntPtr array_ptr) => (T []) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			var a = GetArray<T> (src);
			if (a != null && dest != null)
				Array.Copy (a, dest, Math.Min (a.Length, dest.Length));
		}

		public static void CopyArray (IntPtr src, byte [] dest) => CopyArray<byte> (src, dest);
		public static void CopyArray (IntPtr src, string [] dest) => CopyArray<string> (src, dest);

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			var a = (Array) Jvm.Deref (dest);
			var j = (Array) ToJava (src);
			Array.Copy (j, a, Math.Min (a.Length, j.Length));
		}

		// classes, methods and fields by id

		public static IntPtr GetObjectClass (IntPtr jobject) => Jvm.ClassRef (Jvm.JniNameOf (Jvm.Deref (jobject).GetType ()));
		public static IntPtr FindClass (string classname) => Jvm.ClassRef (classname);
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Jvm.IsInstanceOf (Jvm.Deref (obj), Jvm.ClassName (clazz));
		public static string GetClassNameFromInstance (IntPtr jobject) => Jvm.JniNameOf (Jvm.Deref (jobject).GetType ());

		public static string GetJniName (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttributes (typeof (RegisterAttribute), false).FirstOrDefault () is RegisterAttribute r)
					return r.Name;
			return "java/lang/Object";
		}

		/// <summary>
		/// The class argument is ignored, and a method ID depends only on name, signature and
		/// whether it is static; JNI looks the method up in that class and fails when the class
		/// lacks it.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.MethodRef (name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Jvm.MethodRef (name, signature, true);
		/// <summary>
		/// Only the field name is kept, with class and signature ignored, unlike JNI, which
		/// resolves the field in the given class by name and type.
		/// </summary>
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Jvm.FieldRef (name);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Jvm.FieldRef (name);

		static object Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var (name, sig) = Jvm.Method (jmethod);
			var (ps, _) = Jvm.ParseSig (sig);
			var args = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				args [i] = parms [i].Arg.To (ps [i]);
			return Jvm.Call (Jvm.Deref (jobject), name, sig, args);
		}

		static JValue* None => null;
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, None);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) Call (jobject, jmethod, p); }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Jvm.Ref (Call (jobject, jmethod, None));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jvm.Ref (Call (jobject, jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return Jvm.Ref (Call (jobject, jmethod, p)); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Call (jobject, jmethod, None);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Call (jobject, jmethod, None);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (long) Call (jobject, jmethod, parms);

		static object Field (IntPtr jobject, IntPtr fid) { var o = Jvm.Deref (jobject); return Jvm.GetField (o, o.GetType (), Jvm.Field (fid)); }
		static void Field (IntPtr jobject, IntPtr fid, object v) { var o = Jvm.Deref (jobject); Jvm.SetField (o, o.GetType (), Jvm.Field (fid), v); }
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Jvm.Ref (Field (jobject, jfieldID));
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => (bool) Field (jobject, jfieldID);
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => (int) Field (jobject, jfieldID);
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => (long) Field (jobject, jfieldID);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => Field (jobject, jfieldID, Jvm.Deref (val));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => Field (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => Field (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) => Field (jobject, jfieldID, val);

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var name = Jvm.ClassName (jclass);
			return Jvm.Ref (Jvm.GetField (null, Jvm.JavaType (name) ?? throw new Java.Lang.NoClassDefFoundError (name), Jvm.Field (jfieldID)));
		}

		// Implementors: a reserved handle that the managed object constructed on it fills (it is its own Java object)
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
		{
			var (ps, _) = Jvm.ParseSig (jniCtorSignature);
			var args = ps.Select ((p, i) => constructorParameters [i].Arg.To (p)).ToArray ();
			return Jvm.New (jniClassName, jniCtorSignature, args);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
			=> StartCreateInstance (GetJniName (type), jniCtorSignature, constructorParameters);

		/// <summary>
		/// Empty because StartCreateInstance here already builds the object with its constructor
		/// arguments; in Mono.Android, StartCreateInstance only allocates and FinishCreateInstance
		/// runs the constructor.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }
	}

	/// <summary>java.util.ArrayList: a list of Java objects. Managed callers see peers; Java-side code uses the Java names.</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		internal readonly List<object> items = new List<object> ();

		public JavaList () { }
		public JavaList (IEnumerable<object> javaObjects) { items.AddRange (javaObjects); }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		internal List<object> Raw => ((JavaList) Jvm.Deref (Handle)).items;

		// java.util.List, for the Java side
		public int size () => Raw.Count;
		public object get (int index) => Raw [index];
		public bool add (object o) { Raw.Add (o); return true; }
		public object remove (int index) { var o = Raw [index]; Raw.RemoveAt (index); return o; }
		public void clear () => Raw.Clear ();
		public bool isEmpty () => Raw.Count == 0;
		public bool contains (object o) => Raw.Contains (o);
		public override string toString () => "[" + string.Join (", ", Raw.Select (x => x is Java.Lang.Object jo ? jo.toString () : x?.ToString () ?? "null")) + "]";

		// IList, for managed callers
		public object this [int index] {
			get => JNIEnv.FromJava (Raw [index], typeof (object));
			set => Raw [index] = ToJava (value);
		}
		internal static object ToJava (object value) => value is IJavaObject jo ? Jvm.Deref (jo.Handle) : value;
		public int Count => Raw.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => Raw;
		public int Add (object value) { Raw.Add (ToJava (value)); return Raw.Count - 1; }
		public void Clear () => Raw.Clear ();
		public bool Contains (object value) => Raw.Contains (ToJava (value));
		public int IndexOf (object value) => Raw.IndexOf (ToJava (value));
		public void Insert (int index, object value) => Raw.Insert (index, ToJava (value));
		public void Remove (object value) => Raw.Remove (ToJava (value));
		public void RemoveAt (int index) => Raw.RemoveAt (index);
		public void CopyTo (Array array, int index) { for (int i = 0; i < Count; i++) array.SetValue (this [i], index + i); }
		public IEnumerator GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList () { }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// The transfer argument is ignored and the wrapper is always made with DoNotRegister,
		/// whereas Mono.Android takes ownership of the handle as transfer says.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList<T> (handle, JniHandleOwnership.DoNotRegister);

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList jl)
				return jl.Handle;
			return new JavaList (items.Select (x => ToJava (x))).Handle;
		}

		public new T this [int index] {
			get => (T) JNIEnv.FromJava (Raw [index], typeof (T));
			set => Raw [index] = ToJava (value);
		}
		public void Add (T item) => Raw.Add (ToJava (item));
		public bool Contains (T item) => Raw.Contains (ToJava (item));
		public int IndexOf (T item) => Raw.IndexOf (ToJava (item));
		public void Insert (int index, T item) => Raw.Insert (index, ToJava (item));
		public bool Remove (T item) => Raw.Remove (ToJava (item));
		public void CopyTo (T [] array, int index) { for (int i = 0; i < Count; i++) array [index + i] = this [i]; }
		public new IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	public class JavaCollection<T> : JavaList<T>, ICollection<T>
	{
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaCollection<T> (handle, JniHandleOwnership.DoNotRegister);

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
			=> items == null ? IntPtr.Zero : items is JavaList jl ? jl.Handle : new JavaList (items.Select (x => ToJava (x))).Handle;
	}

	public class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.GetArray<T> (handle);
		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
	}

	/// <summary>java.util.HashMap: Java objects to Java objects.</summary>
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		internal readonly Dictionary<object, object> map = new Dictionary<object, object> ();

		public JavaDictionary () { }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		Dictionary<object, object> Raw => ((JavaDictionary) Jvm.Deref (Handle)).map;

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaDictionary (handle, JniHandleOwnership.DoNotRegister);

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is JavaDictionary jd)
				return jd.Handle;
			var d = new JavaDictionary ();
			foreach (DictionaryEntry e in dictionary)
				d.Add (e.Key, e.Value);
			return d.Handle;
		}

		// java.util.Map, for the Java side
		public object get (object key) => Raw.TryGetValue (key, out var v) ? v : null;
		public object put (object key, object value) { var old = get (key); Raw [key] = value; return old; }
		public bool containsKey (object key) => Raw.ContainsKey (key);
		public int size () => Raw.Count;
		public JavaList keySet () => new JavaList (Raw.Keys);

		// IDictionary, for managed callers
		public object this [object key] {
			get => JNIEnv.FromJava (get (JavaList.ToJava (key)), typeof (object));
			set => Raw [JavaList.ToJava (key)] = JavaList.ToJava (value);
		}
		public ICollection Keys => Raw.Keys.Select (k => JNIEnv.FromJava (k, typeof (object))).ToList ();
		public ICollection Values => Raw.Values.Select (v => JNIEnv.FromJava (v, typeof (object))).ToList ();
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public int Count => Raw.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => Raw;
		public void Add (object key, object value) => Raw.Add (JavaList.ToJava (key), JavaList.ToJava (value));
		public void Clear () => Raw.Clear ();
		public bool Contains (object key) => Raw.ContainsKey (JavaList.ToJava (key));
		public void Remove (object key) => Raw.Remove (JavaList.ToJava (key));
		public void CopyTo (Array array, int index) { foreach (DictionaryEntry e in this) array.SetValue (e, index++); }
		public IDictionaryEnumerator GetEnumerator ()
			=> Raw.ToDictionary (e => JNIEnv.FromJava (e.Key, typeof (object)), e => JNIEnv.FromJava (e.Value, typeof (object))).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (string value) => JNIEnv.NewString (value);
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => JNIEnv.NewString (value?.ToString ());
	}
}
