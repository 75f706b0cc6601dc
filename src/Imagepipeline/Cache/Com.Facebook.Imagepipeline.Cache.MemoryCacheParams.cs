/*
 * Wraps a Java MemoryCacheParams object whose five int limits live only on the Java side. Each
 * property getter and setter reads or writes the Java field through JNI on every access, so a
 * value set here is seen at once by Java code holding the same object. Field and constructor IDs
 * are looked up on first use and kept in static fields shared by all instances. The public
 * constructor makes a new Java object, while the protected one lets the runtime wrap an existing
 * one.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/MemoryCacheParams", DoNotGenerateAcw = true)]
	public class MemoryCacheParams : global::Java.Lang.Object
	{
		/// <summary>
		/// Resolves the Java class on first use and caches it in java_class_handle; every field and
		/// constructor lookup below goes through it.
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

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; no Java constructor runs.
		/// </summary>
		protected MemoryCacheParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr maxCacheEntries_jfieldId;

		[global::Android.Runtime.Register ("maxCacheEntries")]
		public int MaxCacheEntries {
			get {
				// The field ID is fetched once and shared with the setter; "I" is the JNI
				// signature of a Java int.
				if (maxCacheEntries_jfieldId == IntPtr.Zero)
					maxCacheEntries_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheEntries", "I");
				return JNIEnv.GetIntField (Handle, maxCacheEntries_jfieldId);
			}

			set {
				if (maxCacheEntries_jfieldId == IntPtr.Zero)
					maxCacheEntries_jfieldId = JNIEnv.GetFieldID (class_ref, "maxCacheEntries", "I");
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
			// Handle is already non-zero when a Java object exists for this peer, as when Java
			// code constructed it; returning here keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments follow the Java signature (IIIII)V, not the order the properties are
			// declared: new MemoryCacheParams (100, 10, 50, 5, 20) puts 100 in maxCacheSize, 50 in
			// maxEvictionQueueSize and 20 last in maxCacheEntrySize, so swapped ints compile and
			// land in the wrong field.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (maxCacheSize);
			__args [1] = new JValue (maxCacheEntries);
			__args [2] = new JValue (maxEvictionQueueSize);
			__args [3] = new JValue (maxEvictionQueueEntries);
			__args [4] = new JValue (maxCacheEntrySize);
			// A managed subclass has its own Java class, so the instance is made from that class
			// by type, letting Java calls to overridden members reach the subclass.
			if (GetType () != typeof (MemoryCacheParams)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IIIII)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(IIIII)V", __args);
				return;
			}

			if (id_ctor_IIIII == IntPtr.Zero)
				id_ctor_IIIII = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIII)V");
			// The object is allocated and tied to this peer by SetHandle before
			// FinishCreateInstance runs its Java constructor.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIII, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIII, __args);
		}
	}
}
