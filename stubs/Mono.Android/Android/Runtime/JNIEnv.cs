// Stand-in for the Android runtime: the JNI calls that the bindings make, served by the in-process
// Java VM in JavaSide.Vm.
using System;
using JavaSide;

namespace Android.Runtime {

	public static unsafe partial class JNIEnv {

		// Classes, IDs and references.

		/// <summary>A global reference to the class with the JNI name.</summary>
		public static IntPtr FindClass (string classname) => Vm.Run (() => Vm.NewRef (Vm.FindClass (classname), true));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) =>
			Vm.Run (() => Vm.GetMemberId (kls, name, signature, false, false));

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) =>
			Vm.Run (() => Vm.GetMemberId (kls, name, signature, true, false));

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) =>
			Vm.Run (() => Vm.GetMemberId (kls, name, signature, false, true));

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) =>
			Vm.Run (() => Vm.GetMemberId (kls, name, signature, true, true));

		public static IntPtr NewGlobalRef (IntPtr jobject) => Vm.NewRef (Vm.Target (jobject), true);

		public static IntPtr NewLocalRef (IntPtr jobject) => Vm.NewRef (Vm.Target (jobject), false);

		public static void DeleteGlobalRef (IntPtr jobject) => Vm.DeleteRef (jobject, true);

		public static void DeleteLocalRef (IntPtr jobject) => Vm.DeleteRef (jobject, false);

		public static IntPtr ToLocalJniHandle (IJavaObject value) =>
			value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewLocalRef (value.Handle);

		public static IntPtr GetObjectClass (IntPtr jobject) => Vm.Run (() => Vm.NewRef (Vm.ClassOf (Target (jobject)), false));

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) =>
			Vm.Run (() => obj == IntPtr.Zero || Vm.ClassOf (Vm.Target (obj)).IsAssignableTo ((JClass) Vm.Target (clazz)));

		public static string GetClassNameFromInstance (IntPtr jobject) => Vm.Run (() => Vm.ClassOf (Target (jobject)).Name);

		static object Target (IntPtr jobject) => Vm.Target (jobject) ?? throw Vm.Throw ("java/lang/NullPointerException", null);

		// Objects.

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
			Vm.Run (() => {
				var c = (JClass) Vm.Target (jclass);
				return Vm.NewRef (Vm.Allocate (c, c), false);
			});

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => StartCreateInstance (jclass, constructorId, (JValue*) null);

		/// <summary>Allocates the Java object of a managed type: its nearest Java class, with the managed type as its peer.</summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) =>
			Vm.Run (() => Vm.NewRef (Vm.Allocate (Vm.JavaClassOf (type), Vm.PeerClassOf (type)), false));

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) => StartCreateInstance (type, jniCtorSignature, (JValue*) null);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var ctor = Vm.Member (constructorId);
			var args = Vm.Arguments (ctor.Signature, constructorParameters);
			Vm.Run (() => Vm.Construct ((JObject) Vm.Target (instance), (JClass) Vm.Target (jclass), ctor.Signature, args));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) =>
			FinishCreateInstance (instance, jclass, constructorId, (JValue*) null);

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var args = Vm.Arguments (jniCtorSignature, constructorParameters);
			Vm.Run (() => {
				var o = (JObject) Vm.Target (instance);
				Vm.Construct (o, Vm.JavaClassOf (o), jniCtorSignature, args);
			});
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) => FinishCreateInstance (instance, jniCtorSignature, (JValue*) null);

		// Calls.

		static object Call (IntPtr self, IntPtr id, JValue* args, bool nonvirtual)
		{
			var m = Vm.Member (id);
			var values = Vm.Arguments (m.Signature, args);
			return Vm.Run (() => {
				var target = Target (self);
				return nonvirtual ? Vm.Invoke (m, target, values) : Vm.Call (target, m.Name, m.Signature, values);
			});
		}

		static object CallStatic (IntPtr id, JValue* args)
		{
			var m = Vm.Member (id);
			var values = Vm.Arguments (m.Signature, args);
			return Vm.Run (() => Vm.Invoke (m, null, values));
		}

		static IntPtr Ref (object value) => Vm.NewRef (value, false);

		/// <summary>
		/// This stub gives calls only for Boolean, Int, Long, Object and Void results. Xamarin's
		/// JNIEnv also has Byte, Char, Short, Float and Double variants of the plain, nonvirtual
		/// and static calls.
		/// </summary>
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms, false);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, (JValue*) null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms, false);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallIntMethod (jobject, jmethod, null);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (long) Call (jobject, jmethod, parms, false);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => CallLongMethod (jobject, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Ref (Call (jobject, jmethod, parms, false));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, (JValue*) null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, false);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoidMethod (jobject, jmethod, (JValue*) null);

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms, true);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualBooleanMethod (jobject, jclass, jmethod, (JValue*) null);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms, true);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualIntMethod (jobject, jclass, jmethod, null);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (long) Call (jobject, jmethod, parms, true);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualLongMethod (jobject, jclass, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Ref (Call (jobject, jmethod, parms, true));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualObjectMethod (jobject, jclass, jmethod, (JValue*) null);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, true);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualVoidMethod (jobject, jclass, jmethod, (JValue*) null);

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) CallStatic (jmethod, parms);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => CallStaticBooleanMethod (jclass, jmethod, null);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Ref (CallStatic (jmethod, parms));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => CallStaticObjectMethod (jclass, jmethod, null);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStatic (jmethod, parms);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => CallStaticVoidMethod (jclass, jmethod, null);

		// Fields.

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => Vm.Run (() => Ref (Vm.Invoke (Vm.Member (jfieldID), null, null)));

		/// <summary>
		/// This stub reads only static object fields and instance int and long fields, and sets
		/// only int and long fields. Xamarin's JNIEnv has getters and setters for every field type,
		/// static and instance.
		/// </summary>
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => Vm.Run (() => (int) Vm.Invoke (Vm.Member (jfieldID), Target (jobject), null));

		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => Vm.Run (() => (long) Vm.Invoke (Vm.Member (jfieldID), Target (jobject), null));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => Vm.Run (() => Vm.SetField (Vm.Member (jfieldID), Target (jobject), val));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) => Vm.Run (() => Vm.SetField (Vm.Member (jfieldID), Target (jobject), val));

		// Strings and arrays.

		public static IntPtr NewString (string text) => Vm.NewRef (text, false);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string) Vm.Target (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (value, transfer == JniHandleOwnership.TransferGlobalRef);
			return text;
		}

		/// <summary>A new Java array with a copy of the elements.</summary>
		public static IntPtr NewArray (byte [] array) => array == null ? IntPtr.Zero : Vm.NewRef (array.Clone (), false);

		public static IntPtr NewArray (int [] array) => array == null ? IntPtr.Zero : Vm.NewRef (array.Clone (), false);

		/// <summary>A managed copy of a Java array; elements of bound types become their managed objects.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array) Vm.Target (array_ptr);
			if (source == null)
				return null;
			var copy = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++) {
				var value = source.GetValue (i);
				if (typeof (IJavaObject).IsAssignableFrom (element_type))
					value = Vm.GetObject (Vm.NewRef (value, false), JniHandleOwnership.TransferLocalRef, element_type);
				copy.SetValue (value, i);
			}
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (array_ptr, transfer == JniHandleOwnership.TransferGlobalRef);
			return copy;
		}

		public static void CopyArray (Array src, IntPtr dest) => Array.Copy (src, (Array) Vm.Target (dest), src.Length);

		public static void CopyArray (IntPtr src, Array dest) => Array.Copy ((Array) Vm.Target (src), dest, dest.Length);
	}
}
