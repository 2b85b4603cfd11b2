// Stand-in for the Android runtime's JVM: one in-process handle table of Java objects (C# objects) and their peers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// The in-process JVM. A Java object is a C# object: a string, an array, or an instance of a class deriving from
	/// the stand-in Java.Lang.Object / Java.Lang.Throwable. Java-side classes (stubs/java) are the C# classes whose
	/// namespace is the Java package (lower case); every other Java.Lang.Object is its own peer.
	/// </summary>
	public static class Jvm
	{
		sealed class Placeholder { }
		sealed class MethodId { public string Name, Sig; public bool Static; }
		sealed class FieldId { public string Name; }

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, Type> javaTypes = new Dictionary<string, Type> ();
		static readonly Dictionary<string, MethodBase> methodCache = new Dictionary<string, MethodBase> ();
		static long next = 0x1000;

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		// ---- the handle table ----

		/// <summary>The handle of a Java object (registering it on first use); 0 for null.</summary>
		public static IntPtr Ref (object javaObject)
		{
			if (javaObject == null)
				return IntPtr.Zero;
			if (javaObject is IJavaObject jo && jo.Handle != IntPtr.Zero)
				return jo.Handle;
			lock (gate) {
				if (handles.TryGetValue (javaObject, out var h))
					return h;
				h = new IntPtr (++next);
				objects [h] = javaObject;
				handles [javaObject] = h;
				return h;
			}
		}

		/// <summary>The Java object behind a handle; null for 0.</summary>
		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (objects.TryGetValue (handle, out var o))
					return o is Placeholder ? null : o;
			}
			throw new ArgumentException ($"invalid JNI handle 0x{handle.ToInt64 ():x}");
		}

		/// <summary>A handle with no object yet, filled by the managed object constructed on it (Implementors).</summary>
		internal static IntPtr Reserve ()
		{
			lock (gate) {
				var h = new IntPtr (++next);
				objects [h] = new Placeholder ();
				return h;
			}
		}

		/// <summary>
		/// A managed object takes a handle: it becomes the Java object (a reserved handle) or its peer. The object a
		/// binding constructor made the Java object for (TransferLocalRef) replaces a peer made while it was built.
		/// </summary>
		internal static void Attach (IntPtr handle, IJavaObject managed, JniHandleOwnership transfer)
		{
			lock (gate) {
				if (!objects.TryGetValue (handle, out var o) || o is Placeholder) {
					objects [handle] = managed;
					handles [managed] = handle;
				} else if (!ReferenceEquals (o, managed) && (transfer == JniHandleOwnership.TransferLocalRef || !peers.ContainsKey (handle)))
					peers [handle] = managed;
			}
		}

		/// <summary>The managed peer the C# side holds for a Java object, if it has one.</summary>
		public static IJavaObject PeerOf (object javaObject)
		{
			var h = Ref (javaObject);
			lock (gate) {
				if (peers.TryGetValue (h, out var p))
					return p;
			}
			return javaObject is IJavaObject jo && !IsJavaSide (javaObject.GetType ()) ? jo : null;
		}

		/// <summary>True for the Java-side classes of stubs/java (their namespace is the Java package).</summary>
		public static bool IsJavaSide (Type t) => t.Namespace != null && char.IsLower (t.Namespace [0]);

		/// <summary>True for a managed type whose Java counterpart is generated (not a DoNotGenerateAcw binding).</summary>
		static bool IsManaged (Type t)
		{
			if (IsJavaSide (t))
				return false;
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			return r == null || !r.DoNotGenerateAcw;
		}

		// ---- classes and names ----

		public static string JniNameOf (Type t)
		{
			if (t == typeof (string))
				return "java/lang/String";
			if (IsJavaSide (t))
				return t.FullName.Replace ('.', '/').Replace ('+', '$');
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			return r != null ? r.Name : t.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		/// <summary>Every JNI class and interface name a Java object is an instance of.</summary>
		static IEnumerable<string> JniNamesOf (object o)
		{
			if (o is string) {
				yield return "java/lang/String";
				yield return "java/lang/CharSequence";
			}
			for (var t = o.GetType (); t != null && t != typeof (object); t = t.BaseType)
				yield return JniNameOf (t);
			foreach (var i in o.GetType ().GetInterfaces ())
				yield return JniNameOf (i);
			yield return "java/lang/Object";
		}

		/// <summary>The Java-side C# class for a JNI class name (a/b/C$D is a.b.C.D), or null.</summary>
		public static Type JavaType (string jniName)
		{
			lock (gate) {
				if (javaTypes.TryGetValue (jniName, out var t))
					return t;
			}
			var full = jniName.Replace ('/', '.').Replace ('$', '+');
			Type found = null;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				found = a.GetType (full, false);
				if (found != null)
					break;
			}
			if (found != null)
				lock (gate) javaTypes [jniName] = found;
			return found;
		}

		/// <summary>A handle to the Class object of a JNI name.</summary>
		public static IntPtr ClassRef (string jniName)
		{
			lock (gate) {
				if (classes.TryGetValue (jniName, out var h))
					return h;
			}
			var c = new Java.Lang.Class (jniName);
			lock (gate)
				classes [jniName] = c.Handle;
			return c.Handle;
		}

		internal static string ClassName (IntPtr classRef) => ((Java.Lang.Class) Deref (classRef)).JniName;

		public static bool IsInstanceOf (object o, string jniName) => o != null && JniNamesOf (o).Contains (jniName);

		internal static IntPtr MethodRef (string name, string sig, bool isStatic) => Ref (new MethodId { Name = name, Sig = sig, Static = isStatic });
		internal static (string Name, string Sig) Method (IntPtr id) { var m = (MethodId) Deref (id); return (m.Name, m.Sig); }
		internal static IntPtr FieldRef (string name) => Ref (new FieldId { Name = name });
		internal static string Field (IntPtr id) => ((FieldId) Deref (id)).Name;

		// ---- peers (GetObject) ----

		static readonly Dictionary<string, List<Type>> bindings = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		static List<Type> BindingTypes (string jniName)
		{
			lock (gate) {
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (!scanned.Add (a) || a.IsDynamic)
						continue;
					Type [] types;
					try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (x => x != null).ToArray (); }
					foreach (var t in types) {
						if (IsJavaSide (t))
							continue;
						var r = t.GetCustomAttribute<RegisterAttribute> (false);
						if (r == null)
							continue;
						if (!bindings.TryGetValue (r.Name, out var l))
							bindings [r.Name] = l = new List<Type> ();
						l.Add (t);
					}
				}
				return bindings.TryGetValue (jniName, out var list) ? list : new List<Type> ();
			}
		}

		static Type FindType (string name)
		{
			var t = Type.GetType (name, false);
			if (t != null)
				return t;
			var full = name.Split (',') [0].Trim ();
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				if ((t = a.GetType (full, false)) != null)
					return t;
			return null;
		}

		static Type InvokerOf (Type t)
		{
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			if (r?.Connector is { Length: > 0 } c && FindType (c.Replace ('/', '+')) is Type named)
				return named;
			return t.Assembly.GetType (t.FullName + "Invoker", false);
		}

		/// <summary>GetObject: the peer of the Java object behind a handle, made on first use.</summary>
		public static object GetObject (IntPtr handle, Type target)
		{
			var o = Deref (handle);
			if (o == null)
				return null;
			lock (gate) {
				if (peers.TryGetValue (handle, out var p) && target.IsInstanceOfType (p))
					return p;
			}
			if (!IsJavaSide (o.GetType ()) && target.IsInstanceOfType (o))
				return o;
			if (o is string s && target.IsAssignableFrom (typeof (Java.Lang.String)))
				return new Java.Lang.String (s);
			Type peerType = null;
			for (var t = o.GetType (); t != null && peerType == null; t = t.BaseType)
				peerType = BindingTypes (JniNameOf (t)).FirstOrDefault (b => target.IsAssignableFrom (b) && !b.IsAbstract && !b.IsInterface);
			if (peerType == null)
				peerType = target.IsInterface || target.IsAbstract ? InvokerOf (target) : target;
			if (peerType == null)
				throw new InvalidCastException ($"no peer type for {JniNameOf (o.GetType ())} as {target}");
			var ctor = peerType.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null,
				new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new InvalidCastException ($"{peerType} has no (IntPtr, JniHandleOwnership) constructor");
			var peer = ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
			lock (gate) {
				if (!peers.ContainsKey (handle))
					peers [handle] = (IJavaObject) peer;
			}
			return peer;
		}

		// ---- signatures and conversion ----

		/// <summary>Splits a JNI signature "(…)R" into its parameter descriptors and return descriptor.</summary>
		public static (string [] Params, string Ret) ParseSig (string sig)
		{
			var ps = new List<string> ();
			int i = sig.IndexOf ('(') + 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				i++;
				ps.Add (sig.Substring (start, i - start));
			}
			return (ps.ToArray (), sig.Substring (i + 1));
		}

		static bool Accepts (string desc, Type p)
		{
			switch (desc [0]) {
			case 'Z': return p == typeof (bool);
			case 'B': return p == typeof (sbyte) || p == typeof (byte);
			case 'C': return p == typeof (char);
			case 'S': return p == typeof (short);
			case 'I': return p == typeof (int);
			case 'J': return p == typeof (long);
			case 'F': return p == typeof (float);
			case 'D': return p == typeof (double);
			case '[': return p.IsArray || p == typeof (object);
			default: return !p.IsValueType || Nullable.GetUnderlyingType (p) != null;
			}
		}

		static string SimpleName (string desc)
		{
			var n = desc.TrimStart ('[').TrimStart ('L').TrimEnd (';');
			var k = Math.Max (n.LastIndexOf ('/'), n.LastIndexOf ('$'));
			return n.Substring (k + 1);
		}

		/// <summary>A Java object adapted to a C# parameter or field type of the Java side.</summary>
		public static object Adapt (object o, Type target)
		{
			if (o == null || target == typeof (object) || target.IsInstanceOfType (o))
				return o;
			if (target == typeof (string))
				return o.ToString ();
			if (o is Array a && target.IsArray) {
				var et = target.GetElementType ();
				var r = Array.CreateInstance (et, a.Length);
				for (int i = 0; i < a.Length; i++)
					r.SetValue (Adapt (a.GetValue (i), et), i);
				return r;
			}
			if (target.IsPrimitive)
				return Convert.ChangeType (o, target);
			throw new InvalidCastException ($"{o.GetType ()} is not a {target}");
		}

		static MethodBase FindMethod (Type type, string name, string sig, object [] args, bool ctor)
		{
			var key = type.AssemblyQualifiedName + "|" + name + sig;
			lock (gate) {
				if (methodCache.TryGetValue (key, out var cached))
					return cached;
			}
			var (ps, _) = ParseSig (sig);
			IEnumerable<MethodBase> cands = ctor
				? type.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				: type.GetMethods (All | BindingFlags.FlattenHierarchy).Where (m => m.Name == name);
			var ok = cands.Where (m => {
				var mp = m.GetParameters ();
				return mp.Length == ps.Length && mp.Select ((p, i) => Accepts (ps [i], p.ParameterType)).All (x => x);
			}).ToList ();
			if (ok.Count > 1) {
				var named = ok.Where (m => m.GetParameters ().Select ((p, i) => ps [i].Length == 1 || p.ParameterType.Name.TrimEnd (']', '[') == SimpleName (ps [i])).All (x => x)).ToList ();
				if (named.Count > 0)
					ok = named;
			}
			if (ok.Count == 1) {
				lock (gate)
					methodCache [key] = ok [0];
				return ok [0];
			}
			// same arity and kinds: the overload whose parameter types take the actual arguments, most derived first
			var fit = ok.Where (m => m.GetParameters ().Select ((p, i) => args [i] == null || p.ParameterType.IsInstanceOfType (args [i])
				|| (args [i] is Array && p.ParameterType.IsArray) || p.ParameterType.IsPrimitive).All (x => x))
				.OrderByDescending (m => Depth (m.DeclaringType)).FirstOrDefault ();
			return fit ?? throw new Java.Lang.NoSuchMethodError ($"{type.FullName}.{(ctor ? "<init>" : name)}{sig}");
		}

		static int Depth (Type t) { int d = 0; for (; t != null; t = t.BaseType) d++; return d; }

		static object InvokeJava (MethodBase m, object target, object [] args)
		{
			var mp = m.GetParameters ();
			var a = args.Select ((x, i) => Adapt (x, mp [i].ParameterType)).ToArray ();
			try {
				return m is ConstructorInfo c ? c.Invoke (a) : m.Invoke (m.IsStatic ? null : target, a);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>Reads the arguments of a binding call from JNI values, by the signature.</summary>
		internal static unsafe object [] ReadArgs (string sig, JniArgumentValue* args)
		{
			var (ps, _) = ParseSig (sig);
			var r = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				r [i] = args [i].To (ps [i]);
			return r;
		}

		static (string Name, string Sig) SplitId (string id)
		{
			int k = id.IndexOf (".(", StringComparison.Ordinal);
			return k < 0 ? ("<init>", id) : (id.Substring (0, k), id.Substring (k + 1));
		}

		/// <summary>A Java exception reaches C# as its peer (ConfigParser.ConfigParseError, IllegalArgumentException…).</summary>
		internal static T Rethrowing<T> (Func<T> f)
		{
			try {
				return f ();
			} catch (Java.Lang.Throwable t) when (IsJavaSide (t.GetType ())) {
				var peer = (System.Exception) GetObject (Ref (t), typeof (Java.Lang.Throwable));
				throw peer;
			}
		}

		// ---- binding → Java ----

		/// <summary>Creates the Java-side object of a class by constructor signature (StartCreateInstance).</summary>
		public static IntPtr New (string jniClass, string sig, object [] args)
		{
			var t = JavaType (jniClass);
			if (t == null) {
				if (jniClass.StartsWith ("mono/", StringComparison.Ordinal))
					return Reserve ();
				throw new Java.Lang.NoClassDefFoundError (jniClass);
			}
			return Rethrowing (() => Ref (InvokeJava (FindMethod (t, "<init>", sig, args, true), null, args)));
		}

		/// <summary>Calls the Java-side method of an instance directly (the binding's Invoke*Method).</summary>
		public static object InvokeInstance (object self, string id, object [] args)
		{
			var (name, sig) = SplitId (id);
			if (self == null)
				throw new Java.Lang.NullPointerException ($"{name} on null");
			return Rethrowing (() => InvokeJava (FindMethod (self.GetType (), name, sig, args, false), self, args));
		}

		public static object InvokeStatic (string jniClass, string id, object [] args)
		{
			var (name, sig) = SplitId (id);
			var t = JavaType (jniClass) ?? throw new Java.Lang.NoClassDefFoundError (jniClass);
			return Rethrowing (() => InvokeJava (FindMethod (t, name, sig, args, false), null, args));
		}

		static MemberInfo FieldMember (Type t, string name, bool isStatic)
		{
			var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			for (var x = t; x != null; x = x.BaseType) {
				var m = (MemberInfo) x.GetField (name, flags | BindingFlags.DeclaredOnly) ?? x.GetProperty (name, flags | BindingFlags.DeclaredOnly);
				if (m != null)
					return m;
			}
			throw new Java.Lang.NoSuchFieldError ($"{t.FullName}.{name}");
		}

		public static object GetField (object self, Type t, string name)
		{
			var m = FieldMember (t, name, self == null);
			return m is FieldInfo f ? f.GetValue (self) : ((PropertyInfo) m).GetValue (self);
		}

		public static void SetField (object self, Type t, string name, object value)
		{
			var m = FieldMember (t, name, self == null);
			if (m is FieldInfo f)
				f.SetValue (self, Adapt (value, f.FieldType));
			else
				((PropertyInfo) m).SetValue (self, Adapt (value, ((PropertyInfo) m).PropertyType));
		}

		internal static string FieldName (string id) => id.Substring (0, id.IndexOf ('.'));

		// ---- Java → managed ----

		/// <summary>
		/// The one way Java-side code calls a method a managed class may override or implement (listeners, callbacks,
		/// overridable hooks): when the object's peer is a managed type that overrides the bound method or implements
		/// the bound interface, the member's Register connector gives the binding's n_ delegate, which is invoked as JNI
		/// would; otherwise the Java-side method runs.
		/// </summary>
		public static object Call (object self, string name, string sig, params object [] args)
		{
			if (self == null)
				throw new Java.Lang.NullPointerException ($"{name} on null");
			args ??= new object [1];
			var peer = PeerOf (self);
			if (peer != null && IsManaged (peer.GetType ()) && Connector (peer.GetType (), name, sig) is Delegate d)
				return CallDelegate (d, Ref (self), sig, args);
			return InvokeJava (FindMethod (self.GetType (), name, sig, args, false), self, args);
		}

		public static T Call<T> (object self, string name, string sig, params object [] args) => (T) Call (self, name, sig, args);

		static readonly Dictionary<string, Delegate> connectors = new Dictionary<string, Delegate> ();

		static Delegate Connector (Type peerType, string name, string sig)
		{
			var key = peerType.AssemblyQualifiedName + "|" + name + sig;
			lock (gate) {
				if (connectors.TryGetValue (key, out var known))
					return known;
			}
			Delegate d = null;
			foreach (var (m, r) in Registered (peerType, name, sig)) {
				if (m.DeclaringType.IsInterface ? true : Overridden (peerType, (MethodInfo) m)) {
					d = Resolve (r.Connector, m.DeclaringType);
					break;
				}
			}
			lock (gate)
				connectors [key] = d;
			return d;
		}

		static IEnumerable<(MethodBase, RegisterAttribute)> Registered (Type peerType, string name, string sig)
		{
			var types = new List<Type> ();
			for (var t = peerType; t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (peerType.GetInterfaces ());
			foreach (var t in types)
				foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && r.Name == name && r.Signature == sig && !string.IsNullOrEmpty (r.Connector))
						yield return (m, r);
				}
		}

		static bool Overridden (Type peerType, MethodInfo bound)
		{
			var baseDef = bound.GetBaseDefinition ();
			var ps = bound.GetParameters ().Select (p => p.ParameterType).ToArray ();
			for (var t = peerType; t != null && t != bound.DeclaringType; t = t.BaseType) {
				var m = t.GetMethod (bound.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, ps, null);
				if (m != null && m.GetBaseDefinition () == baseDef)
					return IsManaged (t);
			}
			return false;
		}

		static Delegate Resolve (string connector, Type declaring)
		{
			var parts = connector.Split (new [] { ':' }, 2);
			var type = parts.Length > 1 ? FindType (parts [1].Replace ('/', '+')) : declaring;
			var getter = type?.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null);
			if (getter == null)
				throw new MissingMethodException ($"connector {connector} not found");
			return (Delegate) getter.Invoke (null, null);
		}

		static object CallDelegate (Delegate d, IntPtr self, string sig, object [] args)
		{
			var ps = d.Method.GetParameters ();
			var call = new object [ps.Length];
			call [0] = IntPtr.Zero;
			call [1] = self;
			for (int i = 2; i < ps.Length; i++) {
				var a = args [i - 2];
				var pt = ps [i].ParameterType;
				call [i] = pt == typeof (IntPtr) ? Ref (a) : pt.IsEnum ? Enum.ToObject (pt, a) : Convert.ChangeType (a, pt);
			}
			object ret;
			try {
				ret = d.DynamicInvoke (call);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			var (_, rdesc) = ParseSig (sig);
			if (ret is IntPtr h && (rdesc [0] == 'L' || rdesc [0] == '['))
				return Deref (h);
			return ret;
		}
	}
}
