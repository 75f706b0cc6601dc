/*
 * Wraps a Java disk-cache configuration object and its nested Builder so C# code can read and set
 * them through JNI. Each member finds its Java method ID on first use, keeps it in a static field
 * and calls the Java method on the wrapped Handle. A caller gets a Builder from NewBuilder with a
 * Context, chains setters on it, and calls Build to get a DiskCacheConfig that wraps the Java
 * result. When the managed object is a subclass, calls go nonvirtually to this class's Java code,
 * and the cb_/n_ pairs let Java calls reach managed overrides. Object arguments are kept alive
 * until their JNI call returns, and the temporary Java string made for a directory name is deleted
 * afterwards.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']"
	[global::Android.Runtime.Register ("com/facebook/cache/disk/DiskCacheConfig", DoNotGenerateAcw=true)]
	public class DiskCacheConfig : global::Java.Lang.Object {
		
		/// <summary>
		/// Cached JNI method ID for a DiskCacheConfig getter. IntPtr.Zero means it has not been
		/// looked up yet, and the getter fills it from class_ref on first access. Each of these IDs
		/// belongs only to the Java class that class_ref names.
		/// </summary>
		static IntPtr id_getBaseDirectoryName;
		/// <summary>
		/// Method ID for getBaseDirectoryPathSupplier. It starts at zero and is filled lazily by
		/// the BaseDirectoryPathSupplier getter's virtual path.
		/// </summary>
		static IntPtr id_getBaseDirectoryPathSupplier;
		/// <summary>
		/// Method ID for getCacheErrorLogger. The CacheErrorLogger getter sets it the first time
		/// the exact-type path runs.
		/// </summary>
		static IntPtr id_getCacheErrorLogger;
		/// <summary>
		/// Method ID for getCacheEventListener. It is filled lazily and reused by the
		/// CacheEventListener getter.
		/// </summary>
		static IntPtr id_getCacheEventListener;
		/// <summary>
		/// Method ID for getContext. It is looked up with the signature that returns an
		/// android.content.Context.
		/// </summary>
		static IntPtr id_getContext;
		/// <summary>
		/// Method ID for getDefaultSizeLimit. Its signature "()J" declares a Java long result,
		/// which the getter reads with CallLongMethod.
		/// </summary>
		static IntPtr id_getDefaultSizeLimit;
		/// <summary>
		/// Method ID for getDiskTrimmableRegistry. It stays zero until the DiskTrimmableRegistry
		/// getter first runs.
		/// </summary>
		static IntPtr id_getDiskTrimmableRegistry;
		/// <summary>
		/// Method ID for getEntryEvictionComparatorSupplier. It is cached the same way as the other
		/// object-returning getters.
		/// </summary>
		static IntPtr id_getEntryEvictionComparatorSupplier;
		/// <summary>
		/// Method ID for getIndexPopulateAtStartupEnabled. Its "()Z" signature returns a Java
		/// boolean.
		/// </summary>
		static IntPtr id_getIndexPopulateAtStartupEnabled;
		/// <summary>
		/// Method ID for getLowDiskSpaceSizeLimit. It is paired with CallLongMethod because the
		/// Java method returns a long.
		/// </summary>
		static IntPtr id_getLowDiskSpaceSizeLimit;
		/// <summary>
		/// Method ID for getMinimumSizeLimit. It also returns a 64-bit Java long.
		/// </summary>
		static IntPtr id_getMinimumSizeLimit;
		/// <summary>
		/// Method ID for getVersion. Its "()I" signature returns a 32-bit Java int, read with
		/// CallIntMethod.
		/// </summary>
		static IntPtr id_getVersion;
		/// <summary>
		/// Static method ID for newBuilder(Context). It is found with GetStaticMethodID rather than
		/// GetMethodID, because the Java method is called on the class and not on an instance.
		/// </summary>
		static IntPtr id_newBuilder_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("newBuilder", "(Landroid/content/Context;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "")]
		public static unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder NewBuilder (global::Android.Content.Context context)
		{
			// Looks up the static method ID once and reuses it afterwards. The signature
			// "(Landroid/content/Context;)L...$Builder;" means one Context parameter and a Builder
			// result.
			if (id_newBuilder_Landroid_content_Context_ == IntPtr.Zero)
				id_newBuilder_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "(Landroid/content/Context;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
			// One JValue slot holds the single argument. stackalloc keeps the slot on the stack,
			// so it is valid only until this method returns.
			JValue* __args = stackalloc JValue [1];
			// The JValue stores the Java handle behind the managed Context, not the managed object
			// itself.
			__args [0] = new JValue (context);
			// The static call returns a JNI local reference. TransferLocalRef lets GetObject take
			// ownership of it and release it once the managed Builder wrapper exists.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilder_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			// After the handle has been copied into the JValue, nothing else here references
			// context. KeepAlive stops the wrapper from being collected, and its Java reference
			// from being released, before the call has finished.
			GC.KeepAlive (context);
			return __rm;
		}
		
		/// <summary>
		/// Resolves the Java class for DiskCacheConfig. FindClass stores the class handle in
		/// java_class_handle through the ref parameter, so later accesses reuse it instead of
		/// searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/cache/disk/DiskCacheConfig", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Tells the Java.Lang.Object base, and the nonvirtual branches below, which Java class
		/// this wrapper type stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Compared with GetType() in every member. Equality means the object is exactly
		/// DiskCacheConfig; anything else means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DiskCacheConfig); }
		}

		/// <summary>
		/// Class handle written by JNIEnv.FindClass inside class_ref. It is zero until the first
		/// class_ref access.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object handle. transfer says whether the wrapper takes over that
		/// reference. No public constructor appears here, so instances come from Java results such
		/// as Builder.Build.
		/// </summary>
		protected DiskCacheConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the marshaling delegate for getBaseDirectoryName. Keeping it in a static field
		/// keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getBaseDirectoryName;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on BaseDirectoryName. The runtime
		/// calls it by that name to get the callback when Java-side native methods for a subclass
		/// are registered.
		/// </summary>
		static Delegate GetGetBaseDirectoryNameHandler ()
		{
			// The delegate is created on first request and then reused.
			// JNINativeWrapper.CreateDelegate wraps n_GetBaseDirectoryName so that a managed
			// exception is passed back to Java instead of escaping through native frames.
			if (cb_getBaseDirectoryName == null)
				cb_getBaseDirectoryName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseDirectoryName);
			return cb_getBaseDirectoryName;
		}

		/// <summary>
		/// Entry point when Java invokes getBaseDirectoryName on a Java peer of a managed subclass.
		/// jnienv is the JNI environment and native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetBaseDirectoryName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the Java caller's frame, so the
			// managed lookup must not delete it.
			global::Com.Facebook.Cache.Disk.DiskCacheConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, which reaches any override, and converts the string to a
			// new Java String local reference that goes back to the Java caller.
			return JNIEnv.NewString (__this.BaseDirectoryName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getBaseDirectoryName' and count(parameter)=0]"
		public virtual unsafe string BaseDirectoryName {
			// Registers the Java name, the JNI signature "()Ljava/lang/String;" (no parameters,
			// String result) and the handler used for managed overrides.
			[Register ("getBaseDirectoryName", "()Ljava/lang/String;", "GetGetBaseDirectoryNameHandler")]
			get {
				// First access fills the cached ID, so later exact-type calls skip the lookup.
				if (id_getBaseDirectoryName == IntPtr.Zero)
					id_getBaseDirectoryName = JNIEnv.GetMethodID (class_ref, "getBaseDirectoryName", "()Ljava/lang/String;");

				// For an exact DiskCacheConfig, a normal virtual Java call is enough. For a
				// managed subclass, the call goes nonvirtually to ThresholdClass so that it runs
				// the Java implementation and does not dispatch back into the managed override,
				// which would recurse when an override calls base. The nonvirtual branch looks up
				// its method ID on every call instead of using the cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBaseDirectoryName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaseDirectoryName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Marshaling delegate for getBaseDirectoryPathSupplier, created on first request by the
		/// handler below.
		/// </summary>
		static Delegate cb_getBaseDirectoryPathSupplier;
#pragma warning disable 0169
		/// <summary>
		/// Returns the callback named in the Register attribute of BaseDirectoryPathSupplier,
		/// creating and caching it the first time.
		/// </summary>
		static Delegate GetGetBaseDirectoryPathSupplierHandler ()
		{
			if (cb_getBaseDirectoryPathSupplier == null)
				cb_getBaseDirectoryPathSupplier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseDirectoryPathSupplier);
			return cb_getBaseDirectoryPathSupplier;
		}

		/// <summary>
		/// Java-to-managed bridge for getBaseDirectoryPathSupplier. It finds the managed peer and
		/// returns its supplier as a JNI handle.
		/// </summary>
		static IntPtr n_GetBaseDirectoryPathSupplier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskCacheConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed ISupplier into a Java local reference that the
			// Java caller receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.BaseDirectoryPathSupplier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getBaseDirectoryPathSupplier' and count(parameter)=0]"
		public virtual unsafe global::Com.Facebook.Common.Internal.ISupplier BaseDirectoryPathSupplier {
			// The signature returns a Java Supplier interface, so the managed type is the
			// ISupplier binding interface.
			[Register ("getBaseDirectoryPathSupplier", "()Lcom/facebook/common/internal/Supplier;", "GetGetBaseDirectoryPathSupplierHandler")]
			get {
				// Lazy lookup of the getter ID, shared by every DiskCacheConfig instance.
				if (id_getBaseDirectoryPathSupplier == IntPtr.Zero)
					id_getBaseDirectoryPathSupplier = JNIEnv.GetMethodID (class_ref, "getBaseDirectoryPathSupplier", "()Lcom/facebook/common/internal/Supplier;");

				// GetObject<ISupplier> wraps the returned interface reference, taking ownership
				// through TransferLocalRef. The subclass branch calls nonvirtually for the same
				// recursion reason as BaseDirectoryName.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallObjectMethod (Handle, id_getBaseDirectoryPathSupplier), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaseDirectoryPathSupplier", "()Lcom/facebook/common/internal/Supplier;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getCacheErrorLogger overrides.
		/// </summary>
		static Delegate cb_getCacheErrorLogger;
#pragma warning disable 0169
		/// <summary>
		/// Resolved through the handler name in CacheErrorLogger's Register attribute, with lazy
		/// creation on first use.
		/// </summary>
		static Delegate GetGetCacheErrorLoggerHandler ()
		{
			if (cb_getCacheErrorLogger == null)
				cb_getCacheErrorLogger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCacheErrorLogger);
			return cb_getCacheErrorLogger;
		}

		/// <summary>
		/// Called from Java for a subclass peer. It wraps the receiver without taking its reference
		/// and returns the managed logger.
		/// </summary>
		static IntPtr n_GetCacheErrorLogger (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskCacheConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ICacheErrorLogger is converted into a Java local reference for the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.CacheErrorLogger);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getCacheErrorLogger' and count(parameter)=0]"
		public virtual unsafe global::Com.Facebook.Cache.Common.ICacheErrorLogger CacheErrorLogger {
			// JNI signature: no parameters, result of type
			// com/facebook/cache/common/CacheErrorLogger.
			[Register ("getCacheErrorLogger", "()Lcom/facebook/cache/common/CacheErrorLogger;", "GetGetCacheErrorLoggerHandler")]
			get {
				// The ID is found once against class_ref and reused on later exact-type calls.
				if (id_getCacheErrorLogger == IntPtr.Zero)
					id_getCacheErrorLogger = JNIEnv.GetMethodID (class_ref, "getCacheErrorLogger", "()Lcom/facebook/cache/common/CacheErrorLogger;");

				// Exact type uses CallObjectMethod. A managed subclass uses
				// CallNonvirtualObjectMethod against ThresholdClass. Both results are wrapped as
				// ICacheErrorLogger with the local reference handed over.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheErrorLogger> (JNIEnv.CallObjectMethod (Handle, id_getCacheErrorLogger), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheErrorLogger> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheErrorLogger", "()Lcom/facebook/cache/common/CacheErrorLogger;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getCacheEventListener, kept in a static field so it stays
		/// reachable.
		/// </summary>
		static Delegate cb_getCacheEventListener;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the exception-wrapping delegate for n_GetCacheEventListener.
		/// </summary>
		static Delegate GetGetCacheEventListenerHandler ()
		{
			if (cb_getCacheEventListener == null)
				cb_getCacheEventListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCacheEventListener);
			return cb_getCacheEventListener;
		}

		/// <summary>
		/// Bridge that runs when Java calls getCacheEventListener on a managed subclass's Java
		/// peer.
		/// </summary>
		static IntPtr n_GetCacheEventListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskCacheConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed listener to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CacheEventListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getCacheEventListener' and count(parameter)=0]"
		public virtual unsafe global::Com.Facebook.Cache.Common.ICacheEventListener CacheEventListener {
			// Signature "()Lcom/facebook/cache/common/CacheEventListener;" means no arguments and
			// a CacheEventListener interface result.
			[Register ("getCacheEventListener", "()Lcom/facebook/cache/common/CacheEventListener;", "GetGetCacheEventListenerHandler")]
			get {
				// One lookup per process for the virtual path, because the ID lives in a static
				// field.
				if (id_getCacheEventListener == IntPtr.Zero)
					id_getCacheEventListener = JNIEnv.GetMethodID (class_ref, "getCacheEventListener", "()Lcom/facebook/cache/common/CacheEventListener;");

				// Picks the virtual or nonvirtual JNI call from the runtime type, then wraps the
				// returned reference as ICacheEventListener.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (JNIEnv.CallObjectMethod (Handle, id_getCacheEventListener), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheEventListener", "()Lcom/facebook/cache/common/CacheEventListener;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate that lets Java reach an overridden managed Context property.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Context property's Register attribute. It creates the delegate
		/// once.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Java-side entry for getContext on a subclass peer. The receiver handle is borrowed, not
		/// owned.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskCacheConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed Context's Java object back as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getContext' and count(parameter)=0]"
		public virtual unsafe global::Android.Content.Context Context {
			// The signature declares an android.content.Context return, matching the managed
			// Android.Content.Context type.
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// The getContext ID is cached after the first exact-type access.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");

				// GetObject<Context> either reuses an existing managed peer or creates a wrapper
				// for the returned reference, and it takes ownership of the local reference in
				// both branches.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getDefaultSizeLimit. Its Func ends in long because the Java method
		/// returns a primitive.
		/// </summary>
		static Delegate cb_getDefaultSizeLimit;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request. The Func&lt;IntPtr, IntPtr, long&gt; shape
		/// matches the JNI env, the receiver and a long result.
		/// </summary>
		static Delegate GetGetDefaultSizeLimitHandler ()
		{
			if (cb_getDefaultSizeLimit == null)
				cb_getDefaultSizeLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDefaultSizeLimit);
			return cb_getDefaultSizeLimit;
		}

		/// <summary>
		/// A primitive long crosses JNI by value, so the property value is returned directly with
		/// no handle conversion.
		/// </summary>
		static long n_GetDefaultSizeLimit (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the receiver reference to find the managed peer whose property holds the
			// value.
			global::Com.Facebook.Cache.Disk.DiskCacheConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultSizeLimit;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getDefaultSizeLimit' and count(parameter)=0]"
		public virtual unsafe long DefaultSizeLimit {
			// "()J": J is the JNI code for Java long, a 64-bit value that maps to C# long.
			[Register ("getDefaultSizeLimit", "()J", "GetGetDefaultSizeLimitHandler")]
			get {
				// Lazy ID lookup. Zero in the field means not found yet.
				if (id_getDefaultSizeLimit == IntPtr.Zero)
					id_getDefaultSizeLimit = JNIEnv.GetMethodID (class_ref, "getDefaultSizeLimit", "()J");

				// CallLongMethod returns the primitive directly, so no reference ownership
				// applies. The subclass branch uses the nonvirtual variant.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getDefaultSizeLimit);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultSizeLimit", "()J"));
			}
		}

		/// <summary>
		/// Callback delegate for getDiskTrimmableRegistry overrides.
		/// </summary>
		static Delegate cb_getDiskTrimmableRegistry;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only once and returns the same instance on later requests.
		/// </summary>
		static Delegate GetGetDiskTrimmableRegistryHandler ()
		{
			if (cb_getDiskTrimmableRegistry == null)
				cb_getDiskTrimmableRegistry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiskTrimmableRegistry);
			return cb_getDiskTrimmableRegistry;
		}

		/// <summary>
		/// Bridge from Java for getDiskTrimmableRegistry on a managed subclass peer.
		/// </summary>
		static IntPtr n_GetDiskTrimmableRegistry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskCacheConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IDiskTrimmableRegistry into a Java local reference for the
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.DiskTrimmableRegistry);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getDiskTrimmableRegistry' and count(parameter)=0]"
		public virtual unsafe global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry DiskTrimmableRegistry {
			// Signature: no parameters, result of type
			// com/facebook/common/disk/DiskTrimmableRegistry.
			[Register ("getDiskTrimmableRegistry", "()Lcom/facebook/common/disk/DiskTrimmableRegistry;", "GetGetDiskTrimmableRegistryHandler")]
			get {
				// First use finds the method ID; later exact-type calls reuse it.
				if (id_getDiskTrimmableRegistry == IntPtr.Zero)
					id_getDiskTrimmableRegistry = JNIEnv.GetMethodID (class_ref, "getDiskTrimmableRegistry", "()Lcom/facebook/common/disk/DiskTrimmableRegistry;");

				// The returned interface reference is wrapped as IDiskTrimmableRegistry with its
				// local reference transferred, on either call path.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry> (JNIEnv.CallObjectMethod (Handle, id_getDiskTrimmableRegistry), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiskTrimmableRegistry", "()Lcom/facebook/common/disk/DiskTrimmableRegistry;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getEntryEvictionComparatorSupplier.
		/// </summary>
		static Delegate cb_getEntryEvictionComparatorSupplier;
#pragma warning disable 0169
		/// <summary>
		/// Lazy creation of the delegate that the runtime registers for the Java-side override.
		/// </summary>
		static Delegate GetGetEntryEvictionComparatorSupplierHandler ()
		{
			if (cb_getEntryEvictionComparatorSupplier == null)
				cb_getEntryEvictionComparatorSupplier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntryEvictionComparatorSupplier);
			return cb_getEntryEvictionComparatorSupplier;
		}

		/// <summary>
		/// Java calls this for a subclass peer. It returns the managed supplier property.
		/// </summary>
		static IntPtr n_GetEntryEvictionComparatorSupplier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskCacheConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The supplier object crosses back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.EntryEvictionComparatorSupplier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getEntryEvictionComparatorSupplier' and count(parameter)=0]"
		public virtual unsafe global::Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplier EntryEvictionComparatorSupplier {
			// The result type is the EntryEvictionComparatorSupplier Java interface, bound as
			// IEntryEvictionComparatorSupplier.
			[Register ("getEntryEvictionComparatorSupplier", "()Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;", "GetGetEntryEvictionComparatorSupplierHandler")]
			get {
				// The method ID is cached in its static field after the first lookup.
				if (id_getEntryEvictionComparatorSupplier == IntPtr.Zero)
					id_getEntryEvictionComparatorSupplier = JNIEnv.GetMethodID (class_ref, "getEntryEvictionComparatorSupplier", "()Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;");

				// The same split between exact type and subclass as the other getters, with the
				// result wrapped as the interface type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplier> (JNIEnv.CallObjectMethod (Handle, id_getEntryEvictionComparatorSupplier), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplier> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntryEvictionComparatorSupplier", "()Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getIndexPopulateAtStartupEnabled. It uses a Func ending in bool.
		/// </summary>
		static Delegate cb_getIndexPopulateAtStartupEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Creates the bool-returning delegate on first request.
		/// </summary>
		static Delegate GetGetIndexPopulateAtStartupEnabledHandler ()
		{
			if (cb_getIndexPopulateAtStartupEnabled == null)
				cb_getIndexPopulateAtStartupEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIndexPopulateAtStartupEnabled);
			return cb_getIndexPopulateAtStartupEnabled;
		}

		/// <summary>
		/// The Java boolean result is returned as a managed bool with no handle involved.
		/// </summary>
		static bool n_GetIndexPopulateAtStartupEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer from the borrowed receiver to read its flag.
			global::Com.Facebook.Cache.Disk.DiskCacheConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IndexPopulateAtStartupEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getIndexPopulateAtStartupEnabled' and count(parameter)=0]"
		public virtual unsafe bool IndexPopulateAtStartupEnabled {
			// "()Z": Z is JNI's code for Java boolean.
			[Register ("getIndexPopulateAtStartupEnabled", "()Z", "GetGetIndexPopulateAtStartupEnabledHandler")]
			get {
				// Lazy lookup of the flag getter's ID.
				if (id_getIndexPopulateAtStartupEnabled == IntPtr.Zero)
					id_getIndexPopulateAtStartupEnabled = JNIEnv.GetMethodID (class_ref, "getIndexPopulateAtStartupEnabled", "()Z");

				// CallBooleanMethod returns the value itself. The subclass branch calls the Java
				// implementation nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getIndexPopulateAtStartupEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIndexPopulateAtStartupEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for getLowDiskSpaceSizeLimit. It returns a long.
		/// </summary>
		static Delegate cb_getLowDiskSpaceSizeLimit;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once, shaped as (env, receiver) returning long.
		/// </summary>
		static Delegate GetGetLowDiskSpaceSizeLimitHandler ()
		{
			if (cb_getLowDiskSpaceSizeLimit == null)
				cb_getLowDiskSpaceSizeLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLowDiskSpaceSizeLimit);
			return cb_getLowDiskSpaceSizeLimit;
		}

		/// <summary>
		/// Returns the managed long property straight to Java.
		/// </summary>
		static long n_GetLowDiskSpaceSizeLimit (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver reference, so the wrapper lookup does not delete it.
			global::Com.Facebook.Cache.Disk.DiskCacheConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LowDiskSpaceSizeLimit;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getLowDiskSpaceSizeLimit' and count(parameter)=0]"
		public virtual unsafe long LowDiskSpaceSizeLimit {
			// Java long result ("()J"), read as a 64-bit C# long.
			[Register ("getLowDiskSpaceSizeLimit", "()J", "GetGetLowDiskSpaceSizeLimitHandler")]
			get {
				// ID cached on first use, as with the other size getters.
				if (id_getLowDiskSpaceSizeLimit == IntPtr.Zero)
					id_getLowDiskSpaceSizeLimit = JNIEnv.GetMethodID (class_ref, "getLowDiskSpaceSizeLimit", "()J");

				// The primitive call returns the value directly on either path.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getLowDiskSpaceSizeLimit);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLowDiskSpaceSizeLimit", "()J"));
			}
		}

		/// <summary>
		/// Callback delegate for getMinimumSizeLimit.
		/// </summary>
		static Delegate cb_getMinimumSizeLimit;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the long-returning delegate.
		/// </summary>
		static Delegate GetGetMinimumSizeLimitHandler ()
		{
			if (cb_getMinimumSizeLimit == null)
				cb_getMinimumSizeLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMinimumSizeLimit);
			return cb_getMinimumSizeLimit;
		}

		/// <summary>
		/// Returns the managed MinimumSizeLimit, which may be an override, to the Java caller.
		/// </summary>
		static long n_GetMinimumSizeLimit (IntPtr jnienv, IntPtr native__this)
		{
			// Receiver wrapped with DoNotTransfer because Java still owns that reference.
			global::Com.Facebook.Cache.Disk.DiskCacheConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinimumSizeLimit;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getMinimumSizeLimit' and count(parameter)=0]"
		public virtual unsafe long MinimumSizeLimit {
			// "()J" again: no arguments and a 64-bit long result.
			[Register ("getMinimumSizeLimit", "()J", "GetGetMinimumSizeLimitHandler")]
			get {
				// The first exact-type access stores the ID for later reuse.
				if (id_getMinimumSizeLimit == IntPtr.Zero)
					id_getMinimumSizeLimit = JNIEnv.GetMethodID (class_ref, "getMinimumSizeLimit", "()J");

				// CallLongMethod for an exact instance; otherwise a nonvirtual call looked up on
				// every access.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getMinimumSizeLimit);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinimumSizeLimit", "()J"));
			}
		}

		/// <summary>
		/// Callback delegate for getVersion. Its Func ends in int.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		/// <summary>
		/// Creates the int-returning delegate once.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// A 32-bit Java int is returned as a C# int with no conversion.
		/// </summary>
		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the borrowed Java receiver.
			global::Com.Facebook.Cache.Disk.DiskCacheConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Version;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']/method[@name='getVersion' and count(parameter)=0]"
		public virtual unsafe int Version {
			[Register ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				// Lazy cache of the getVersion ID.
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()I");

				// CallIntMethod yields the value directly. The subclass path calls the Java code
				// nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getVersion);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "()I"));
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']"
		[global::Android.Runtime.Register ("com/facebook/cache/disk/DiskCacheConfig$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			
			/// <summary>
			/// Builder's own method-ID cache. These IDs are looked up against Builder.class_ref,
			/// the nested Java class, and not against the outer class.
			/// </summary>
			static IntPtr id_build;
			/// <summary>
			/// ID for setBaseDirectoryName(String), the only setter here that converts a managed
			/// string into a temporary Java String.
			/// </summary>
			static IntPtr id_setBaseDirectoryName_Ljava_lang_String_;
			/// <summary>
			/// ID for setBaseDirectoryPath(File).
			/// </summary>
			static IntPtr id_setBaseDirectoryPath_Ljava_io_File_;
			/// <summary>
			/// ID for setBaseDirectoryPathSupplier(Supplier).
			/// </summary>
			static IntPtr id_setBaseDirectoryPathSupplier_Lcom_facebook_common_internal_Supplier_;
			/// <summary>
			/// ID for setCacheErrorLogger(CacheErrorLogger).
			/// </summary>
			static IntPtr id_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_;
			/// <summary>
			/// ID for setCacheEventListener(CacheEventListener).
			/// </summary>
			static IntPtr id_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_;
			/// <summary>
			/// ID for setDiskTrimmableRegistry(DiskTrimmableRegistry).
			/// </summary>
			static IntPtr id_setDiskTrimmableRegistry_Lcom_facebook_common_disk_DiskTrimmableRegistry_;
			/// <summary>
			/// ID for setEntryEvictionComparatorSupplier(EntryEvictionComparatorSupplier).
			/// </summary>
			static IntPtr id_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_;
			/// <summary>
			/// ID for setIndexPopulateAtStartupEnabled(boolean); the _Z suffix mirrors the JNI
			/// boolean code.
			/// </summary>
			static IntPtr id_setIndexPopulateAtStartupEnabled_Z;
			/// <summary>
			/// ID for setMaxCacheSize(long); _J mirrors the JNI long code.
			/// </summary>
			static IntPtr id_setMaxCacheSize_J;
			/// <summary>
			/// ID for setMaxCacheSizeOnLowDiskSpace(long).
			/// </summary>
			static IntPtr id_setMaxCacheSizeOnLowDiskSpace_J;
			/// <summary>
			/// ID for setMaxCacheSizeOnVeryLowDiskSpace(long).
			/// </summary>
			static IntPtr id_setMaxCacheSizeOnVeryLowDiskSpace_J;
			/// <summary>
			/// ID for setVersion(int); _I mirrors the JNI int code.
			/// </summary>
			static IntPtr id_setVersion_I;

			/// <summary>
			/// Callback delegate for overrides of build.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in Build's Register attribute. It creates the delegate on first
			/// request.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java entry point for build on a managed Builder subclass peer. It calls the managed
			/// Build.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The DiskCacheConfig that managed Build returns is handed to Java as a local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/facebook/cache/disk/DiskCacheConfig;", "GetBuildHandler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig Build ()
			{
				// Inside Builder, class_ref resolves to Builder.class_ref, so the ID comes from
				// the $Builder class.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/cache/disk/DiskCacheConfig;");

				// The result is wrapped as a managed DiskCacheConfig through its protected handle
				// constructor or an existing peer, with the local reference transferred.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/facebook/cache/disk/DiskCacheConfig;")), JniHandleOwnership.TransferLocalRef);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setBaseDirectoryName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBaseDirectoryName", "(Ljava/lang/String;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetBaseDirectoryName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetBaseDirectoryName (string baseDirectoryName)
			{
				// Looks up the setter ID once for the signature that takes a String and returns a
				// Builder.
				if (id_setBaseDirectoryName_Ljava_lang_String_ == IntPtr.Zero)
					id_setBaseDirectoryName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBaseDirectoryName", "(Ljava/lang/String;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
				// NewString makes a Java String local reference from the managed string. This
				// method owns that reference and must free it.
				IntPtr native_baseDirectoryName = JNIEnv.NewString (baseDirectoryName);
				// try/finally makes the local reference get deleted even if the Java call throws.
				// Without it, repeated calls could fill JNI's local reference table.
				try {
					JValue* __args = stackalloc JValue [1];
					// The argument slot holds the temporary String handle, which stays valid until
					// the finally block runs.
					__args [0] = new JValue (native_baseDirectoryName);
					global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __rm;
					// The same split between exact type and subclass as elsewhere. The result is
					// kept in __rm so the finally block can run before the method returns.
					if (GetType () == ThresholdType)
						__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBaseDirectoryName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBaseDirectoryName", "(Ljava/lang/String;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Frees the temporary Java String after the call, whichever way the method
					// leaves.
					JNIEnv.DeleteLocalRef (native_baseDirectoryName);
				}
				
			}

			/// <summary>
			/// Callback delegate for setBaseDirectoryName overrides. Its Func takes an extra IntPtr
			/// for the String argument.
			/// </summary>
			static Delegate cb_setBaseDirectoryName_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the three-argument delegate (env, receiver, String handle) on first request.
			/// </summary>
			static Delegate GetSetBaseDirectoryName_Ljava_lang_String_Handler ()
			{
				if (cb_setBaseDirectoryName_Ljava_lang_String_ == null)
					cb_setBaseDirectoryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBaseDirectoryName_Ljava_lang_String_);
				return cb_setBaseDirectoryName_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this for a managed subclass. Both reference arguments are borrowed from
			/// the Java frame.
			/// </summary>
			static IntPtr n_SetBaseDirectoryName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseDirectoryName)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString copies the Java String into a managed string. DoNotTransfer leaves the
				// caller's reference intact.
				string baseDirectoryName = JNIEnv.GetString (native_baseDirectoryName, JniHandleOwnership.DoNotTransfer);
				// Runs the managed setter, which may be overridden, and returns the resulting
				// Builder to Java as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBaseDirectoryName (baseDirectoryName));
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setBaseDirectoryPath' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
			[Register ("setBaseDirectoryPath", "(Ljava/io/File;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetBaseDirectoryPath_Ljava_io_File_Handler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetBaseDirectoryPath (global::Java.IO.File baseDirectoryPath)
			{
				// Lazy ID lookup for the setter that takes a java.io.File.
				if (id_setBaseDirectoryPath_Ljava_io_File_ == IntPtr.Zero)
					id_setBaseDirectoryPath_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "setBaseDirectoryPath", "(Ljava/io/File;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The JValue captures the File's Java handle. The managed File stays alive through
				// the KeepAlive below.
				__args [0] = new JValue (baseDirectoryPath);
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __rm;
				// The call result is kept in __rm so the argument can be kept alive until after
				// the call.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBaseDirectoryPath_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBaseDirectoryPath", "(Ljava/io/File;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps baseDirectoryPath reachable until the JNI call has returned, so its Java
				// reference is not released while in use.
				GC.KeepAlive (baseDirectoryPath);
				return __rm;
			}

			/// <summary>
			/// Callback delegate for setBaseDirectoryPath overrides.
			/// </summary>
			static Delegate cb_setBaseDirectoryPath_Ljava_io_File_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the delegate for the File-taking setter.
			/// </summary>
			static Delegate GetSetBaseDirectoryPath_Ljava_io_File_Handler ()
			{
				if (cb_setBaseDirectoryPath_Ljava_io_File_ == null)
					cb_setBaseDirectoryPath_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBaseDirectoryPath_Ljava_io_File_);
				return cb_setBaseDirectoryPath_Ljava_io_File_;
			}

			/// <summary>
			/// Entry from Java. The File argument arrives as a borrowed handle.
			/// </summary>
			static IntPtr n_SetBaseDirectoryPath_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseDirectoryPath)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps or reuses a managed File for the borrowed handle without taking ownership.
				global::Java.IO.File baseDirectoryPath = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_baseDirectoryPath, JniHandleOwnership.DoNotTransfer);
				// Returns the Builder from the managed setter as a Java local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBaseDirectoryPath (baseDirectoryPath));
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setBaseDirectoryPathSupplier' and count(parameter)=1 and parameter[1][@type='com.facebook.common.internal.Supplier']]"
			[Register ("setBaseDirectoryPathSupplier", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetBaseDirectoryPathSupplier_Lcom_facebook_common_internal_Supplier_Handler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetBaseDirectoryPathSupplier (global::Com.Facebook.Common.Internal.ISupplier baseDirectoryPathSupplier)
			{
				// The ID is looked up for the signature taking a Supplier interface and returning
				// a Builder.
				if (id_setBaseDirectoryPathSupplier_Lcom_facebook_common_internal_Supplier_ == IntPtr.Zero)
					id_setBaseDirectoryPathSupplier_Lcom_facebook_common_internal_Supplier_ = JNIEnv.GetMethodID (class_ref, "setBaseDirectoryPathSupplier", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The JValue holds the Java handle of the managed ISupplier.
				__args [0] = new JValue (baseDirectoryPathSupplier);
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __rm;
				// The virtual call for an exact Builder, otherwise a nonvirtual call whose ID is
				// found on every call.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBaseDirectoryPathSupplier_Lcom_facebook_common_internal_Supplier_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBaseDirectoryPathSupplier", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Prevents the supplier wrapper from being collected mid-call once only its raw
				// handle is in use.
				GC.KeepAlive (baseDirectoryPathSupplier);
				return __rm;
			}

			/// <summary>
			/// Callback delegate for setBaseDirectoryPathSupplier overrides.
			/// </summary>
			static Delegate cb_setBaseDirectoryPathSupplier_Lcom_facebook_common_internal_Supplier_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate on first request and caches it in the field above.
			/// </summary>
			static Delegate GetSetBaseDirectoryPathSupplier_Lcom_facebook_common_internal_Supplier_Handler ()
			{
				if (cb_setBaseDirectoryPathSupplier_Lcom_facebook_common_internal_Supplier_ == null)
					cb_setBaseDirectoryPathSupplier_Lcom_facebook_common_internal_Supplier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBaseDirectoryPathSupplier_Lcom_facebook_common_internal_Supplier_);
				return cb_setBaseDirectoryPathSupplier_Lcom_facebook_common_internal_Supplier_;
			}

			/// <summary>
			/// Bridge from Java. It maps both the receiver and the supplier argument to managed
			/// objects.
			/// </summary>
			static IntPtr n_SetBaseDirectoryPathSupplier_Lcom_facebook_common_internal_Supplier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseDirectoryPathSupplier)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The supplier handle belongs to the Java caller, so it is wrapped with
				// DoNotTransfer.
				global::Com.Facebook.Common.Internal.ISupplier baseDirectoryPathSupplier = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (native_baseDirectoryPathSupplier, JniHandleOwnership.DoNotTransfer);
				// Invokes the managed setter and converts its Builder result to a local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBaseDirectoryPathSupplier (baseDirectoryPathSupplier));
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setCacheErrorLogger' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheErrorLogger']]"
			[Register ("setCacheErrorLogger", "(Lcom/facebook/cache/common/CacheErrorLogger;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_Handler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetCacheErrorLogger (global::Com.Facebook.Cache.Common.ICacheErrorLogger cacheErrorLogger)
			{
				// Lazy method-ID lookup for setCacheErrorLogger.
				if (id_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_ == IntPtr.Zero)
					id_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_ = JNIEnv.GetMethodID (class_ref, "setCacheErrorLogger", "(Lcom/facebook/cache/common/CacheErrorLogger;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Stores the logger's Java handle as the single argument.
				__args [0] = new JValue (cacheErrorLogger);
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __rm;
				// The returned Builder reference is wrapped with ownership transferred on either
				// path.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheErrorLogger", "(Lcom/facebook/cache/common/CacheErrorLogger;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// The logger stays reachable until the Java call completes.
				GC.KeepAlive (cacheErrorLogger);
				return __rm;
			}

			/// <summary>
			/// Callback delegate for setCacheErrorLogger overrides.
			/// </summary>
			static Delegate cb_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate once, shaped as (env, receiver, logger) returning a handle.
			/// </summary>
			static Delegate GetSetCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_Handler ()
			{
				if (cb_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_ == null)
					cb_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_);
				return cb_setCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_;
			}

			/// <summary>
			/// Java-to-managed bridge for setCacheErrorLogger.
			/// </summary>
			static IntPtr n_SetCacheErrorLogger_Lcom_facebook_cache_common_CacheErrorLogger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheErrorLogger)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Borrowed logger handle wrapped as ICacheErrorLogger.
				global::Com.Facebook.Cache.Common.ICacheErrorLogger cacheErrorLogger = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheErrorLogger> (native_cacheErrorLogger, JniHandleOwnership.DoNotTransfer);
				// The managed setter's Builder result goes back to Java as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCacheErrorLogger (cacheErrorLogger));
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setCacheEventListener' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEventListener']]"
			[Register ("setCacheEventListener", "(Lcom/facebook/cache/common/CacheEventListener;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_Handler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetCacheEventListener (global::Com.Facebook.Cache.Common.ICacheEventListener cacheEventListener)
			{
				// Lazy method-ID lookup for setCacheEventListener.
				if (id_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_ == IntPtr.Zero)
					id_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_ = JNIEnv.GetMethodID (class_ref, "setCacheEventListener", "(Lcom/facebook/cache/common/CacheEventListener;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The listener's Java handle becomes the argument.
				__args [0] = new JValue (cacheEventListener);
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __rm;
				// Chooses the virtual or nonvirtual call from the runtime type and wraps the
				// Builder result.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheEventListener", "(Lcom/facebook/cache/common/CacheEventListener;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the listener wrapper alive across the JNI call.
				GC.KeepAlive (cacheEventListener);
				return __rm;
			}

			/// <summary>
			/// Callback delegate for setCacheEventListener overrides.
			/// </summary>
			static Delegate cb_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate.
			/// </summary>
			static Delegate GetSetCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_Handler ()
			{
				if (cb_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_ == null)
					cb_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_);
				return cb_setCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_;
			}

			/// <summary>
			/// Entry point when Java calls setCacheEventListener on a managed subclass peer.
			/// </summary>
			static IntPtr n_SetCacheEventListener_Lcom_facebook_cache_common_CacheEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEventListener)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the borrowed listener handle without deleting it.
				global::Com.Facebook.Cache.Common.ICacheEventListener cacheEventListener = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (native_cacheEventListener, JniHandleOwnership.DoNotTransfer);
				// Returns the managed setter's Builder as a local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCacheEventListener (cacheEventListener));
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setDiskTrimmableRegistry' and count(parameter)=1 and parameter[1][@type='com.facebook.common.disk.DiskTrimmableRegistry']]"
			[Register ("setDiskTrimmableRegistry", "(Lcom/facebook/common/disk/DiskTrimmableRegistry;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetDiskTrimmableRegistry_Lcom_facebook_common_disk_DiskTrimmableRegistry_Handler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetDiskTrimmableRegistry (global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry diskTrimmableRegistry)
			{
				// Lazy method-ID lookup for setDiskTrimmableRegistry.
				if (id_setDiskTrimmableRegistry_Lcom_facebook_common_disk_DiskTrimmableRegistry_ == IntPtr.Zero)
					id_setDiskTrimmableRegistry_Lcom_facebook_common_disk_DiskTrimmableRegistry_ = JNIEnv.GetMethodID (class_ref, "setDiskTrimmableRegistry", "(Lcom/facebook/common/disk/DiskTrimmableRegistry;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the registry's Java handle as the only argument.
				__args [0] = new JValue (diskTrimmableRegistry);
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __rm;
				// The same exact-type check as the other setters; the result is kept in __rm.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setDiskTrimmableRegistry_Lcom_facebook_common_disk_DiskTrimmableRegistry_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDiskTrimmableRegistry", "(Lcom/facebook/common/disk/DiskTrimmableRegistry;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Holds diskTrimmableRegistry reachable until the call has returned.
				GC.KeepAlive (diskTrimmableRegistry);
				return __rm;
			}

			/// <summary>
			/// Callback delegate for setDiskTrimmableRegistry overrides.
			/// </summary>
			static Delegate cb_setDiskTrimmableRegistry_Lcom_facebook_common_disk_DiskTrimmableRegistry_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate on first request.
			/// </summary>
			static Delegate GetSetDiskTrimmableRegistry_Lcom_facebook_common_disk_DiskTrimmableRegistry_Handler ()
			{
				if (cb_setDiskTrimmableRegistry_Lcom_facebook_common_disk_DiskTrimmableRegistry_ == null)
					cb_setDiskTrimmableRegistry_Lcom_facebook_common_disk_DiskTrimmableRegistry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDiskTrimmableRegistry_Lcom_facebook_common_disk_DiskTrimmableRegistry_);
				return cb_setDiskTrimmableRegistry_Lcom_facebook_common_disk_DiskTrimmableRegistry_;
			}

			/// <summary>
			/// Bridge from Java for setDiskTrimmableRegistry.
			/// </summary>
			static IntPtr n_SetDiskTrimmableRegistry_Lcom_facebook_common_disk_DiskTrimmableRegistry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_diskTrimmableRegistry)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The borrowed registry handle is wrapped as IDiskTrimmableRegistry.
				global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry diskTrimmableRegistry = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry> (native_diskTrimmableRegistry, JniHandleOwnership.DoNotTransfer);
				// Converts the managed Builder result into a Java local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDiskTrimmableRegistry (diskTrimmableRegistry));
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setEntryEvictionComparatorSupplier' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.disk.EntryEvictionComparatorSupplier']]"
			[Register ("setEntryEvictionComparatorSupplier", "(Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_Handler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetEntryEvictionComparatorSupplier (global::Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplier supplier)
			{
				// Lazy method-ID lookup for setEntryEvictionComparatorSupplier.
				if (id_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_ == IntPtr.Zero)
					id_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_ = JNIEnv.GetMethodID (class_ref, "setEntryEvictionComparatorSupplier", "(Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The supplier's Java handle goes into the argument slot.
				__args [0] = new JValue (supplier);
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __rm;
				// Wraps the returned Builder reference after a virtual or nonvirtual call.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEntryEvictionComparatorSupplier", "(Lcom/facebook/cache/disk/EntryEvictionComparatorSupplier;)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the supplier wrapper alive for the duration of the call.
				GC.KeepAlive (supplier);
				return __rm;
			}

			/// <summary>
			/// Callback delegate for setEntryEvictionComparatorSupplier overrides.
			/// </summary>
			static Delegate cb_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the delegate for this setter.
			/// </summary>
			static Delegate GetSetEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_Handler ()
			{
				if (cb_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_ == null)
					cb_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_);
				return cb_setEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_;
			}

			/// <summary>
			/// Java-side entry for the eviction-comparator setter on a subclass peer.
			/// </summary>
			static IntPtr n_SetEntryEvictionComparatorSupplier_Lcom_facebook_cache_disk_EntryEvictionComparatorSupplier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_supplier)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Borrowed supplier handle wrapped as IEntryEvictionComparatorSupplier.
				global::Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplier supplier = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IEntryEvictionComparatorSupplier> (native_supplier, JniHandleOwnership.DoNotTransfer);
				// The managed setter's Builder is returned to Java as a local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEntryEvictionComparatorSupplier (supplier));
				return __ret;
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setIndexPopulateAtStartupEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIndexPopulateAtStartupEnabled", "(Z)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetIndexPopulateAtStartupEnabled_ZHandler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetIndexPopulateAtStartupEnabled (bool indexEnabled)
			{
				// Looks up the setter ID for the "(Z)..." signature, which takes one boolean.
				if (id_setIndexPopulateAtStartupEnabled_Z == IntPtr.Zero)
					id_setIndexPopulateAtStartupEnabled_Z = JNIEnv.GetMethodID (class_ref, "setIndexPopulateAtStartupEnabled", "(Z)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The bool is stored by value in the JValue. No managed object is involved, so no
				// KeepAlive follows.
				__args [0] = new JValue (indexEnabled);
				// Returns the wrapped Builder directly, since there is no argument to keep alive
				// or free.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setIndexPopulateAtStartupEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIndexPopulateAtStartupEnabled", "(Z)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback delegate for setIndexPopulateAtStartupEnabled overrides. Its Func carries a
			/// bool argument.
			/// </summary>
			static Delegate cb_setIndexPopulateAtStartupEnabled_Z;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate shaped as (env, receiver, bool) returning a handle.
			/// </summary>
			static Delegate GetSetIndexPopulateAtStartupEnabled_ZHandler ()
			{
				if (cb_setIndexPopulateAtStartupEnabled_Z == null)
					cb_setIndexPopulateAtStartupEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetIndexPopulateAtStartupEnabled_Z);
				return cb_setIndexPopulateAtStartupEnabled_Z;
			}

			/// <summary>
			/// The boolean arrives by value from Java, so it needs no wrapping.
			/// </summary>
			static IntPtr n_SetIndexPopulateAtStartupEnabled_Z (IntPtr jnienv, IntPtr native__this, bool indexEnabled)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed setter's Builder as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetIndexPopulateAtStartupEnabled (indexEnabled));
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setMaxCacheSize' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxCacheSize", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetMaxCacheSize_JHandler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetMaxCacheSize (long maxCacheSize)
			{
				// Looks up the "(J)..." setter that takes one Java long.
				if (id_setMaxCacheSize_J == IntPtr.Zero)
					id_setMaxCacheSize_J = JNIEnv.GetMethodID (class_ref, "setMaxCacheSize", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The 64-bit value is stored by value in the argument slot.
				__args [0] = new JValue (maxCacheSize);
				// Virtual call for an exact Builder, otherwise nonvirtual, with the Builder result
				// wrapped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setMaxCacheSize_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxCacheSize", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback delegate for setMaxCacheSize overrides. Its Func carries a long argument.
			/// </summary>
			static Delegate cb_setMaxCacheSize_J;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the long-taking delegate.
			/// </summary>
			static Delegate GetSetMaxCacheSize_JHandler ()
			{
				if (cb_setMaxCacheSize_J == null)
					cb_setMaxCacheSize_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetMaxCacheSize_J);
				return cb_setMaxCacheSize_J;
			}

			/// <summary>
			/// The long argument arrives by value from the Java caller.
			/// </summary>
			static IntPtr n_SetMaxCacheSize_J (IntPtr jnienv, IntPtr native__this, long maxCacheSize)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards to the managed setter and returns its Builder as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetMaxCacheSize (maxCacheSize));
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setMaxCacheSizeOnLowDiskSpace' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxCacheSizeOnLowDiskSpace", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetMaxCacheSizeOnLowDiskSpace_JHandler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetMaxCacheSizeOnLowDiskSpace (long maxCacheSizeOnLowDiskSpace)
			{
				// Lazy ID lookup for setMaxCacheSizeOnLowDiskSpace(long).
				if (id_setMaxCacheSizeOnLowDiskSpace_J == IntPtr.Zero)
					id_setMaxCacheSizeOnLowDiskSpace_J = JNIEnv.GetMethodID (class_ref, "setMaxCacheSizeOnLowDiskSpace", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the long by value. No cleanup is needed afterwards.
				__args [0] = new JValue (maxCacheSizeOnLowDiskSpace);
				// The returned Builder reference is transferred to the managed wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setMaxCacheSizeOnLowDiskSpace_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxCacheSizeOnLowDiskSpace", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback delegate for setMaxCacheSizeOnLowDiskSpace overrides.
			/// </summary>
			static Delegate cb_setMaxCacheSizeOnLowDiskSpace_J;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate once and caches it.
			/// </summary>
			static Delegate GetSetMaxCacheSizeOnLowDiskSpace_JHandler ()
			{
				if (cb_setMaxCacheSizeOnLowDiskSpace_J == null)
					cb_setMaxCacheSizeOnLowDiskSpace_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetMaxCacheSizeOnLowDiskSpace_J);
				return cb_setMaxCacheSizeOnLowDiskSpace_J;
			}

			/// <summary>
			/// Java-side bridge that hands the long to the managed setter.
			/// </summary>
			static IntPtr n_SetMaxCacheSizeOnLowDiskSpace_J (IntPtr jnienv, IntPtr native__this, long maxCacheSizeOnLowDiskSpace)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the resulting Builder as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetMaxCacheSizeOnLowDiskSpace (maxCacheSizeOnLowDiskSpace));
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setMaxCacheSizeOnVeryLowDiskSpace' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxCacheSizeOnVeryLowDiskSpace", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetMaxCacheSizeOnVeryLowDiskSpace_JHandler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetMaxCacheSizeOnVeryLowDiskSpace (long maxCacheSizeOnVeryLowDiskSpace)
			{
				// Lazy ID lookup for setMaxCacheSizeOnVeryLowDiskSpace(long).
				if (id_setMaxCacheSizeOnVeryLowDiskSpace_J == IntPtr.Zero)
					id_setMaxCacheSizeOnVeryLowDiskSpace_J = JNIEnv.GetMethodID (class_ref, "setMaxCacheSizeOnVeryLowDiskSpace", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The long goes by value into the single JValue.
				__args [0] = new JValue (maxCacheSizeOnVeryLowDiskSpace);
				// The same exact-type and subclass split as the other size setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setMaxCacheSizeOnVeryLowDiskSpace_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxCacheSizeOnVeryLowDiskSpace", "(J)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback delegate for setMaxCacheSizeOnVeryLowDiskSpace overrides.
			/// </summary>
			static Delegate cb_setMaxCacheSizeOnVeryLowDiskSpace_J;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the delegate.
			/// </summary>
			static Delegate GetSetMaxCacheSizeOnVeryLowDiskSpace_JHandler ()
			{
				if (cb_setMaxCacheSizeOnVeryLowDiskSpace_J == null)
					cb_setMaxCacheSizeOnVeryLowDiskSpace_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetMaxCacheSizeOnVeryLowDiskSpace_J);
				return cb_setMaxCacheSizeOnVeryLowDiskSpace_J;
			}

			/// <summary>
			/// Bridge from Java. The long parameter needs no conversion.
			/// </summary>
			static IntPtr n_SetMaxCacheSizeOnVeryLowDiskSpace_J (IntPtr jnienv, IntPtr native__this, long maxCacheSizeOnVeryLowDiskSpace)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed setter's Builder result to a local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetMaxCacheSizeOnVeryLowDiskSpace (maxCacheSizeOnVeryLowDiskSpace));
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig.Builder']/method[@name='setVersion' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setVersion", "(I)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;", "GetSetVersion_IHandler")]
			public virtual unsafe global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder SetVersion (int version)
			{
				// Looks up the "(I)..." setter that takes one Java int.
				if (id_setVersion_I == IntPtr.Zero)
					id_setVersion_I = JNIEnv.GetMethodID (class_ref, "setVersion", "(I)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The 32-bit int is stored by value in the argument slot.
				__args [0] = new JValue (version);
				// Returns the wrapped Builder from whichever JNI call matches the runtime type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setVersion_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVersion", "(I)Lcom/facebook/cache/disk/DiskCacheConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback delegate for setVersion overrides. Its Func carries an int argument.
			/// </summary>
			static Delegate cb_setVersion_I;
#pragma warning disable 0169
			/// <summary>
			/// Creates the int-taking delegate on first request.
			/// </summary>
			static Delegate GetSetVersion_IHandler ()
			{
				if (cb_setVersion_I == null)
					cb_setVersion_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetVersion_I);
				return cb_setVersion_I;
			}

			/// <summary>
			/// The int arrives by value from Java.
			/// </summary>
			static IntPtr n_SetVersion_I (IntPtr jnienv, IntPtr native__this, int version)
			{
				global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the managed setVersion and returns its Builder as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetVersion (version));
			}
#pragma warning restore 0169
			
			/// <summary>
			/// Resolves the nested Java class by its binary name "DiskCacheConfig$Builder" and
			/// caches the handle in Builder's own java_class_handle, separate from the outer
			/// class's field.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/cache/disk/DiskCacheConfig$Builder", ref java_class_handle);
				}
			}
			
			/// <summary>
			/// Lets the base class and the nonvirtual calls target the $Builder Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			/// <summary>
			/// Compared with GetType() to tell an exact Builder from a managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Builder's class handle, filled by FindClass on the first access to
			/// Builder.class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Wraps an existing Java Builder handle. Builders reach managed code through
			/// NewBuilder and the setters' results, not through a public constructor.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
