/*
 * Lets C# and Java share implementations of a Java interface that turns a CloseableImage into an
 * Android Drawable and reports whether a given image is supported. A Java object seen from C# is
 * wrapped by IDrawableFactoryInvoker. Its CreateDrawable and SupportsImageType look up the Java
 * method once against the object's runtime class, then call it through JNI. In the other
 * direction, when Java calls a managed implementation, the runtime fetches the handler named in
 * each Register attribute. That handler returns a cached delegate to an n_ method, which turns the
 * raw handles into managed objects and calls the interface method. Each invoker holds one JNI
 * global reference to its object's class from construction until Dispose.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Drawable
{
	/// <summary>
	/// <para>DrawableFactory creates Drawables from CloseableImages. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/drawable/DrawableFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/drawable/DrawableFactory", "", "Com.Facebook.Imagepipeline.Drawable.IDrawableFactoryInvoker")]
	public interface IDrawableFactory : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// createDrawable
		/// </java-name>
		[global::Android.Runtime.Register ("createDrawable", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Landroid/graphics/drawable/Drawable;", "GetCreateDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_Handler:Com.Facebook.Imagepipeline.Drawable.IDrawableFactoryInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		 global::Android.Graphics.Drawables.Drawable CreateDrawable (global::Com.Facebook.Imagepipeline.Image.CloseableImage p0);

		/// <java-name>
		/// supportsImageType
		/// </java-name>
		[global::Android.Runtime.Register ("supportsImageType", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Z", "GetSupportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_Handler:Com.Facebook.Imagepipeline.Drawable.IDrawableFactoryInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		bool SupportsImageType (global::Com.Facebook.Imagepipeline.Image.CloseableImage p0);

	}

	/// <summary>
	/// Wraps a Java object that already implements the interface; DoNotGenerateAcw means no
	/// Java-side class is produced for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/drawable/DrawableFactory", DoNotGenerateAcw=true)]
	internal class IDrawableFactoryInvoker : global::Java.Lang.Object, IDrawableFactory {

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be a subclass of
		/// the interface type. Method IDs are resolved against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Looked up once, when the type is initialized; Validate tests incoming handles against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/drawable/DrawableFactory");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDrawableFactoryInvoker); }
		}

		public static IDrawableFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns a managed wrapper for the handle; transfer says whether that wrapper takes
			// over the handle's reference.
			return global::Java.Lang.Object.GetObject<IDrawableFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the Java interface before the base
			// constructor takes it, so a wrong handle fails here with both class names in the
			// message rather than at a later method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.drawable.DrawableFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose skip DeleteGlobalRef, so
			// the same global reference is never freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDrawableFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one so it stays
			// valid beyond the current JNI frame, and the local one is deleted at once so it does
			// not occupy the thread's local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_createDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on IDrawableFactory.CreateDrawable, so
		/// renaming this method or its type breaks Java-to-managed calls; the delegate is built on
		/// first request and reused afterward.
		/// </summary>
		static Delegate GetCreateDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_Handler ()
		{
			if (cb_createDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_ == null)
				cb_createDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_);
			return cb_createDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_;
		}

		/// <summary>
		/// Runs when Java calls createDrawable on a managed implementation; both handles are
		/// wrapped with DoNotTransfer because the Java caller still owns them, and the resulting
		/// Drawable goes back as a new local reference.
		/// </summary>
		static IntPtr n_CreateDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.CloseableImage p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateDrawable (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, since class_ref is per instance; zero means it has not
		/// been looked up yet.
		/// </summary>
		IntPtr id_createDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_;
		public unsafe global::Android.Graphics.Drawables.Drawable CreateDrawable (global::Com.Facebook.Imagepipeline.Image.CloseableImage p0)
		{
			if (id_createDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_ == IntPtr.Zero)
				id_createDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_ = JNIEnv.GetMethodID (class_ref, "createDrawable", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Landroid/graphics/drawable/Drawable;");
			// The single argument is passed as a stack-allocated JValue array that lives only for
			// this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod yields a local reference; TransferLocalRef hands it to the returned
			// wrapper, so this method does not delete it.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod (Handle, id_createDrawable_Lcom_facebook_imagepipeline_image_CloseableImage_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_supportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_;
#pragma warning disable 0169
		static Delegate GetSupportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_Handler ()
		{
			if (cb_supportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_ == null)
				cb_supportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SupportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_);
			return cb_supportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_;
		}

		/// <summary>
		/// Java-to-managed entry for supportsImageType; the bool result is returned directly with
		/// no handle conversion.
		/// </summary>
		static bool n_SupportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.CloseableImage p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableImage> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsImageType (p0);
		}
#pragma warning restore 0169

		IntPtr id_supportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_;
		/// <summary>
		/// Same pattern as CreateDrawable, except the Java boolean comes back as a plain value and
		/// needs no wrapper object.
		/// </summary>
		public unsafe bool SupportsImageType (global::Com.Facebook.Imagepipeline.Image.CloseableImage p0)
		{
			if (id_supportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_ == IntPtr.Zero)
				id_supportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_ = JNIEnv.GetMethodID (class_ref, "supportsImageType", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_supportsImageType_Lcom_facebook_imagepipeline_image_CloseableImage_, __args);
		}
	}
}
