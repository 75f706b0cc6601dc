/*
 * Does for ValueDescriptor what the MemoryCache invoker does: managed callers reach a Java
 * implementation's getSizeInBytes through JNI, and the static handler named in IValueDescriptor's
 * Register attribute lets Java reach a managed implementation. The result is a plain int, so no
 * returned reference has to be wrapped or freed.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	[global::Android.Runtime.RegisterAttribute ("com/facebook/imagepipeline/cache/ValueDescriptor", DoNotGenerateAcw=true)]
	internal class IValueDescriptorInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Cache.IValueDescriptor {
		IntPtr class_ref;
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/cache/ValueDescriptor");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IValueDescriptorInvoker); }
		}

		public static IValueDescriptor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IValueDescriptor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.cache.ValueDescriptor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		
		/// <summary>
		/// The class reference is per object, so getSizeInBytes resolves against the implementing
		/// class and its method ID is cached per instance.
		/// </summary>
		public IValueDescriptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (IValueDescriptorInvoker.Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getSizeInBytes_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Java reaches this through the connector string on IValueDescriptor.GetSizeInBytes; the
		/// wrapped delegate is built once and kept in the static field.
		/// </summary>
		static Delegate GetGetSizeInBytes_Ljava_lang_Object_Handler ()
		{
			if (cb_getSizeInBytes_Ljava_lang_Object_ == null)
				cb_getSizeInBytes_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetSizeInBytes_Ljava_lang_Object_);
			return cb_getSizeInBytes_Ljava_lang_Object_;
		}

		static int n_GetSizeInBytes_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Cache.IValueDescriptor __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IValueDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// An int crosses JNI by value, so unlike the object-returning callbacks nothing is
			// converted back.
			int __ret = __this.GetSizeInBytes (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getSizeInBytes_Ljava_lang_Object_;
		public unsafe int GetSizeInBytes (global::Java.Lang.Object p0)
		{
			if (id_getSizeInBytes_Ljava_lang_Object_ == IntPtr.Zero)
				id_getSizeInBytes_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getSizeInBytes", "(Ljava/lang/Object;)I");
			// The argument's local reference must outlive CallIntMethod and is freed right after
			// it, so repeated calls leave no JNI references behind.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			int __ret = JNIEnv.CallIntMethod (Handle, id_getSizeInBytes_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
