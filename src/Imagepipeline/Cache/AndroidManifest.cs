using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	[global::Android.Runtime.RegisterAttribute ("com/facebook/imagepipeline/cache/MemoryCache", DoNotGenerateAcw=true)]
	internal class IMemoryCacheInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Cache.IMemoryCache {
		IntPtr class_ref;
		/// <summary>
		/// Resolved once per type, on first use. It is only used to check incoming handles in
		/// Validate; method lookups use the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/cache/MemoryCache");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMemoryCacheInvoker); }
		}

		public static IMemoryCache GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.cache.MemoryCache"));
			return handle;
		}

		/// <summary>
		/// The global class reference taken in the constructor is released exactly once. Resetting
		/// it to zero keeps a second Dispose call from deleting the same reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		
		/// <summary>
		/// Validate runs before the base constructor stores the handle. A Java object that does not
		/// implement the interface therefore fails with InvalidCastException and is never wrapped.
		/// </summary>
		public IMemoryCacheInvoker (IntPtr handle, JniHandleOwnership transfer) : base (IMemoryCacheInvoker.Validate (handle), transfer)
		{
			// The runtime class of the object is promoted to a global reference so that method IDs
			// resolved against it stay valid after this call frame ends. The temporary local
			// reference is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate once and reuses it. It is only reached when Java calls
		/// a method implemented on the managed side; nothing in this class calls it directly.
		/// </summary>
		static Delegate GetCache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_Handler ()
		{
			if (cb_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ == null)
				cb_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_);
			return cb_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_;
		}

		static IntPtr n_Cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Every argument is wrapped with DoNotTransfer, because the references belong to the
			// JNI frame of the incoming call and are freed by the VM.
			global::Com.Facebook.Imagepipeline.Cache.IMemoryCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.References.CloseableReference p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.References.CloseableReference __ret = __this.Cache (p0, p1);
			// The result is returned as a new local reference, which the calling Java frame takes
			// over. A null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_;
		public unsafe global::Com.Facebook.Common.References.CloseableReference Cache (global::Java.Lang.Object p0, global::Com.Facebook.Common.References.CloseableReference p1)
		{
			// Method IDs are looked up lazily on first call and cached per instance, because they
			// are resolved against this instance's runtime class.
			if (id_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
				id_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ = JNIEnv.GetMethodID (class_ref, "cache", "(Ljava/lang/Object;Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;");
			// The key is turned into a local JNI handle that this method owns and must delete. The
			// CloseableReference argument is passed straight through JValue and needs no such
			// cleanup.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef lets the wrapper take over the local reference returned by the
			// call, so it must not be deleted here. A null Java result comes back as null.
			global::Com.Facebook.Common.References.CloseableReference __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the local JNI reference made for the key once the call returns. The result is
			// not affected, because it was already wrapped with TransferLocalRef, which hands
			// ownership of the returned local reference to the managed wrapper.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_get_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_Object_Handler ()
		{
			if (cb_get_Ljava_lang_Object_ == null)
				cb_get_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Object_);
			return cb_get_Ljava_lang_Object_;
		}

		static IntPtr n_Get_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Cache.IMemoryCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.References.CloseableReference __ret = __this.Get (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_get_Ljava_lang_Object_;
		public unsafe global::Com.Facebook.Common.References.CloseableReference Get (global::Java.Lang.Object p0)
		{
			if (id_get_Ljava_lang_Object_ == IntPtr.Zero)
				id_get_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Facebook.Common.References.CloseableReference __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}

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

		
		public IValueDescriptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (IValueDescriptorInvoker.Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getSizeInBytes_Ljava_lang_Object_;
#pragma warning disable 0169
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
			// A primitive int needs no handle conversion and is returned as is.
			int __ret = __this.GetSizeInBytes (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getSizeInBytes_Ljava_lang_Object_;
		public unsafe int GetSizeInBytes (global::Java.Lang.Object p0)
		{
			if (id_getSizeInBytes_Ljava_lang_Object_ == IntPtr.Zero)
				id_getSizeInBytes_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getSizeInBytes", "(Ljava/lang/Object;)I");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The int comes back directly by value, so only the argument's local reference needs
			// releasing.
			int __ret = JNIEnv.CallIntMethod (Handle, id_getSizeInBytes_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}


	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/MemoryCacheParams", DoNotGenerateAcw = true)]
	public class MemoryCacheParams : global::Java.Lang.Object
	{
		/// <summary>
		/// FindClass with a ref cache resolves the Java class once and stores it in
		/// java_class_handle; later reads reuse the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/MemoryCacheParams", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MemoryCacheParams); }
		}

		protected MemoryCacheParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr maxCacheEntries_jfieldId;

		[global::Android.Runtime.Register ("maxCacheEntries")]
		public int MaxCacheEntries {
			get {
				// The field ID is fetched lazily and shared by every instance, since field IDs
				// depend only on the class. Reads and writes go straight to the Java object;
				// nothing is cached on the managed side.
				if (maxCacheEntries_jfieldId == IntPtr.Zero)
					maxCacheEntries_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheEntries", "I");
				return JNIEnv.GetIntField (Handle, maxCacheEntries_jfieldId);
			}

			set {
				if (maxCacheEntries_jfieldId == IntPtr.Zero)
					maxCacheEntries_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheEntries", "I");
				// The write takes effect on the live Java object as soon as it is set. Whether the
				// cache sees changes made after it was built depends on the Java side.
				JNIEnv.SetField (Handle, maxCacheEntries_jfieldId, value);
			}
		}

		static IntPtr maxCacheEntrySize_jfieldId;

		[global::Android.Runtime.Register ("maxCacheEntrySize")]
		public int MaxCacheEntrySize {
			get {
				if (maxCacheEntrySize_jfieldId == IntPtr.Zero)
					maxCacheEntrySize_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheEntrySize", "I");
				return JNIEnv.GetIntField (Handle, maxCacheEntrySize_jfieldId);
			}

			set {
				if (maxCacheEntrySize_jfieldId == IntPtr.Zero)
					maxCacheEntrySize_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheEntrySize", "I");
				JNIEnv.SetField (Handle, maxCacheEntrySize_jfieldId, value);
			}
		}

		static IntPtr maxCacheSize_jfieldId;

		[global::Android.Runtime.Register ("maxCacheSize")]
		public int MaxCacheSize {
			get {
				if (maxCacheSize_jfieldId == IntPtr.Zero)
					maxCacheSize_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheSize", "I");
				return JNIEnv.GetIntField (Handle, maxCacheSize_jfieldId);
			}

			set {
				if (maxCacheSize_jfieldId == IntPtr.Zero)
					maxCacheSize_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheSize", "I");
				JNIEnv.SetField (Handle, maxCacheSize_jfieldId, value);
			}
		}

		static IntPtr maxEvictionQueueEntries_jfieldId;

		[global::Android.Runtime.Register ("maxEvictionQueueEntries")]
		public int MaxEvictionQueueEntries {
			get {
				if (maxEvictionQueueEntries_jfieldId == IntPtr.Zero)
					maxEvictionQueueEntries_jfieldId = JNIEnv.GetFieldID (class_ref, "maxEvictionQueueEntries", "I");
				return JNIEnv.GetIntField (Handle, maxEvictionQueueEntries_jfieldId);
			}

			set {
				if (maxEvictionQueueEntries_jfieldId == IntPtr.Zero)
					maxEvictionQueueEntries_jfieldId = JNIEnv.GetFieldID (class_ref, "maxEvictionQueueEntries", "I");
				JNIEnv.SetField (Handle, maxEvictionQueueEntries_jfieldId, value);
			}
		}

		static IntPtr maxEvictionQueueSize_jfieldId;

		[global::Android.Runtime.Register ("maxEvictionQueueSize")]
		public int MaxEvictionQueueSize {
			get {
				if (maxEvictionQueueSize_jfieldId == IntPtr.Zero)
					maxEvictionQueueSize_jfieldId = JNIEnv.GetFieldID (class_ref, "maxEvictionQueueSize", "I");
				return JNIEnv.GetIntField (Handle, maxEvictionQueueSize_jfieldId);
			}

			set {
				if (maxEvictionQueueSize_jfieldId == IntPtr.Zero)
					maxEvictionQueueSize_jfieldId = JNIEnv.GetFieldID (class_ref, "maxEvictionQueueSize", "I");
				JNIEnv.SetField (Handle, maxEvictionQueueSize_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_IIIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='MemoryCacheParams']/constructor[@name='MemoryCacheParams' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(IIIII)V", "")]
		public unsafe MemoryCacheParams (int maxCacheSize, int maxCacheEntries, int maxEvictionQueueSize, int maxEvictionQueueEntries, int maxCacheEntrySize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a subclass or the runtime has already bound a Java peer, so a
			// second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The argument order must match the Java signature (IIIII): cache size, cache entries,
			// eviction queue size, eviction queue entries, then entry size. This is not the order
			// in which the properties appear above.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (maxCacheSize);
			__args [1] = new JValue (maxCacheEntries);
			__args [2] = new JValue (maxEvictionQueueSize);
			__args [3] = new JValue (maxEvictionQueueEntries);
			__args [4] = new JValue (maxCacheEntrySize);
			// A managed subclass needs its own Java peer class, so construction goes through the
			// type-based JNI path. That lets Java calls reach managed overrides.
			if (GetType () != typeof (MemoryCacheParams)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IIIII)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(IIIII)V", __args);
				return;
			}

			// The exact type uses the Java class's own constructor, whose method ID is cached in a
			// static field after the first use.
			if (id_ctor_IIIII == IntPtr.Zero)
				id_ctor_IIIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIII)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIII, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIII, __args);
		}
	}}

namespace Com.Facebook.Imagepipeline.Animated.Factory {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/class[@name='AnimatedFactoryProvider']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/animated/factory/AnimatedFactoryProvider", DoNotGenerateAcw=true)]
	public class AnimatedFactoryProvider : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/animated/factory/AnimatedFactoryProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnimatedFactoryProvider); }
		}

		protected AnimatedFactoryProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/class[@name='AnimatedFactoryProvider']/constructor[@name='AnimatedFactoryProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AnimatedFactoryProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same split as for MemoryCacheParams: managed subclasses are created through their
			// generated Java peer, and the exact type through the cached no-argument constructor.
			if (GetType () != typeof (AnimatedFactoryProvider)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		static IntPtr id_getAnimatedFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_imagepipeline_core_ExecutorSupplier_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.animated.factory']/class[@name='AnimatedFactoryProvider']/method[@name='getAnimatedFactory' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.bitmaps.PlatformBitmapFactory'] and parameter[2][@type='com.facebook.imagepipeline.core.ExecutorSupplier'] and parameter[3][@type='com.facebook.imagepipeline.cache.CountingMemoryCache']]"
		[global::Android.Runtime.Register ("getAnimatedFactory", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;Lcom/facebook/imagepipeline/core/ExecutorSupplier;Lcom/facebook/imagepipeline/cache/CountingMemoryCache;)Lcom/facebook/imagepipeline/animated/factory/AnimatedFactory;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory GetAnimatedFactory (global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory platformBitmapFactory, global::Com.Facebook.Imagepipeline.Core.IExecutorSupplier executorSupplier, global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache backingCache)
		{
			if (id_getAnimatedFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_imagepipeline_core_ExecutorSupplier_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ == IntPtr.Zero)
				id_getAnimatedFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_imagepipeline_core_ExecutorSupplier_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ = JNIEnv.GetStaticMethodID (class_ref, "getAnimatedFactory", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;Lcom/facebook/imagepipeline/core/ExecutorSupplier;Lcom/facebook/imagepipeline/cache/CountingMemoryCache;)Lcom/facebook/imagepipeline/animated/factory/AnimatedFactory;");
			// The three managed wrappers are passed as JValues that hold their handles; no extra
			// local references are created, so none need deleting.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (platformBitmapFactory);
			__args [1] = new JValue (executorSupplier);
			__args [2] = new JValue (backingCache);
			// This is a static call on the class, so no instance handle is involved. The returned
			// reference is taken over by the IAnimatedFactory wrapper, and a null result is
			// returned as null.
			global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Animated.Factory.IAnimatedFactory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAnimatedFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Lcom_facebook_imagepipeline_core_ExecutorSupplier_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_, __args), JniHandleOwnership.TransferLocalRef);
			// These calls keep the wrappers alive until the static Java call has returned. Without
			// them the GC could finalize a wrapper and free its handle while Java is still using
			// it.
			GC.KeepAlive (platformBitmapFactory);
			GC.KeepAlive (executorSupplier);
			GC.KeepAlive (backingCache);
			return __ret;
		}

	}
}
