/*
 * Exposes the Java SimpleBitmapReleaser to managed code, including a shared instance from the
 * static getInstance method and a Release call that hands one Bitmap to Java. The class reference
 * is found lazily and cached in java_class_handle, and method IDs are cached in static fields on
 * first use. The explicit IResourceReleaser.Release converts a general Java object to a Bitmap
 * before calling the typed overload, while n_Release_ lets Java call into a managed override.
 */
using System;
using Android.Runtime;
using Com.Facebook.Common.References;

namespace Com.Facebook.Imagepipeline.Bitmaps {

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/SimpleBitmapReleaser", DoNotGenerateAcw=true)]
	public class SimpleBitmapReleaser : global::Java.Lang.Object, global::Com.Facebook.Common.References.IResourceReleaser {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with the ref field resolves the class once and returns the stored
				// handle on later reads.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/SimpleBitmapReleaser", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleBitmapReleaser); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; the transfer value states who owns the
		/// reference.
		/// </summary>
		protected SimpleBitmapReleaser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static unsafe SimpleBitmapReleaser Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/facebook/imagepipeline/bitmaps/SimpleBitmapReleaser;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/facebook/imagepipeline/bitmaps/SimpleBitmapReleaser;");
				// Every read calls getInstance again, and the local reference it returns is taken
				// over by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.SimpleBitmapReleaser> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_release_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetRelease_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_release_Landroid_graphics_Bitmap_ == null)
				cb_release_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Release_Landroid_graphics_Bitmap_);
			return cb_release_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java reaches a managed override of Release through here; both handles are borrowed, not
		/// owned.
		/// </summary>
		static void n_Release_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.SimpleBitmapReleaser __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.SimpleBitmapReleaser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Release (value);
		}
#pragma warning restore 0169

		static IntPtr id_release_Landroid_graphics_Bitmap_;
		[global::Android.Runtime.Register ("release", "(Landroid/graphics/Bitmap;)V", "GetRelease_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void Release (global::Android.Graphics.Bitmap value)
		{
			if (id_release_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_release_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "release", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);

			// For an exact SimpleBitmapReleaser a normal virtual call is made. A managed subclass
			// instead gets a non-virtual call to the Java implementation, so the call does not
			// dispatch back into the subclass override and loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_release_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "(Landroid/graphics/Bitmap;)V"), __args);
			// Keeps the bitmap wrapper alive until the Java call has finished using its handle.
			GC.KeepAlive (value);
		}

		void IResourceReleaser.Release (Java.Lang.Object p0)
		{
			// The interface passes a general Java object, so it is cast to a Bitmap wrapper before
			// the typed overload runs.
			Release (global::Android.Runtime.Extensions.JavaCast<global::Android.Graphics.Bitmap> (p0));
		}
	}
}
