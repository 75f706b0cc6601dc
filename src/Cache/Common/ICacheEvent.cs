/*
 * Binds the Java CacheEvent interface, whose getters give an event's cache key, resource id, item
 * size, cache size and cache limit. ICacheEventInvoker wraps a Java event object and reads each
 * property by calling its getter through JNI. Each getter's method ID is fetched on first read and
 * kept in a field. The n_ methods serve the opposite direction, letting Java read a managed
 * implementation. The handler getters create their delegates once and keep them in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Common {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEvent']"
	[Register ("com/facebook/cache/common/CacheEvent", "", "Com.Facebook.Cache.Common.ICacheEventInvoker")]
	public interface ICacheEvent : IJavaObject {

		/// <summary>
		/// The invoker's getter maps a null Java key to null, which is why EventPrinter reads it
		/// through ?.
		/// </summary>
		global::Com.Facebook.Cache.Common.ICacheKey CacheKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEvent']/method[@name='getCacheKey' and count(parameter)=0]"
			[Register ("getCacheKey", "()Lcom/facebook/cache/common/CacheKey;", "GetGetCacheKeyHandler:Com.Facebook.Cache.Common.ICacheEventInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

		string ResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEvent']/method[@name='getResourceId' and count(parameter)=0]"
			[Register ("getResourceId", "()Ljava/lang/String;", "GetGetResourceIdHandler:Com.Facebook.Cache.Common.ICacheEventInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

		/// <summary>
		/// This and the two sizes below are Java longs (J), so they come back as 64-bit values with
		/// no conversion.
		/// </summary>
		long ItemSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEvent']/method[@name='getItemSize' and count(parameter)=0]"
			[Register ("getItemSize", "()J", "GetGetItemSizeHandler:Com.Facebook.Cache.Common.ICacheEventInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

		long CacheSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEvent']/method[@name='getCacheSize' and count(parameter)=0]"
			[Register ("getCacheSize", "()J", "GetGetCacheSizeHandler:Com.Facebook.Cache.Common.ICacheEventInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

		long CacheLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEvent']/method[@name='getCacheLimit' and count(parameter)=0]"
			[Register ("getCacheLimit", "()J", "GetGetCacheLimitHandler:Com.Facebook.Cache.Common.ICacheEventInvoker, Naxam.FrescoImagePipelineBase.Droid")] get;
		}

	}

	/// <summary>
	/// DoNotGenerateAcw: this class only wraps Java events that already exist, so no Java class is
	/// made for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/cache/common/CacheEvent", DoNotGenerateAcw=true)]
	internal class ICacheEventInvoker : global::Java.Lang.Object, ICacheEvent {

		/// <summary>
		/// The runtime class of the wrapped event, held as a global reference. Every getter's
		/// method ID is resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The CacheEvent interface class, used only by Validate to check handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/common/CacheEvent");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICacheEventInvoker); }
		}

		/// <summary>
		/// Returns the managed object already tied to the handle, or creates a new wrapper for it.
		/// </summary>
		public static ICacheEvent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICacheEvent> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor's argument list, so a handle to a non-event throws
		/// before the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.common.CacheEvent"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a repeated Dispose from deleting the reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference lasts only for this call, so it is made global before being
		/// stored and the local one is dropped.
		/// </summary>
		public ICacheEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCacheKey;
#pragma warning disable 0169
		/// <summary>
		/// Created on the first request and kept in a static field, so all instances share one
		/// delegate.
		/// </summary>
		static Delegate GetGetCacheKeyHandler ()
		{
			if (cb_getCacheKey == null)
				cb_getCacheKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCacheKey);
			return cb_getCacheKey;
		}

		/// <summary>
		/// Runs when Java calls getCacheKey on a managed event. DoNotTransfer leaves Java owning
		/// the this-reference.
		/// </summary>
		static IntPtr n_GetCacheKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Common.ICacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the managed key, or a null handle
			// when the key is null.
			return JNIEnv.ToLocalJniHandle (__this.CacheKey);
		}
#pragma warning restore 0169

		IntPtr id_getCacheKey;
		public unsafe global::Com.Facebook.Cache.Common.ICacheKey CacheKey {
			get {
				// Zero means getCacheKey has not been resolved yet; after the first read the
				// stored ID is reused.
				if (id_getCacheKey == IntPtr.Zero)
					id_getCacheKey = JNIEnv.GetMethodID (class_ref, "getCacheKey", "()Lcom/facebook/cache/common/CacheKey;");
				// GetObject takes ownership of the returned local reference and wraps it as
				// ICacheKey; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (JNIEnv.CallObjectMethod (Handle, id_getCacheKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResourceId;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java's getResourceId call, created once and then reused.
		/// </summary>
		static Delegate GetGetResourceIdHandler ()
		{
			if (cb_getResourceId == null)
				cb_getResourceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResourceId);
			return cb_getResourceId;
		}

		static IntPtr n_GetResourceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Common.ICacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string for the caller.
			return JNIEnv.NewString (__this.ResourceId);
		}
#pragma warning restore 0169

		IntPtr id_getResourceId;
		public unsafe string ResourceId {
			get {
				// Resolved against class_ref on the first read only.
				if (id_getResourceId == IntPtr.Zero)
					id_getResourceId = JNIEnv.GetMethodID (class_ref, "getResourceId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed one and frees its local
				// reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getResourceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getItemSize;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern: the delegate is made on first request and kept.
		/// </summary>
		static Delegate GetGetItemSizeHandler ()
		{
			if (cb_getItemSize == null)
				cb_getItemSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetItemSize);
			return cb_getItemSize;
		}

		static long n_GetItemSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Common.ICacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value goes back to Java as a plain long, with no handle involved.
			return __this.ItemSize;
		}
#pragma warning restore 0169

		IntPtr id_getItemSize;
		public unsafe long ItemSize {
			get {
				// The getItemSize method ID is fetched once and stored.
				if (id_getItemSize == IntPtr.Zero)
					id_getItemSize = JNIEnv.GetMethodID (class_ref, "getItemSize", "()J");
				// CallLongMethod returns the Java long straight as a C# long.
				return JNIEnv.CallLongMethod (Handle, id_getItemSize);
			}
		}

		static Delegate cb_getCacheSize;
#pragma warning disable 0169
		/// <summary>
		/// Created once, so repeated registration reuses the same delegate.
		/// </summary>
		static Delegate GetGetCacheSizeHandler ()
		{
			if (cb_getCacheSize == null)
				cb_getCacheSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCacheSize);
			return cb_getCacheSize;
		}

		static long n_GetCacheSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Common.ICacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed implementation's cache size to Java unchanged.
			return __this.CacheSize;
		}
#pragma warning restore 0169

		IntPtr id_getCacheSize;
		public unsafe long CacheSize {
			get {
				// Looked up on the first read of CacheSize only.
				if (id_getCacheSize == IntPtr.Zero)
					id_getCacheSize = JNIEnv.GetMethodID (class_ref, "getCacheSize", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getCacheSize);
			}
		}

		static Delegate cb_getCacheLimit;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for getCacheLimit, built on the first request.
		/// </summary>
		static Delegate GetGetCacheLimitHandler ()
		{
			if (cb_getCacheLimit == null)
				cb_getCacheLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCacheLimit);
			return cb_getCacheLimit;
		}

		static long n_GetCacheLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Common.ICacheEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed limit back to Java as a long.
			return __this.CacheLimit;
		}
#pragma warning restore 0169

		IntPtr id_getCacheLimit;
		public unsafe long CacheLimit {
			get {
				// The first read resolves getCacheLimit; later reads reuse the ID.
				if (id_getCacheLimit == IntPtr.Zero)
					id_getCacheLimit = JNIEnv.GetMethodID (class_ref, "getCacheLimit", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getCacheLimit);
			}
		}

	}

}
