/*
 * Binds the Java CacheEventListener interface: seven callbacks that each take one cache event,
 * plus onCleared, which takes none. ICacheEventListenerInvoker forwards each managed call to a
 * Java listener. It resolves the Java method ID on first use, puts the event's handle into a
 * one-slot argument array on the stack, and calls the void method. The n_ methods handle the
 * reverse direction: when Java calls a managed listener such as EventPrinter, each wraps the
 * listener and event handles without taking ownership and calls the matching managed method. The
 * handler getters create those delegates once and keep them in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Common {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEventListener']"
	[Register ("com/facebook/cache/common/CacheEventListener", "", "Com.Facebook.Cache.Common.ICacheEventListenerInvoker")]
	public interface ICacheEventListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEventListener']/method[@name='onHit' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onHit", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnHit_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void OnHit (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEventListener']/method[@name='onMiss' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onMiss", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnMiss_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void OnMiss (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEventListener']/method[@name='onWriteAttempt' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onWriteAttempt", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void OnWriteAttempt (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEventListener']/method[@name='onWriteSuccess' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onWriteSuccess", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void OnWriteSuccess (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEventListener']/method[@name='onReadException' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onReadException", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnReadException_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void OnReadException (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEventListener']/method[@name='onWriteException' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onWriteException", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteException_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void OnWriteException (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEventListener']/method[@name='onEviction' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onEviction", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnEviction_Lcom_facebook_cache_common_CacheEvent_Handler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void OnEviction (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEventListener']/method[@name='onCleared' and count(parameter)=0]"
		[Register ("onCleared", "()V", "GetOnClearedHandler:Com.Facebook.Cache.Common.ICacheEventListenerInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		void OnCleared ();

	}

	/// <summary>
	/// DoNotGenerateAcw: the invoker only wraps a listener that already exists in Java, so no Java
	/// class is made for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/cache/common/CacheEventListener", DoNotGenerateAcw=true)]
	internal class ICacheEventListenerInvoker : global::Java.Lang.Object, ICacheEventListener {

		/// <summary>
		/// Global reference to the wrapped listener's runtime class. All eight method IDs are
		/// resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The CacheEventListener interface class, resolved once for the type and used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/cache/common/CacheEventListener");

		/// <summary>
		/// Gives the runtime the wrapped listener's class from class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICacheEventListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed object already bound to the handle, or wraps the handle anew.
		/// </summary>
		public static ICacheEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICacheEventListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor, so a handle to an object that is not a listener
		/// throws InvalidCastException before it is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.common.CacheEventListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is released exactly once: after the delete it is zeroed, so a
		/// second Dispose skips it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class comes back as a local reference valid only in this call, so a global copy is
		/// stored and the local one deleted at once.
		/// </summary>
		public ICacheEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate through which Java's onHit reaches managed code; null until first requested.
		/// </summary>
		static Delegate cb_onHit_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request with JNINativeWrapper.CreateDelegate and keeps it,
		/// so one delegate serves every registration.
		/// </summary>
		static Delegate GetOnHit_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onHit_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onHit_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnHit_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onHit_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Receives the JNI environment, the Java listener and the event, matching the
		/// Action&lt;IntPtr, IntPtr, IntPtr&gt; cast above.
		/// </summary>
		static void n_OnHit_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			// DoNotTransfer: Java keeps owning both references, which are valid only for this
			// callback, so nothing here deletes them.
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero event handle becomes null. Otherwise the event is wrapped as ICacheEvent,
			// through ICacheEventInvoker when no managed object is already bound to it.
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			__this.OnHit (cacheEvent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onHit, zero until the first call looks it up on class_ref.
		/// </summary>
		IntPtr id_onHit_Lcom_facebook_cache_common_CacheEvent_;
		public unsafe void OnHit (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			if (id_onHit_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onHit_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onHit", "(Lcom/facebook/cache/common/CacheEvent;)V");
			// One argument slot on the stack is enough for the single event; this is why the
			// method is unsafe.
			JValue* __args = stackalloc JValue [1];
			// A null event goes to Java as a zero handle, which Java sees as null. Otherwise the
			// event's own handle is passed, so the event must stay alive until the call returns.
			__args [0] = new JValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onHit_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Holds the onMiss delegate once it has been created.
		/// </summary>
		static Delegate cb_onMiss_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as for onHit: the delegate is made on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate GetOnMiss_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onMiss_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onMiss_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMiss_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onMiss_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Entry point for Java's onMiss on a managed listener; it wraps both handles without
		/// owning them.
		/// </summary>
		static void n_OnMiss_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event wrapper borrows the handle, so it remains valid only while this callback
			// runs.
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			__this.OnMiss (cacheEvent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved once per invoker instance, since it is an instance field.
		/// </summary>
		IntPtr id_onMiss_Lcom_facebook_cache_common_CacheEvent_;
		public unsafe void OnMiss (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			if (id_onMiss_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onMiss_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onMiss", "(Lcom/facebook/cache/common/CacheEvent;)V");
			// Room for the one event argument, freed when the method returns.
			JValue* __args = stackalloc JValue [1];
			// Null maps to a zero handle; any other event passes its existing handle, with no new
			// reference made.
			__args [0] = new JValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			// Calls onMiss on the Java listener with the single argument.
			JNIEnv.CallVoidMethod (Handle, id_onMiss_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Delegate for onWriteAttempt, null until first requested.
		/// </summary>
		static Delegate cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onWriteAttempt delegate once and keeps it.
		/// </summary>
		static Delegate GetOnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Runs when Java reports a write attempt to a managed listener.
		/// </summary>
		static void n_OnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			// Borrows the listener reference; Java still owns it after the call.
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapped event, or null for a zero handle, to the managed listener.
			__this.OnWriteAttempt (cacheEvent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until onWriteAttempt is first called on this invoker.
		/// </summary>
		IntPtr id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
		public unsafe void OnWriteAttempt (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			if (id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onWriteAttempt", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// The event's handle is borrowed for the call, and a null event becomes a zero handle.
			__args [0] = new JValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Delegate for onWriteSuccess, created on demand.
		/// </summary>
		static Delegate cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Built once on first request; later requests return the stored delegate.
		/// </summary>
		static Delegate GetOnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Bridges Java's onWriteSuccess to the managed implementation.
		/// </summary>
		static void n_OnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event is wrapped without ownership, so Java keeps the reference it passed.
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			__this.OnWriteSuccess (cacheEvent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onWriteSuccess; it is looked up only while it is zero.
		/// </summary>
		IntPtr id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
		public unsafe void OnWriteSuccess (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			if (id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onWriteSuccess", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes a zero handle. The event object must stay reachable until
			// CallVoidMethod returns.
			__args [0] = new JValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Delegate for onReadException, null until first requested.
		/// </summary>
		static Delegate cb_onReadException_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created, so the wrapper is built only if the handler is asked for.
		/// </summary>
		static Delegate GetOnReadException_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onReadException_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onReadException_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReadException_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onReadException_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Entry point when Java reports a read exception to a managed listener.
		/// </summary>
		static void n_OnReadException_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the event handle without taking ownership; a zero handle gives null.
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			__this.OnReadException (cacheEvent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onReadException, fetched on the first call.
		/// </summary>
		IntPtr id_onReadException_Lcom_facebook_cache_common_CacheEvent_;
		public unsafe void OnReadException (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			if (id_onReadException_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onReadException_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onReadException", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// The single argument carries the event's handle, or zero for null.
			__args [0] = new JValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onReadException_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Delegate for onWriteException, created on first request.
		/// </summary>
		static Delegate cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		/// <summary>
		/// One delegate is built and then reused for every later request.
		/// </summary>
		static Delegate GetOnWriteException_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWriteException_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Bridges Java's onWriteException to the managed listener.
		/// </summary>
		static void n_OnWriteException_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event is only borrowed: DoNotTransfer leaves its reference to Java.
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			__this.OnWriteException (cacheEvent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up against class_ref on the first onWriteException call.
		/// </summary>
		IntPtr id_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
		public unsafe void OnWriteException (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			if (id_onWriteException_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onWriteException_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onWriteException", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// A zero handle stands for a null event; otherwise the event's handle is passed as is.
			__args [0] = new JValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onWriteException_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Delegate for onEviction, null until first requested.
		/// </summary>
		static Delegate cb_onEviction_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Created once on first request and stored in the static field.
		/// </summary>
		static Delegate GetOnEviction_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onEviction_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onEviction_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEviction_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onEviction_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Runs when Java reports an eviction to a managed listener.
		/// </summary>
		static void n_OnEviction_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the evicted item's event without owning it; a zero handle gives null.
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			__this.OnEviction (cacheEvent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnEviction resolves the Java method.
		/// </summary>
		IntPtr id_onEviction_Lcom_facebook_cache_common_CacheEvent_;
		public unsafe void OnEviction (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			if (id_onEviction_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onEviction_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onEviction", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the event's handle, or zero for null, in the single argument slot.
			__args [0] = new JValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onEviction_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Delegate for onCleared, which takes no event.
		/// </summary>
		static Delegate cb_onCleared;
#pragma warning disable 0169
		/// <summary>
		/// The Action&lt;IntPtr, IntPtr&gt; shape has no event slot, matching onCleared's ()V
		/// signature.
		/// </summary>
		static Delegate GetOnClearedHandler ()
		{
			if (cb_onCleared == null)
				cb_onCleared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCleared);
			return cb_onCleared;
		}

		/// <summary>
		/// Only the listener handle arrives, since onCleared carries no event.
		/// </summary>
		static void n_OnCleared (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the listener reference; Java still owns it afterwards.
			global::Com.Facebook.Cache.Common.ICacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCleared ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCleared, resolved on first use.
		/// </summary>
		IntPtr id_onCleared;
		public unsafe void OnCleared ()
		{
			if (id_onCleared == IntPtr.Zero)
				id_onCleared = JNIEnv.GetMethodID (class_ref, "onCleared", "()V");
			// No argument array is needed: the call passes only the listener handle and the method
			// ID.
			JNIEnv.CallVoidMethod (Handle, id_onCleared);
		}

	}

}
