/*
 * Binds a Java cache key class that extends SimpleCacheKey and also carries a caller context
 * object and a source Uri, read through CallerContext and SourceUri. The public constructor
 * creates the Java object over JNI. It uses the exact class's constructor, or for a managed
 * subclass lets the runtime create the subclass's Java peer. Each getter calls the Java method
 * normally for this exact type and non-virtually for subclasses. The n_ callbacks let Java reach
 * managed overrides of these properties.
 */
using System;

using Android.Runtime;
using Java.Interop;


namespace Com.Facebook.Cache.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='DebuggingCacheKey']"
	[global::Android.Runtime.Register ("com/facebook/cache/common/DebuggingCacheKey", DoNotGenerateAcw=true)]
	public class DebuggingCacheKey : global::Com.Facebook.Cache.Common.SimpleCacheKey {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/cache/common/DebuggingCacheKey", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DebuggingCacheKey); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, so no Java constructor
		/// runs.
		/// </summary>
		protected DebuggingCacheKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Object_Landroid_net_Uri_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='DebuggingCacheKey']/constructor[@name='DebuggingCacheKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='android.net.Uri']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Object;Landroid/net/Uri;)V", "")]
		public unsafe DebuggingCacheKey (string key, global::Java.Lang.Object callerContext, global::Android.Net.Uri sourceUri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The chained base call leaves Handle zero, so a nonzero handle here means a peer is
			// already attached and creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (callerContext);
				__args [2] = new JValue (sourceUri);
				// For a managed subclass, the runtime creates an instance of the subclass's own
				// Java peer type with the same signature, so Java-side calls reach the subclass's
				// overrides.
				if (GetType () != typeof (DebuggingCacheKey)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Object;Landroid/net/Uri;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Object;Landroid/net/Uri;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_Object_Landroid_net_Uri_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_Object_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Object;Landroid/net/Uri;)V");
				// Creation is split into two steps. The handle is set before FinishCreateInstance
				// runs the Java constructor, so any call the constructor makes back into managed
				// code finds this wrapper.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Object_Landroid_net_Uri_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Object_Landroid_net_Uri_, __args);
			} finally {
				// The Java string for key is freed whatever happens. KeepAlive keeps both wrapper
				// arguments reachable until the JNI call that used their handles has finished.
				JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (callerContext);
				GC.KeepAlive (sourceUri);
			}
		}

		static Delegate cb_getCallerContext;
#pragma warning disable 0169
		/// <summary>
		/// Builds once, then reuses, the delegate that the Register attribute on CallerContext
		/// names as the native handler for getCallerContext.
		/// </summary>
		static Delegate GetGetCallerContextHandler ()
		{
			if (cb_getCallerContext == null)
				cb_getCallerContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallerContext);
			return cb_getCallerContext;
		}

		/// <summary>
		/// Called from Java. It wraps the Java this without taking ownership, reads the possibly
		/// overridden CallerContext, and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetCallerContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Common.DebuggingCacheKey __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.DebuggingCacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CallerContext);
		}
#pragma warning restore 0169

		static IntPtr id_getCallerContext;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='DebuggingCacheKey']/method[@name='getCallerContext' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object CallerContext {
			[Register ("getCallerContext", "()Ljava/lang/Object;", "GetGetCallerContextHandler")]
			get {
				if (id_getCallerContext == IntPtr.Zero)
					id_getCallerContext = JNIEnv.GetMethodID (class_ref, "getCallerContext", "()Ljava/lang/Object;");
				// An exact DebuggingCacheKey makes a normal virtual call. A subclass calls the
				// Java implementation non-virtually, so a managed override that calls
				// base.CallerContext does not loop back into itself through Java. In that branch
				// the method ID is looked up again on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (Handle, id_getCallerContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCallerContext", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSourceUri;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate creation as GetGetCallerContextHandler, here for getSourceUri.
		/// </summary>
		static Delegate GetGetSourceUriHandler ()
		{
			if (cb_getSourceUri == null)
				cb_getSourceUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSourceUri);
			return cb_getSourceUri;
		}

		/// <summary>
		/// The same Java-to-managed path as n_GetCallerContext, returning the possibly overridden
		/// SourceUri as a new local reference.
		/// </summary>
		static IntPtr n_GetSourceUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Common.DebuggingCacheKey __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.DebuggingCacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SourceUri);
		}
#pragma warning restore 0169

		static IntPtr id_getSourceUri;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='DebuggingCacheKey']/method[@name='getSourceUri' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri SourceUri {
			[Register ("getSourceUri", "()Landroid/net/Uri;", "GetGetSourceUriHandler")]
			get {
				if (id_getSourceUri == IntPtr.Zero)
					id_getSourceUri = JNIEnv.GetMethodID (class_ref, "getSourceUri", "()Landroid/net/Uri;");
				// Chooses between a virtual and a non-virtual call for the same reason as in
				// CallerContext.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(JNIEnv.CallObjectMethod (Handle, id_getSourceUri), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSourceUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
