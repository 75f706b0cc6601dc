/*
 * Exposes the Java disk cache's operations to C#: reading its entry count, size, dump info and
 * readiness; inserting, looking up, probing and removing entries by key; and clearing or trimming
 * it. Each Java method is bound in three parts. A cached method ID is used by the public C# member
 * to call into Java. A static n_ function is what Java calls back into when a C# subclass
 * overrides the member, and a handler getter builds and caches the delegate for that callback.
 * Calls are virtual when the object is exactly this class and nonvirtual otherwise, so a C#
 * override that calls base never loops back into itself. The nested Params class holds three long
 * size-limit fields that are read and written directly on the Java object, and CacheStats wraps a
 * Java size-and-count tracker.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk
{
    public partial class DiskStorageCache
    {
		/// <summary>
		/// Built once by the handler getter and kept in a static field, so that the delegate handed
		/// to JNI is never collected while Java may still call it.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getCount Register attribute; the runtime calls it when it binds a C#
		/// subclass's override of Count to the Java method.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java this without taking
		/// ownership of that reference, then reads Count, which may be a subclass override.
		/// </summary>
		static long n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCount, looked up on the class reference the first time Count is read
		/// and reused after that.
		/// </summary>
		static IntPtr id_getCount;
		public virtual long Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()J", "GetGetCountHandler")]
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()J");
				// Objects of exactly this type dispatch virtually. For a C# subclass, Java's
				// virtual dispatch would route back into the subclass's override, so the Java
				// implementation is called nonvirtually instead; in that case the method ID is
				// looked up on every call, not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getCount);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCount", "()J"));
			}
		}

		static Delegate cb_getDumpInfo;
#pragma warning disable 0169
		/// <summary>
		/// Same caching as the other handler getters; the delegate signature returns IntPtr because
		/// Java expects an object reference back.
		/// </summary>
		static Delegate GetGetDumpInfoHandler ()
		{
			if (cb_getDumpInfo == null)
				cb_getDumpInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDumpInfo);
			return cb_getDumpInfo;
		}

		/// <summary>
		/// The managed result is turned into a new local reference, which Java takes over as the
		/// return value of getDumpInfo.
		/// </summary>
		static IntPtr n_GetDumpInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DumpInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getDumpInfo;
		/// <summary>
		/// The Java return type is the nested DiskDumpInfo of DiskStorage, shown in the signature
		/// as DiskStorage$DiskDumpInfo.
		/// </summary>
		public virtual global::Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo DumpInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='getDumpInfo' and count(parameter)=0]"
			[Register ("getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;", "GetGetDumpInfoHandler")]
			get {
				if (id_getDumpInfo == IntPtr.Zero)
					id_getDumpInfo = JNIEnv.GetMethodID (class_ref, "getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;");
				// The Java result is a local reference that GetObject takes over under
				// TransferLocalRef, so the wrapper releases it and it does not pile up in the
				// local reference table.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo> (JNIEnv.CallObjectMethod  (Handle, id_getDumpInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageDiskDumpInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDumpInfo", "()Lcom/facebook/cache/disk/DiskStorage$DiskDumpInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Same bridging as n_GetCount, with the ()Z result carried back to Java as a bool.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isEnabled;
		public virtual bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				// Reads the Java flag as it stands at the moment of the call; nothing here waits
				// or retries.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
			}
		}

		static Delegate cb_isIndexReady;
#pragma warning disable 0169
		static Delegate GetIsIndexReadyHandler ()
		{
			if (cb_isIndexReady == null)
				cb_isIndexReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIndexReady);
			return cb_isIndexReady;
		}

		/// <summary>
		/// Lets Java reach a C# override of IsIndexReady; the peer is found without taking over the
		/// reference Java passed in.
		/// </summary>
		static bool n_IsIndexReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIndexReady;
		}
#pragma warning restore 0169

		static IntPtr id_isIndexReady;
		public virtual bool IsIndexReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='isIndexReady' and count(parameter)=0]"
			[Register ("isIndexReady", "()Z", "GetIsIndexReadyHandler")]
			get {
				if (id_isIndexReady == IntPtr.Zero)
					id_isIndexReady = JNIEnv.GetMethodID (class_ref, "isIndexReady", "()Z");
				// Same virtual or nonvirtual split as Count: a subclass gets the Java
				// implementation directly, which prevents a base call from looping back through
				// its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isIndexReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIndexReady", "()Z"));
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Reads Size through the C# property so that a subclass override is what Java sees.
		/// </summary>
		static long n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		static IntPtr id_getSize;
		/// <summary>
		/// A long value from a separate Java getter than Count; the two are read in two Java calls,
		/// so a caller that reads both gets no promise that they match the same moment.
		/// </summary>
		public virtual long Size {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='getSize' and count(parameter)=0]"
			[Register ("getSize", "()J", "GetGetSizeHandler")]
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getSize);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()J"));
			}
		}

		static Delegate cb_awaitIndex;
#pragma warning disable 0169
		static Delegate GetAwaitIndexHandler ()
		{
			if (cb_awaitIndex == null)
				cb_awaitIndex = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AwaitIndex);
			return cb_awaitIndex;
		}

		/// <summary>
		/// Although AwaitIndex is protected, this static function lives in the same class and can
		/// call it, which is how Java reaches a subclass override.
		/// </summary>
		static void n_AwaitIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AwaitIndex ();
		}
#pragma warning restore 0169

		static IntPtr id_awaitIndex;
		/// <summary>
		/// Protected, so only this class and its subclasses can call AwaitIndex from C#; Java still
		/// reaches overrides through GetAwaitIndexHandler.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='awaitIndex' and count(parameter)=0]"
		[Register ("awaitIndex", "()V", "GetAwaitIndexHandler")]
		protected virtual void AwaitIndex ()
		{
			if (id_awaitIndex == IntPtr.Zero)
				id_awaitIndex = JNIEnv.GetMethodID (class_ref, "awaitIndex", "()V");
			// The call returns only when the Java method returns, so the calling thread is held
			// for as long as the Java method runs.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_awaitIndex);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "awaitIndex", "()V"));
		}

		static Delegate cb_clearAll;
#pragma warning disable 0169
		static Delegate GetClearAllHandler ()
		{
			if (cb_clearAll == null)
				cb_clearAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAll);
			return cb_clearAll;
		}

		/// <summary>
		/// Void callback: nothing is returned to Java, and any work happens in the possibly
		/// overridden C# ClearAll.
		/// </summary>
		static void n_ClearAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAll ();
		}
#pragma warning restore 0169

		static IntPtr id_clearAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='clearAll' and count(parameter)=0]"
		[Register ("clearAll", "()V", "GetClearAllHandler")]
		public virtual void ClearAll ()
		{
			// Takes no arguments, so no argument array or KeepAlive is needed, unlike the
			// key-based calls below.
			if (id_clearAll == IntPtr.Zero)
				id_clearAll = JNIEnv.GetMethodID (class_ref, "clearAll", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearAll);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearAll", "()V"));
		}

		static Delegate cb_clearOldEntries_J;
#pragma warning disable 0169
		static Delegate GetClearOldEntries_JHandler ()
		{
			if (cb_clearOldEntries_J == null)
				cb_clearOldEntries_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_ClearOldEntries_J);
			return cb_clearOldEntries_J;
		}

		/// <summary>
		/// The Java long arrives as a C# long with no conversion, and the C# result goes back the
		/// same way.
		/// </summary>
		static long n_ClearOldEntries_J (IntPtr jnienv, IntPtr native__this, long cacheExpirationMs)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClearOldEntries (cacheExpirationMs);
		}
#pragma warning restore 0169

		static IntPtr id_clearOldEntries_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='clearOldEntries' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("clearOldEntries", "(J)J", "GetClearOldEntries_JHandler")]
		public virtual unsafe long ClearOldEntries (long cacheExpirationMs)
		{
			// Method ID for clearOldEntries with signature (J)J: one long in, one long out.
			if (id_clearOldEntries_J == IntPtr.Zero)
				id_clearOldEntries_J = JNIEnv.GetMethodID (class_ref, "clearOldEntries", "(J)J");
			// One stack slot for the single long; a primitive's value is copied into the JValue,
			// so it needs no KeepAlive afterwards.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (cacheExpirationMs);
			// cacheExpirationMs is passed through unchanged; no range check or unit conversion is
			// made here, and the Java method's long result is returned as it is.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_clearOldEntries_J, __args);
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearOldEntries", "(J)J"), __args);
		}

		static Delegate cb_getResource_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetGetResource_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_getResource_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_getResource_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResource_Lcom_facebook_cache_common_CacheKey_);
			return cb_getResource_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Both handles arrive as raw JNI references that belong to the Java caller, so both are
		/// wrapped with DoNotTransfer and are not released here.
		/// </summary>
		static IntPtr n_GetResource_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			// Whatever GetResource returns, possibly from a subclass override, becomes a new local
			// reference owned by Java as the return value.
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetResource (key));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getResource_Lcom_facebook_cache_common_CacheKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='getResource' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
		[Register ("getResource", "(Lcom/facebook/cache/common/CacheKey;)Lcom/facebook/binaryresource/BinaryResource;", "GetGetResource_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe global::Com.Facebook.Binaryresource.IBinaryResource GetResource (global::Com.Facebook.Cache.Common.ICacheKey key)
		{
			// Method ID for getResource with a CacheKey argument; the return type in the signature
			// is BinaryResource, wrapped on the C# side as IBinaryResource.
			if (id_getResource_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_getResource_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "getResource", "(Lcom/facebook/cache/common/CacheKey;)Lcom/facebook/binaryresource/BinaryResource;");
			global::Com.Facebook.Binaryresource.IBinaryResource __ret;
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// Only the key's raw handle goes into the slot, which is why the key is kept alive
			// further down.
			__args [0] = new JValue (key);
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Binaryresource.IBinaryResource> (JNIEnv.CallObjectMethod  (Handle, id_getResource_Lcom_facebook_cache_common_CacheKey_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Binaryresource.IBinaryResource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResource", "(Lcom/facebook/cache/common/CacheKey;)Lcom/facebook/binaryresource/BinaryResource;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the key wrapper reachable until the Java call has finished.
			GC.KeepAlive (key);
			return __ret;
		}

		static Delegate cb_hasKey_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetHasKey_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_hasKey_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_hasKey_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasKey_Lcom_facebook_cache_common_CacheKey_);
			return cb_hasKey_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Turns Java's call into the C# HasKey, so a subclass override decides the answer Java
		/// receives.
		/// </summary>
		static bool n_HasKey_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasKey (key);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_hasKey_Lcom_facebook_cache_common_CacheKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='hasKey' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
		[Register ("hasKey", "(Lcom/facebook/cache/common/CacheKey;)Z", "GetHasKey_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe bool HasKey (global::Com.Facebook.Cache.Common.ICacheKey key)
		{
			// Method ID for hasKey, cached separately from hasKeySync; the two are distinct Java
			// methods with the same signature shape.
			if (id_hasKey_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_hasKey_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "hasKey", "(Lcom/facebook/cache/common/CacheKey;)Z");
			bool __ret;
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (key);
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_hasKey_Lcom_facebook_cache_common_CacheKey_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasKey", "(Lcom/facebook/cache/common/CacheKey;)Z"), __args);
			// Still needed although the result is a bool: the key's handle was in use for the
			// whole Java call.
			GC.KeepAlive (key);
			return __ret;
		}

		static Delegate cb_hasKeySync_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetHasKeySync_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_hasKeySync_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_hasKeySync_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasKeySync_Lcom_facebook_cache_common_CacheKey_);
			return cb_hasKeySync_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Mirrors n_HasKey but routes to HasKeySync, so the two can be overridden independently.
		/// </summary>
		static bool n_HasKeySync_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasKeySync (key);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_hasKeySync_Lcom_facebook_cache_common_CacheKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='hasKeySync' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
		[Register ("hasKeySync", "(Lcom/facebook/cache/common/CacheKey;)Z", "GetHasKeySync_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe bool HasKeySync (global::Com.Facebook.Cache.Common.ICacheKey key)
		{
			// Looked up by the name hasKeySync; passing the hasKey ID here would call the other
			// Java method.
			if (id_hasKeySync_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_hasKeySync_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "hasKeySync", "(Lcom/facebook/cache/common/CacheKey;)Z");
			bool __ret;
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (key);
			// Same virtual or nonvirtual choice as HasKey; the key goes in as the single argument.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_hasKeySync_Lcom_facebook_cache_common_CacheKey_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasKeySync", "(Lcom/facebook/cache/common/CacheKey;)Z"), __args);
			GC.KeepAlive (key);
			return __ret;
		}

		static Delegate cb_insert_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_cache_common_WriterCallback_;
#pragma warning disable 0169
		static Delegate GetInsert_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_cache_common_WriterCallback_Handler ()
		{
			if (cb_insert_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_cache_common_WriterCallback_ == null)
				cb_insert_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_cache_common_WriterCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Insert_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_cache_common_WriterCallback_);
			return cb_insert_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_cache_common_WriterCallback_;
		}

		/// <summary>
		/// Key and callback are both wrapped without taking ownership; the C# Insert builds the
		/// resource, which goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Insert_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_cache_common_WriterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native__callback)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.IWriterCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.IWriterCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.Insert (key, _callback));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_insert_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_cache_common_WriterCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='insert' and count(parameter)=2 and (parameter[1][@type='com.facebook.cache.common.CacheKey'] and parameter[2][@type='com.facebook.cache.common.WriterCallback'])]"
		[Register ("insert", "(Lcom/facebook/cache/common/CacheKey;Lcom/facebook/cache/common/WriterCallback;)Lcom/facebook/binaryresource/BinaryResource;", "GetInsert_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_cache_common_WriterCallback_Handler")]
		public virtual unsafe global::Com.Facebook.Binaryresource.IBinaryResource Insert (global::Com.Facebook.Cache.Common.ICacheKey key, global::Com.Facebook.Cache.Common.IWriterCallback callback)
		{
			// Method ID for the two-argument insert; the signature lists CacheKey and then
			// WriterCallback, matching the order of the argument slots.
			if (id_insert_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_cache_common_WriterCallback_ == IntPtr.Zero)
				id_insert_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_cache_common_WriterCallback_ = JNIEnv.GetMethodID (class_ref, "insert", "(Lcom/facebook/cache/common/CacheKey;Lcom/facebook/cache/common/WriterCallback;)Lcom/facebook/binaryresource/BinaryResource;");
			global::Com.Facebook.Binaryresource.IBinaryResource __ret;
			// Two slots: key first, then callback. Swapping them would pass each handle where Java
			// expects the other type.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (key);
			__args [1] = new JValue (callback);
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Binaryresource.IBinaryResource> (JNIEnv.CallObjectMethod  (Handle, id_insert_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_cache_common_WriterCallback_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Binaryresource.IBinaryResource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insert", "(Lcom/facebook/cache/common/CacheKey;Lcom/facebook/cache/common/WriterCallback;)Lcom/facebook/binaryresource/BinaryResource;"), __args), JniHandleOwnership.TransferLocalRef);
			// Both wrappers stay reachable until the Java call returns, since the argument array
			// holds only their raw handles.
			GC.KeepAlive (key);
			GC.KeepAlive (callback);
			return __ret;
		}

		static Delegate cb_probe_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetProbe_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_probe_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_probe_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Probe_Lcom_facebook_cache_common_CacheKey_);
			return cb_probe_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Routes Java's probe call to the C# Probe so that an override decides the result.
		/// </summary>
		static bool n_Probe_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Probe (key);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_probe_Lcom_facebook_cache_common_CacheKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='probe' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
		[Register ("probe", "(Lcom/facebook/cache/common/CacheKey;)Z", "GetProbe_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe bool Probe (global::Com.Facebook.Cache.Common.ICacheKey key)
		{
			if (id_probe_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_probe_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "probe", "(Lcom/facebook/cache/common/CacheKey;)Z");
			bool __ret;
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (key);
			// Same dispatch split as the other key lookups; the bool result comes straight back
			// from JNI.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_probe_Lcom_facebook_cache_common_CacheKey_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "probe", "(Lcom/facebook/cache/common/CacheKey;)Z"), __args);
			// The key's handle was in the argument array, so its wrapper is kept alive past the
			// call.
			GC.KeepAlive (key);
			return __ret;
		}

		static Delegate cb_remove_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_remove_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_remove_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Lcom_facebook_cache_common_CacheKey_);
			return cb_remove_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Void callback: the key is wrapped without ownership and handed to Remove; nothing goes
		/// back to Java.
		/// </summary>
		static void n_Remove_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			__this.Remove (key);
		}
#pragma warning restore 0169

		static IntPtr id_remove_Lcom_facebook_cache_common_CacheKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
		[Register ("remove", "(Lcom/facebook/cache/common/CacheKey;)V", "GetRemove_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe void Remove (global::Com.Facebook.Cache.Common.ICacheKey key)
		{
			if (id_remove_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_remove_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/facebook/cache/common/CacheKey;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (key);
			// No result to return, but the key still has to stay alive until this call ends, which
			// the next line ensures.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_remove_Lcom_facebook_cache_common_CacheKey_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/facebook/cache/common/CacheKey;)V"), __args);
			GC.KeepAlive (key);
		}

		static Delegate cb_trimToMinimum;
#pragma warning disable 0169
		static Delegate GetTrimToMinimumHandler ()
		{
			if (cb_trimToMinimum == null)
				cb_trimToMinimum = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrimToMinimum);
			return cb_trimToMinimum;
		}

		/// <summary>
		/// Lets Java reach a C# override of TrimToMinimum through the delegate cached above.
		/// </summary>
		static void n_TrimToMinimum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrimToMinimum ();
		}
#pragma warning restore 0169

		static IntPtr id_trimToMinimum;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='trimToMinimum' and count(parameter)=0]"
		[Register ("trimToMinimum", "()V", "GetTrimToMinimumHandler")]
		public virtual void TrimToMinimum ()
		{
			if (id_trimToMinimum == IntPtr.Zero)
				id_trimToMinimum = JNIEnv.GetMethodID (class_ref, "trimToMinimum", "()V");
			// Argument-free void call, dispatched the same way as ClearAll.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_trimToMinimum);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trimToMinimum", "()V"));
		}

		static Delegate cb_trimToNothing;
#pragma warning disable 0169
		static Delegate GetTrimToNothingHandler ()
		{
			if (cb_trimToNothing == null)
				cb_trimToNothing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrimToNothing);
			return cb_trimToNothing;
		}

		/// <summary>
		/// Lets Java reach a C# override of TrimToNothing; bridged the same way as n_TrimToMinimum.
		/// </summary>
		static void n_TrimToNothing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Cache.Disk.DiskStorageCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrimToNothing ();
		}
#pragma warning restore 0169

		static IntPtr id_trimToNothing;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']/method[@name='trimToNothing' and count(parameter)=0]"
		[Register ("trimToNothing", "()V", "GetTrimToNothingHandler")]
		public virtual void TrimToNothing ()
		{
			if (id_trimToNothing == IntPtr.Zero)
				id_trimToNothing = JNIEnv.GetMethodID (class_ref, "trimToNothing", "()V");
			// Like TrimToMinimum, with no arguments and no result; only the name of the Java
			// method differs.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_trimToNothing);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trimToNothing", "()V"));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache.Params']"
		[Register ("com/facebook/cache/disk/DiskStorageCache$Params", DoNotGenerateAcw=true)]
		public partial class Params : global::Java.Lang.Object {
			/// <summary>
			/// Field ID shared by every Params instance and by both accessors; whichever accessor
			/// runs first fills it in.
			/// </summary>
			static IntPtr mCacheSizeLimitMinimum_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache.Params']/field[@name='mCacheSizeLimitMinimum']"
			[Register ("mCacheSizeLimitMinimum")]
			public global::System.Int64 MCacheSizeLimitMinimum {
				get {
					// Field IDs come from the Params class reference, not the outer one, because
					// the field is declared on the nested Java class.
					if (mCacheSizeLimitMinimum_jfieldId == IntPtr.Zero)
						mCacheSizeLimitMinimum_jfieldId = JNIEnv.GetFieldID (class_ref, "mCacheSizeLimitMinimum", "J");
					// Reads the Java field directly, not through a Java getter, so no Java or C#
					// override can step in.
					return JNIEnv.GetLongField (Handle, mCacheSizeLimitMinimum_jfieldId);
				}
				set {
					if (mCacheSizeLimitMinimum_jfieldId == IntPtr.Zero)
						mCacheSizeLimitMinimum_jfieldId = JNIEnv.GetFieldID (class_ref, "mCacheSizeLimitMinimum", "J");
					// Writes straight into the Java object's field. No range check is made, so any
					// long, negatives included, is stored as given.
					JNIEnv.SetField (Handle, mCacheSizeLimitMinimum_jfieldId, value);
				}
			}

			static IntPtr mDefaultCacheSizeLimit_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache.Params']/field[@name='mDefaultCacheSizeLimit']"
			[Register ("mDefaultCacheSizeLimit")]
			public global::System.Int64 MDefaultCacheSizeLimit {
				get {
					if (mDefaultCacheSizeLimit_jfieldId == IntPtr.Zero)
						mDefaultCacheSizeLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mDefaultCacheSizeLimit", "J");
					// Reads the default limit field in the same direct way as the minimum limit.
					return JNIEnv.GetLongField (Handle, mDefaultCacheSizeLimit_jfieldId);
				}
				set {
					if (mDefaultCacheSizeLimit_jfieldId == IntPtr.Zero)
						mDefaultCacheSizeLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mDefaultCacheSizeLimit", "J");
					// Stored as given, with no check against the other two limits.
					JNIEnv.SetField (Handle, mDefaultCacheSizeLimit_jfieldId, value);
				}
			}

			static IntPtr mLowDiskSpaceCacheSizeLimit_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache.Params']/field[@name='mLowDiskSpaceCacheSizeLimit']"
			[Register ("mLowDiskSpaceCacheSizeLimit")]
			public global::System.Int64 MLowDiskSpaceCacheSizeLimit {
				get {
					if (mLowDiskSpaceCacheSizeLimit_jfieldId == IntPtr.Zero)
						mLowDiskSpaceCacheSizeLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mLowDiskSpaceCacheSizeLimit", "J");
					// Reads the low-disk-space limit field directly from the Java object.
					return JNIEnv.GetLongField (Handle, mLowDiskSpaceCacheSizeLimit_jfieldId);
				}
				set {
					if (mLowDiskSpaceCacheSizeLimit_jfieldId == IntPtr.Zero)
						mLowDiskSpaceCacheSizeLimit_jfieldId = JNIEnv.GetFieldID (class_ref, "mLowDiskSpaceCacheSizeLimit", "J");
					// Written with no check against the other two limits.
					JNIEnv.SetField (Handle, mLowDiskSpaceCacheSizeLimit_jfieldId, value);
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $ in the class name marks the nested Java class Params inside
					// DiskStorageCache.
					return JNIEnv.FindClass ("com/facebook/cache/disk/DiskStorageCache$Params", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DiskStorageCache.Params); }
			}

			/// <summary>
			/// Wraps an existing Java Params object; used when Java hands a Params reference to C#.
			/// </summary>
			protected Params (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID for the three-long constructor, cached after the first direct
			/// construction.
			/// </summary>
			static IntPtr id_ctor_JJJ;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache.Params']/constructor[@name='DiskStorageCache.Params' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
			[Register (".ctor", "(JJJ)V", "")]
			public unsafe Params (long cacheSizeLimitMinimum, long lowDiskSpaceCacheSizeLimit, long defaultCacheSizeLimit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when Java created the object and is activating this
				// peer, so no new Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new JValue (cacheSizeLimitMinimum);
				__args [1] = new JValue (lowDiskSpaceCacheSizeLimit);
				__args [2] = new JValue (defaultCacheSizeLimit);
				// A C# subclass of Params is created as its own Java type, resolved from GetType()
				// with the same (JJJ)V signature.
				if (GetType () != typeof (Params)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(JJJ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JJJ)V", __args);
					return;
				}

				if (id_ctor_JJJ == IntPtr.Zero)
					id_ctor_JJJ = JNIEnv.GetMethodID (class_ref, "<init>", "(JJJ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JJJ, __args),
						JniHandleOwnership.TransferLocalRef);
				// No KeepAlive follows, because the three arguments are primitives whose values
				// were copied into the slots.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JJJ, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache.CacheStats']"
		[Register ("com/facebook/cache/disk/DiskStorageCache$CacheStats", DoNotGenerateAcw=true)]
		public partial class CacheStats : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Its own class reference and cached handle, separate from those of the outer
					// class and of Params.
					return JNIEnv.FindClass ("com/facebook/cache/disk/DiskStorageCache$CacheStats", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DiskStorageCache.CacheStats); }
			}

			/// <summary>
			/// The only constructor on this class wraps an existing Java reference, so C# code gets
			/// a CacheStats from a Java object that already exists.
			/// </summary>
			protected CacheStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A separate static from the outer class's cb_getCount of the same name, because a
			/// nested class keeps its own statics.
			/// </summary>
			static Delegate cb_getCount;
#pragma warning disable 0169
			static Delegate GetGetCountHandler ()
			{
				if (cb_getCount == null)
					cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCount);
				return cb_getCount;
			}

			static long n_GetCount (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the CacheStats peer, not the outer cache, so overrides on a CacheStats
				// subclass are the ones Java reaches.
				global::Com.Facebook.Cache.Disk.DiskStorageCache.CacheStats __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache.CacheStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Count;
			}
#pragma warning restore 0169

			static IntPtr id_getCount;
			public virtual long Count {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache.CacheStats']/method[@name='getCount' and count(parameter)=0]"
				[Register ("getCount", "()J", "GetGetCountHandler")]
				get {
					// Looked up on the CacheStats class reference, so this ID belongs to
					// CacheStats.getCount and not to the cache's own getCount.
					if (id_getCount == IntPtr.Zero)
						id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()J");
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getCount);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCount", "()J"));
				}
			}

			static Delegate cb_isInitialized;
#pragma warning disable 0169
			static Delegate GetIsInitializedHandler ()
			{
				if (cb_isInitialized == null)
					cb_isInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialized);
				return cb_isInitialized;
			}

			static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Cache.Disk.DiskStorageCache.CacheStats __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache.CacheStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsInitialized;
			}
#pragma warning restore 0169

			static IntPtr id_isInitialized;
			public virtual bool IsInitialized {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache.CacheStats']/method[@name='isInitialized' and count(parameter)=0]"
				[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
				get {
					if (id_isInitialized == IntPtr.Zero)
						id_isInitialized = JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
					// Reads the Java initialized flag as it is at call time; a caller that needs
					// Size and Count to be meaningful can check it first.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isInitialized);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInitialized", "()Z"));
				}
			}

			static Delegate cb_getSize;
#pragma warning disable 0169
			static Delegate GetGetSizeHandler ()
			{
				if (cb_getSize == null)
					cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSize);
				return cb_getSize;
			}

			static long n_GetSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Cache.Disk.DiskStorageCache.CacheStats __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache.CacheStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Size;
			}
#pragma warning restore 0169

			static IntPtr id_getSize;
			public virtual long Size {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache.CacheStats']/method[@name='getSize' and count(parameter)=0]"
				[Register ("getSize", "()J", "GetGetSizeHandler")]
				get {
					if (id_getSize == IntPtr.Zero)
						id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()J");
					// The size tracked by this stats object, read from its own Java getter,
					// independent of the outer cache's Size property.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getSize);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()J"));
				}
			}

			static Delegate cb_increment_JJ;
#pragma warning disable 0169
			static Delegate GetIncrement_JJHandler ()
			{
				if (cb_increment_JJ == null)
					cb_increment_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_Increment_JJ);
				return cb_increment_JJ;
			}

			/// <summary>
			/// Receives both deltas as longs from Java and passes them in the same order to the C#
			/// Increment.
			/// </summary>
			static void n_Increment_JJ (IntPtr jnienv, IntPtr native__this, long sizeIncrement, long countIncrement)
			{
				global::Com.Facebook.Cache.Disk.DiskStorageCache.CacheStats __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache.CacheStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Increment (sizeIncrement, countIncrement);
			}
#pragma warning restore 0169

			static IntPtr id_increment_JJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache.CacheStats']/method[@name='increment' and count(parameter)=2 and (parameter[1][@type='long'] and parameter[2][@type='long'])]"
			[Register ("increment", "(JJ)V", "GetIncrement_JJHandler")]
			public virtual unsafe void Increment (long sizeIncrement, long countIncrement)
			{
				if (id_increment_JJ == IntPtr.Zero)
					id_increment_JJ = JNIEnv.GetMethodID (class_ref, "increment", "(JJ)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				// sizeIncrement goes in the first slot and countIncrement in the second; both are
				// longs, so a swap would compile and silently add to the wrong total.
				__args [0] = new JValue (sizeIncrement);
				__args [1] = new JValue (countIncrement);
				// The deltas are passed as given: negative values are not rejected here and simply
				// reach the Java method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_increment_JJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "increment", "(JJ)V"), __args);
			}

			static Delegate cb_reset;
#pragma warning disable 0169
			static Delegate GetResetHandler ()
			{
				if (cb_reset == null)
					cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
				return cb_reset;
			}

			static void n_Reset (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Cache.Disk.DiskStorageCache.CacheStats __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache.CacheStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Reset ();
			}
#pragma warning restore 0169

			static IntPtr id_reset;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache.CacheStats']/method[@name='reset' and count(parameter)=0]"
			[Register ("reset", "()V", "GetResetHandler")]
			public virtual void Reset ()
			{
				if (id_reset == IntPtr.Zero)
					id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
				// Argument-free void call with the usual dispatch split; any clearing happens in
				// the Java method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reset);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
			}

			static Delegate cb_set_JJ;
#pragma warning disable 0169
			static Delegate GetSet_JJHandler ()
			{
				if (cb_set_JJ == null)
					cb_set_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_Set_JJ);
				return cb_set_JJ;
			}

			/// <summary>
			/// Java passes absolute values here, not deltas, and they are forwarded in the same
			/// order to the C# Set.
			/// </summary>
			static void n_Set_JJ (IntPtr jnienv, IntPtr native__this, long size, long count)
			{
				global::Com.Facebook.Cache.Disk.DiskStorageCache.CacheStats __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskStorageCache.CacheStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Set (size, count);
			}
#pragma warning restore 0169

			static IntPtr id_set_JJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache.CacheStats']/method[@name='set' and count(parameter)=2 and (parameter[1][@type='long'] and parameter[2][@type='long'])]"
			[Register ("set", "(JJ)V", "GetSet_JJHandler")]
			public virtual unsafe void Set (long size, long count)
			{
				if (id_set_JJ == IntPtr.Zero)
					id_set_JJ = JNIEnv.GetMethodID (class_ref, "set", "(JJ)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				// Unlike Increment, these are absolute values: size first, then count. For
				// example, Set(2048, 3) passes 2048 and 3 through unchanged to the Java set
				// method.
				__args [0] = new JValue (size);
				__args [1] = new JValue (count);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_JJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(JJ)V"), __args);
			}

		}
	}
}
