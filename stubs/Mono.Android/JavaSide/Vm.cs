// Stand-in for the Android runtime: the in-process Java VM behind JNIEnv. It holds the Java-side
// classes (C# types marked [JavaClass]), the handle table, the method and field IDs, the managed
// peers, and dispatches calls to Java-side members or to managed connectors.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace JavaSide {

	/// <summary>
	/// Models the Java VM as plain C# objects: Load registers every [JavaClass] type of this
	/// assembly and of the Java library assembly, references are integer handles into a table,
	/// member IDs are indexes into a list, and Call and Invoke run members through reflection or
	/// through managed connectors. Unlike ART, it has no separate Java heap and no native frames,
	/// so any reference, local or global, lives until DeleteRef brings its counts to zero.
	/// </summary>
	public static class Vm {
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		sealed class Entry {
			public object Target;
			public int Locals, Globals;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<Type, JClass> classesByType = new Dictionary<Type, JClass> ();
		static readonly Dictionary<Type, JClass> peerClasses = new Dictionary<Type, JClass> ();
		static readonly Dictionary<long, Entry> entries = new Dictionary<long, Entry> ();
		static readonly Dictionary<object, long> handles = new Dictionary<object, long> (ReferenceEqualityComparer.Instance);
		static readonly List<JMember> ids = new List<JMember> ();
		static readonly ConditionalWeakTable<object, IJavaObject> peers = new ConditionalWeakTable<object, IJavaObject> ();
		static Dictionary<string, Type> boundTypes;
		static int boundAssemblies;
		static long nextHandle;
		static bool loaded;

		/// <summary>The assembly that holds the Java library's Java side, packed beside the app.</summary>
		public static string JavaLibraryAssembly { get; set; } = "JavaLibrary";

		static void Load ()
		{
			lock (gate) {
				if (loaded)
					return;
				loaded = true;
				var assemblies = new List<Assembly> { typeof (Vm).Assembly };
				try {
					assemblies.Add (Assembly.Load (JavaLibraryAssembly));
				} catch (FileNotFoundException) {
				}
				foreach (var type in assemblies.SelectMany (a => a.GetTypes ()))
					if (type.GetCustomAttribute<JavaClassAttribute> () != null)
						ClassFor (type);
				for (int i = 0; i < JThrowable.Known.GetLength (0); i++)
					Define (JThrowable.Known [i, 0], classes [JThrowable.Known [i, 1]]);
			}
		}

		static JClass Define (string name, JClass super)
		{
			var c = new JClass { JniName = name, Super = super, Type = super.Type };
			classes [name] = c;
			return c;
		}

		/// <summary>The Java class of a Java-side C# type, or of its nearest marked base.</summary>
		public static JClass ClassFor (Type type)
		{
			lock (gate) {
				if (classesByType.TryGetValue (type, out var known))
					return known;
				var attribute = type.GetCustomAttribute<JavaClassAttribute> ();
				if (attribute == null)
					return classesByType [type] = ClassFor (type.BaseType);
				var c = new JClass { JniName = attribute.Name, Type = type, IsInterface = type.IsInterface };
				classes [c.JniName] = classesByType [type] = c;
				if (!type.IsInterface && type != typeof (JObject))
					c.Super = ClassFor (type.BaseType);
				foreach (var i in type.GetInterfaces ())
					if (i.GetCustomAttribute<JavaClassAttribute> () != null)
						c.Interfaces.Add (ClassFor (i));
				foreach (var member in type.GetMembers (All | BindingFlags.DeclaredOnly)) {
					var java = member.GetCustomAttribute<JavaMemberAttribute> ();
					if (java == null)
						continue;
					bool isStatic = member switch {
						MethodInfo m => m.IsStatic,
						FieldInfo f => f.IsStatic,
						PropertyInfo p => p.GetMethod.IsStatic,
						_ => false,
					};
					c.Members [java.Name + java.Signature] = new JMember { Owner = c, Name = java.Name, Signature = java.Signature, IsStatic = isStatic, Member = member };
				}
				return c;
			}
		}

		/// <summary>Finds a class by JNI name; an unknown name throws NoClassDefFoundError.</summary>
		public static JClass FindClass (string name)
		{
			Load ();
			lock (gate) {
				if (classes.TryGetValue (name, out var c))
					return c;
				if (name.StartsWith ("[", StringComparison.Ordinal))
					return Define (name, classes ["java/lang/Object"]);
			}
			throw Throw ("java/lang/NoClassDefFoundError", name);
		}

		public static JClass ClassOf (object target)
		{
			Load ();
			return target switch {
				JObject o => o.Class,
				string => FindClass ("java/lang/String"),
				byte [] => FindClass ("[B"),
				int [] => FindClass ("[I"),
				_ => FindClass ("[Ljava/lang/Object;"),
			};
		}

		// The handle table: one handle per object, with its local and global reference counts.

		public static IntPtr NewRef (object target, bool global)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				// Each object keeps a single handle while any reference to it lives, so equal
				// handles always mean the same object; in real JNI, two references to one object
				// may differ and are compared with IsSameObject.
				if (!handles.TryGetValue (target, out var h)) {
					h = ++nextHandle;
					handles [target] = h;
					entries [h] = new Entry { Target = target };
				}
				var e = entries [h];
				// No native frame frees local references here when a call returns, as JNI does, so
				// a local reference made and never deleted stays in the table.
				if (global)
					e.Globals++;
				else
					e.Locals++;
				return (IntPtr) h;
			}
		}

		public static object Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (entries.TryGetValue ((long) handle, out var e))
					return e.Target;
			}
			// A handle that was deleted or never made throws ArgumentException here, where using
			// such a reference is undefined in real JNI.
			throw new ArgumentException ("JNI handle " + handle + " is not a live reference.", nameof (handle));
		}

		public static void DeleteRef (IntPtr handle, bool global)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				// Deleting an unknown handle does nothing, and deleting a reference of the wrong
				// kind does nothing when that kind's count is already zero; for example,
				// DeleteLocalRef on a handle with one global and no local reference leaves it
				// live, where real JNI leaves such misuse undefined.
				if (!entries.TryGetValue ((long) handle, out var e))
					return;
				if (global && e.Globals > 0)
					e.Globals--;
				else if (!global && e.Locals > 0)
					e.Locals--;
				if (e.Locals + e.Globals == 0) {
					entries.Remove ((long) handle);
					handles.Remove (e.Target);
				}
			}
		}

		static bool IsLocal (IntPtr handle)
		{
			lock (gate)
				return entries.TryGetValue ((long) handle, out var e) && e.Locals > 0;
		}

		// Method and field IDs.

		public static IntPtr GetMemberId (IntPtr classRef, string name, string signature, bool isStatic, bool isField)
		{
			var c = (JClass) Target (classRef);
			var m = c.Find (name, signature);
			if (m == null || m.IsStatic != isStatic || (m.Member is MethodInfo) == isField && m.Connector == null)
				throw Throw (isField ? "java/lang/NoSuchFieldError" : "java/lang/NoSuchMethodError",
						(isStatic ? "static " : "") + c.Name + "." + name + signature);
			lock (gate) {
				int i = ids.IndexOf (m);
				if (i < 0) {
					ids.Add (m);
					i = ids.Count - 1;
				}
				// An ID is the list index plus one, so zero is never a valid ID, and asking twice
				// for the same member gives the same ID.
				return (IntPtr) (i + 1);
			}
		}

		public static JMember Member (IntPtr id)
		{
			lock (gate)
				return ids [(int) id - 1];
		}

		// Signatures and argument conversion.

		public static List<string> Parameters (string signature)
		{
			var list = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				list.Add (signature.Substring (start, i - start));
			}
			return list;
		}

		public static string ReturnType (string signature) => signature.Substring (signature.IndexOf (')') + 1);

		static bool IsReference (string type) => type [0] == 'L' || type [0] == '[';

		public static unsafe object [] Arguments (string signature, JValue* args)
		{
			var types = Parameters (signature);
			var values = new object [types.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = types [i] [0] switch {
					'Z' => args [i].z != 0,
					'B' => args [i].b,
					'C' => args [i].c,
					'S' => args [i].s,
					'I' => args [i].i,
					'J' => args [i].j,
					'F' => args [i].f,
					'D' => args [i].d,
					_ => Target (args [i].l),
				};
			return values;
		}

		// Objects and calls.

		/// <summary>Allocates an object of a class without running a constructor.</summary>
		public static JObject Allocate (JClass c, JClass runtimeClass)
		{
			if (c.IsInterface || c.Type.IsAbstract)
				throw Throw ("java/lang/InstantiationException", c.Name);
			var o = (JObject) Activator.CreateInstance (c.Type, true);
			o.klass = runtimeClass;
			return o;
		}

		/// <summary>Runs the constructor with the signature on a newly allocated object.</summary>
		public static void Construct (JObject o, JClass c, string signature, object [] args)
		{
			var ctor = c.Find ("<init>", signature) ?? throw Throw ("java/lang/NoSuchMethodError", c.Name + ".<init>" + signature);
			Invoke (ctor, o, args);
		}

		/// <summary>The nearest Java class that a managed type's bases register.</summary>
		public static JClass JavaClassOf (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var register = t.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null)
					return FindClass (register.Name);
			}
			return FindClass ("java/lang/Object");
		}

		/// <summary>The Java class of an object, leaving out the class made for its managed peer.</summary>
		public static JClass JavaClassOf (JObject o)
		{
			var c = o.Class;
			lock (gate)
				while (!classes.TryGetValue (c.JniName, out var known) || known != c)
					c = c.Super;
			return c;
		}

		static bool IsBinding (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		/// <summary>
		/// The class of the Java object that a managed type gets, as an Android callable wrapper: the
		/// nearest Java class, with the managed overrides and interface methods as connectors.
		/// </summary>
		public static JClass PeerClassOf (Type type)
		{
			var java = JavaClassOf (type);
			if (IsBinding (type))
				return java;
			lock (gate) {
				if (peerClasses.TryGetValue (type, out var known))
					return known;
				var c = new JClass { JniName = type.FullName.Replace ('.', '/').Replace ('+', '$'), Super = java, Type = java.Type };
				for (var b = type.BaseType; b != null; b = b.BaseType) {
					if (!IsBinding (b))
						continue;
					foreach (var method in b.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
						var register = method.GetCustomAttribute<RegisterAttribute> () ?? Accessor (method);
						if (register == null || string.IsNullOrEmpty (register.Connector) || !method.IsVirtual)
							continue;
						var definition = method.GetBaseDefinition ();
						var impl = type.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
							.First (m => m.GetBaseDefinition () == definition);
						if (!IsBinding (impl.DeclaringType))
							AddConnector (c, register, b);
					}
				}
				foreach (var i in type.GetInterfaces ()) {
					var register = i.GetCustomAttribute<RegisterAttribute> (false);
					if (register == null)
						continue;
					c.Interfaces.Add (FindClass (register.Name));
					foreach (var method in i.GetMethods ())
						if ((method.GetCustomAttribute<RegisterAttribute> () ?? Accessor (method)) is RegisterAttribute r && !string.IsNullOrEmpty (r.Connector))
							AddConnector (c, r, i);
				}
				return peerClasses [type] = c;
			}
		}

		static RegisterAttribute Accessor (MethodInfo method)
		{
			var property = method.DeclaringType.GetProperties (All).FirstOrDefault (p => p.GetMethod == method || p.SetMethod == method);
			return property?.GetCustomAttribute<RegisterAttribute> ();
		}

		static void AddConnector (JClass c, RegisterAttribute register, Type owner)
		{
			if (!c.Members.ContainsKey (register.Name + register.Signature))
				c.Members [register.Name + register.Signature] = new JMember {
					Owner = c, Name = register.Name, Signature = register.Signature, Connector = register.Connector, ConnectorType = owner,
				};
		}

		/// <summary>Calls a method as Java does: the object's own class decides which member runs.</summary>
		public static object Call (object target, string name, string signature, params object [] args)
		{
			if (target == null)
				throw Throw ("java/lang/NullPointerException", "Attempt to invoke " + name + signature + " on a null object reference");
			var m = ClassOf (target).Find (name, signature) ?? throw Throw ("java/lang/AbstractMethodError", name + signature);
			return Invoke (m, target, args);
		}

		/// <summary>Calls a static method of a Java class.</summary>
		public static object CallStatic (string className, string name, string signature, params object [] args)
		{
			var m = FindClass (className).Find (name, signature);
			if (m == null || !m.IsStatic)
				throw Throw ("java/lang/NoSuchMethodError", name + signature);
			return Invoke (m, null, args);
		}

		/// <summary>A Java object's text, through its toString.</summary>
		public static string Text (object target) => target == null ? "null" : target as string ?? (string) Call (target, "toString", "()Ljava/lang/String;");

		public static object Invoke (JMember m, object target, object [] args)
		{
			if (m.Connector != null)
				return InvokeConnector (m, target, args);
			try {
				switch (m.Member) {
				case FieldInfo f:
					return f.GetValue (target);
				case PropertyInfo p:
					return p.GetValue (target);
				}
				var method = (MethodInfo) m.Member;
				var parameters = method.GetParameters ();
				for (int i = 0; i < args.Length; i++)
					if (args [i] is IConvertible && !parameters [i].ParameterType.IsInstanceOfType (args [i]) && parameters [i].ParameterType.IsPrimitive)
						args [i] = Convert.ChangeType (args [i], parameters [i].ParameterType);
				return method.Invoke (target, args);
			} catch (TargetInvocationException e) {
				throw ToJava (e.InnerException);
			}
		}

		public static void SetField (JMember m, object target, object value)
		{
			switch (m.Member) {
			case FieldInfo f:
				f.SetValue (target, Convert.ChangeType (value, f.FieldType));
				break;
			case PropertyInfo p:
				p.SetValue (target, Convert.ChangeType (value, p.PropertyType));
				break;
			}
		}

		static object InvokeConnector (JMember m, object target, object [] args)
		{
			if (m.Handler == null) {
				var parts = m.Connector.Split (':');
				var type = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : m.ConnectorType;
				m.Handler = (Delegate) type.GetMethod (parts [0], All).Invoke (null, null);
			}
			var types = Parameters (m.Signature);
			var parameters = m.Handler.GetType ().GetMethod ("Invoke").GetParameters ();
			var call = new object [args.Length + 2];
			var locals = new List<IntPtr> ();
			// The connector's first argument, a JNIEnv pointer in the real runtime, is the fixed
			// value 1 here, and the second is a new local handle to the target.
			call [0] = (IntPtr) 1;
			call [1] = NewRef (target, false);
			locals.Add ((IntPtr) call [1]);
			for (int i = 0; i < args.Length; i++) {
				if (IsReference (types [i])) {
					call [i + 2] = NewRef (args [i], false);
					locals.Add ((IntPtr) call [i + 2]);
				} else
					call [i + 2] = Convert.ChangeType (args [i], parameters [i + 2].ParameterType);
			}
			object result;
			try {
				result = m.Handler.DynamicInvoke (call);
			} catch (TargetInvocationException e) {
				throw ToJava (e.InnerException);
			} finally {
				foreach (var h in locals)
					DeleteRef (h, false);
			}
			if (!IsReference (ReturnType (m.Signature)))
				return result;
			var handle = (IntPtr) result;
			var value = Target (handle);
			if (IsLocal (handle))
				DeleteRef (handle, false);
			return value;
		}

		// Exceptions.

		/// <summary>Makes a Java throwable of the class, to be thrown from Java-side code.</summary>
		public static JavaException Throw (string className, string message)
		{
			var c = FindClass (className);
			var t = (JThrowable) Allocate (c, c);
			t.Init (message);
			return new JavaException (t);
		}

		/// <summary>What a managed exception becomes when it reaches Java-side code.</summary>
		public static JavaException ToJava (Exception e)
		{
			switch (e) {
			case JavaException java:
				return java;
			case Java.Lang.Throwable managed when managed.Handle != IntPtr.Zero:
				var t = (JThrowable) Target (managed.Handle);
				t.Managed = managed;
				return new JavaException (t);
			case NullReferenceException:
				return Throw ("java/lang/NullPointerException", e.Message);
			case InvalidCastException:
				return Throw ("java/lang/ClassCastException", e.Message);
			case IndexOutOfRangeException:
				return Throw ("java/lang/ArrayIndexOutOfBoundsException", e.Message);
			case FileNotFoundException:
			case DirectoryNotFoundException:
				return Throw ("java/io/FileNotFoundException", e.Message);
			case IOException:
			case UnauthorizedAccessException:
				return Throw ("java/io/IOException", e.Message);
			}
			var proxy = Throw ("android/runtime/JavaProxyThrowable", e.Message);
			proxy.Throwable.Managed = e;
			return proxy;
		}

		/// <summary>Runs a JNI call; a Java throwable leaves it as its managed Java.Lang.Throwable.</summary>
		public static T Run<T> (Func<T> call)
		{
			Load ();
			try {
				return call ();
			} catch (JavaException e) {
				if (e.Throwable.Managed != null)
					ExceptionDispatchInfo.Capture (e.Throwable.Managed).Throw ();
				throw (Exception) GetObject (NewRef (e.Throwable, false), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable));
			}
		}

		public static void Run (Action call) => Run<object> (() => { call (); return null; });

		// Managed peers.

		public static void RegisterPeer (IntPtr handle, IJavaObject peer)
		{
			var target = Target (handle);
			lock (gate)
				if (!peers.TryGetValue (target, out _))
					peers.Add (target, peer);
		}

		public static void UnregisterPeer (IntPtr handle, IJavaObject peer)
		{
			var target = Target (handle);
			lock (gate)
				if (peers.TryGetValue (target, out var known) && known == peer)
					peers.Remove (target);
		}

		/// <summary>The managed peer of a Java object, or a new wrapper of the bound type that matches its class.</summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = Target (handle);
			IJavaObject peer;
			lock (gate)
				peers.TryGetValue (target, out peer);
			if (peer != null && type.IsInstanceOfType (peer)) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					DeleteRef (handle, transfer == JniHandleOwnership.TransferGlobalRef);
				return peer;
			}
			return Wrap (handle, transfer, type);
		}

		/// <summary>A new wrapper of the type (its Invoker for an interface or abstract class).</summary>
		public static IJavaObject Wrap (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			Type wrapper = null;
			for (var c = ClassOf (Target (handle)); c != null && wrapper == null; c = c.Super) {
				var bound = BoundType (c.JniName);
				if (bound != null && type.IsAssignableFrom (bound))
					wrapper = bound;
			}
			wrapper ??= type;
			if (wrapper.IsInterface)
				wrapper = wrapper.Assembly.GetType (wrapper.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true);
			else if (wrapper.IsAbstract)
				wrapper = wrapper.Assembly.GetType (wrapper.FullName + "Invoker", true);
			return (IJavaObject) Activator.CreateInstance (wrapper, All, null, new object [] { handle, transfer }, null);
		}

		/// <summary>The bound managed class registered with a Java class name.</summary>
		static Type BoundType (string name)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			lock (gate) {
				if (boundTypes == null || boundAssemblies != assemblies.Length) {
					boundAssemblies = assemblies.Length;
					boundTypes = new Dictionary<string, Type> ();
					var mine = typeof (Vm).Assembly.GetName ().Name;
					foreach (var a in assemblies.Where (a => a == typeof (Vm).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == mine)))
						foreach (var t in a.GetTypes ())
							if (t.IsClass && !t.ContainsGenericParameters && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && !t.Name.EndsWith ("Invoker", StringComparison.Ordinal))
								boundTypes.TryAdd (r.Name, t);
				}
				return boundTypes.TryGetValue (name, out var type) ? type : null;
			}
		}
	}
}
