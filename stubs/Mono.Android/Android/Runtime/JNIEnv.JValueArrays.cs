// Stand-in for the Android runtime: the JNIEnv overloads that take the arguments as a JValue
// array, as the bindings' instance calls and constructors pass them.
using System;

namespace Android.Runtime {

	public static unsafe partial class JNIEnv {

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters) return StartCreateInstance (jclass, constructorId, p);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters) return StartCreateInstance (type, jniCtorSignature, p);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters) FinishCreateInstance (instance, jclass, constructorId, p);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters) FinishCreateInstance (instance, jniCtorSignature, p);
		}

		/// <summary>
		/// This stub gives the JValue array overloads only for Boolean, Object and Void results.
		/// Xamarin's JNIEnv has them for the other result types too, such as Int and Long; here
		/// those calls must pass a JValue pointer instead.
		/// </summary>
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms) return CallBooleanMethod (jobject, jmethod, p);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms) return CallObjectMethod (jobject, jmethod, p);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms) CallVoidMethod (jobject, jmethod, p);
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms) return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, p);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms) return CallNonvirtualObjectMethod (jobject, jclass, jmethod, p);
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms) CallNonvirtualVoidMethod (jobject, jclass, jmethod, p);
		}
	}
}
