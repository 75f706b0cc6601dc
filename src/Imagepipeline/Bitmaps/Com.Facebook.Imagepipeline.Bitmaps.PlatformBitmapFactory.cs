/*
 * Exposes a Java bitmap factory and its nested creation-observer interface to C#, and carries
 * calls across JNI in both directions. Each public wrapper caches a Java method ID, packs its
 * arguments into a stack array of JValue and calls into Java. Creating methods then wrap the
 * returned Java object as a managed CloseableReference. Each static n_ callback, reached through
 * the handler named in its Register attribute, lets Java call a C# override by turning raw handles
 * back into managed objects. Integer arrays are copied across the boundary and copied back after
 * the call. The invoker class wraps Java objects that implement the observer interface but have no
 * managed peer.
 */
using System;
using Java.Interop;
using Java.Lang;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Bitmaps {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']"
	[Register ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory", DoNotGenerateAcw=true)]
	public abstract class PlatformBitmapFactory : Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory.BitmapCreationObserver']"
		[Register ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory$BitmapCreationObserver", "", "Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory/IBitmapCreationObserverInvoker")]
		public interface IBitmapCreationObserver : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory.BitmapCreationObserver']/method[@name='onBitmapCreated' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.Object']]"
			[Register ("onBitmapCreated", "(Landroid/graphics/Bitmap;Ljava/lang/Object;)V", "GetOnBitmapCreated_Landroid_graphics_Bitmap_Ljava_lang_Object_Handler:Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory/IBitmapCreationObserverInvoker, Naxam.FrescoImagePipelineBase.Droid")]
			void OnBitmapCreated (global::Android.Graphics.Bitmap p0, global::Java.Lang.Object p1);

		}

		/// <summary>
		/// Wraps a Java object that implements the observer interface but has no managed peer, so
		/// C# code can hold it as IBitmapCreationObserver and call OnBitmapCreated, which forwards
		/// straight to the Java method. The interface's Register attribute names this type as its
		/// invoker, and that is how the runtime finds it.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory$BitmapCreationObserver", DoNotGenerateAcw=true)]
		internal class IBitmapCreationObserverInvoker : global::Java.Lang.Object, IBitmapCreationObserver {

			/// <summary>
			/// Global reference to the Java interface class, looked up once when the type is first
			/// used. Validate tests incoming handles against it, so only objects implementing the
			/// interface are accepted.
			/// </summary>
			static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory$BitmapCreationObserver");
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. It is set in the
			/// constructor, used to resolve the method ID for OnBitmapCreated, and released and
			/// zeroed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the per-instance class reference; after Dispose has run it returns
			/// IntPtr.Zero, because Dispose clears the field.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type reported to the runtime for this wrapper; for the invoker it is its
			/// own type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IBitmapCreationObserverInvoker); }
			}

			/// <summary>
			/// Turns a raw JNI handle into an IBitmapCreationObserver, reusing a managed peer
			/// already registered for that handle when there is one. The transfer argument decides
			/// whether the result takes ownership of the reference.
			/// </summary>
			public static IBitmapCreationObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IBitmapCreationObserver> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument of the base constructor call, so the type check happens before
			/// the base class stores the handle. A handle whose object does not implement the Java
			/// interface makes construction fail with InvalidCastException, naming the actual class
			/// and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// JNIEnv.IsInstanceOf is the JNI instanceof test, so an object of any class
				// implementing the interface passes, including one that inherits the
				// implementation from a superclass.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.bitmaps.PlatformBitmapFactory.BitmapCreationObserver"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before the base class releases the object handle.
			/// Zeroing the field means a second Dispose skips DeleteGlobalRef and does not free the
			/// same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, through the base constructor argument. The body then reads the
			/// object's runtime class for later method lookups.
			/// </summary>
			public IBitmapCreationObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Handle is already set here because the base constructor has run. GetObjectClass
				// returns a local reference that is valid only inside the current JNI frame.
				IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
				// Promotes the class to a global reference so it stays valid for the life of this
				// wrapper, until Dispose deletes it.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists; deleting it
				// keeps the frame from holding an extra reference.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed onBitmapCreated entry point. It is created
			/// on the first request and reused afterwards, so the runtime receives the same
			/// delegate object each time.
			/// </summary>
			static Delegate cb_onBitmapCreated_Landroid_graphics_Bitmap_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on IBitmapCreationObserver.OnBitmapCreated together
			/// with this invoker type. The runtime finds it by that name, so renaming it breaks the
			/// link to Java.
			/// </summary>
			static Delegate GetOnBitmapCreated_Landroid_graphics_Bitmap_Ljava_lang_Object_Handler ()
			{
				// JNINativeWrapper.CreateDelegate wraps the static method for native callers. The
				// Action type lists the JNIEnv pointer, the receiver, and the two object
				// arguments, matching the n_ method below.
				if (cb_onBitmapCreated_Landroid_graphics_Bitmap_Ljava_lang_Object_ == null)
					cb_onBitmapCreated_Landroid_graphics_Bitmap_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBitmapCreated_Landroid_graphics_Bitmap_Ljava_lang_Object_);
				return cb_onBitmapCreated_Landroid_graphics_Bitmap_Ljava_lang_Object_;
			}

			/// <summary>
			/// Entry point for Java calls to onBitmapCreated on an object whose implementation is
			/// managed. The receiver is recovered from native__this, and both arguments are wrapped
			/// with DoNotTransfer because those references stay owned by the Java caller and are
			/// valid only during the call.
			/// </summary>
			static void n_OnBitmapCreated_Landroid_graphics_Bitmap_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory.IBitmapCreationObserver __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory.IBitmapCreationObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches through the interface, so whichever managed class implements the
				// observer receives the bitmap and the extra object.
				__this.OnBitmapCreated (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field, not static, because each invoker resolves the method against its own
			/// class_ref, the wrapped object's class. It is looked up on the first call and reused
			/// afterwards.
			/// </summary>
			IntPtr id_onBitmapCreated_Landroid_graphics_Bitmap_Ljava_lang_Object_;
			/// <summary>
			/// Forwards to the Java object's onBitmapCreated with a plain virtual CallVoidMethod,
			/// so the implementation in the wrapped object's class runs.
			/// </summary>
			public unsafe void OnBitmapCreated (global::Android.Graphics.Bitmap p0, global::Java.Lang.Object p1)
			{
				if (id_onBitmapCreated_Landroid_graphics_Bitmap_Ljava_lang_Object_ == IntPtr.Zero)
					id_onBitmapCreated_Landroid_graphics_Bitmap_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onBitmapCreated", "(Landroid/graphics/Bitmap;Ljava/lang/Object;)V");
				// Two JValue slots on the stack, one per Java parameter in signature order: the
				// bitmap, then the extra object. Stack memory needs no freeing and is gone when
				// the method returns.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The receiver is this wrapper's Handle, the Java object that passed Validate in
				// the constructor.
				JNIEnv.CallVoidMethod (Handle, id_onBitmapCreated_Landroid_graphics_Bitmap_Ljava_lang_Object_, __args);
			}

		}
		/// <summary>
		/// Holds the global class reference that FindClass stores on first access to class_ref. The
		/// new modifier hides the same-named inherited member, so this class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Returns the Java factory class. FindClass resolves it by its JNI name only while
		/// java_class_handle is still zero and reuses the cached handle after that. The cached
		/// method IDs in this class are resolved against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for non-virtual calls. Because it is the factory class itself, a
		/// non-virtual call runs the factory's own Java implementation rather than any override in
		/// a Java subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this value. When they are equal, the wrapper makes
		/// an ordinary virtual call. When they differ, as for a C# subclass that does not override
		/// this property, it switches to a non-virtual call on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PlatformBitmapFactory); }
		}

		/// <summary>
		/// Used when a managed wrapper is built around an existing Java object. The handle goes to
		/// the base class, and transfer states whether the wrapper now owns that reference and must
		/// release it.
		/// </summary>
		protected PlatformBitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is cached after the first lookup on
		/// the path that constructs the factory class itself.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/constructor[@name='PlatformBitmapFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PlatformBitmapFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Leaves the object as it is when it already has a Java handle, so a second Java
			// instance is not created for an object that already has one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, StartCreateInstance creates an object of the Java class that
				// stands for the managed type, so Java calls on it can reach the subclass's
				// overrides. FinishCreateInstance then completes construction with the "()V"
				// constructor.
				if (GetType () != typeof (PlatformBitmapFactory)) {
					// TransferLocalRef hands the new local reference to the wrapper, which keeps
					// its own lasting reference in its place, so the handle outlives this
					// constructor frame.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// On the path where the runtime type is the factory class itself, the constructor
				// ID is looked up once against class_ref and reused by later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step construction as above, but with an explicit class and constructor
				// ID instead of the managed type and a signature string.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed addBitmapReference override. It is built
		/// on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_addBitmapReference_Landroid_graphics_Bitmap_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of AddBitmapReference's Register attribute. A C# subclass
		/// that overrides AddBitmapReference has its Java counterpart routed here, so Java calls to
		/// addBitmapReference reach the override.
		/// </summary>
		static Delegate GetAddBitmapReference_Landroid_graphics_Bitmap_Ljava_lang_Object_Handler ()
		{
			if (cb_addBitmapReference_Landroid_graphics_Bitmap_Ljava_lang_Object_ == null)
				cb_addBitmapReference_Landroid_graphics_Bitmap_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddBitmapReference_Landroid_graphics_Bitmap_Ljava_lang_Object_);
			return cb_addBitmapReference_Landroid_graphics_Bitmap_Ljava_lang_Object_;
		}

		/// <summary>
		/// Rebuilds the managed receiver from native__this and wraps the bitmap and caller context
		/// with DoNotTransfer, since those references stay owned by the Java caller. It then calls
		/// the virtual AddBitmapReference so the C# override runs.
		/// </summary>
		static void n_AddBitmapReference_Landroid_graphics_Bitmap_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			__this.AddBitmapReference (bitmap, callerContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addBitmapReference on the factory class. It stays zero until the first
		/// call and is then reused by the virtual-call path.
		/// </summary>
		static IntPtr id_addBitmapReference_Landroid_graphics_Bitmap_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='addBitmapReference' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addBitmapReference", "(Landroid/graphics/Bitmap;Ljava/lang/Object;)V", "GetAddBitmapReference_Landroid_graphics_Bitmap_Ljava_lang_Object_Handler")]
		public virtual unsafe void AddBitmapReference (global::Android.Graphics.Bitmap bitmap, global::Java.Lang.Object callerContext)
		{
			// Resolves the method ID once and caches it. Because the lookup uses the factory
			// class, the ID names the factory's addBitmapReference, and virtual dispatch then
			// picks the implementation of the object's actual Java class.
			if (id_addBitmapReference_Landroid_graphics_Bitmap_Ljava_lang_Object_ == IntPtr.Zero)
				id_addBitmapReference_Landroid_graphics_Bitmap_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addBitmapReference", "(Landroid/graphics/Bitmap;Ljava/lang/Object;)V");
			// Two argument slots in the order of the JNI signature
			// "(Landroid/graphics/Bitmap;Ljava/lang/Object;)V", which reads as a Bitmap, then an
			// Object, with a void result.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bitmap);
			__args [1] = new JValue (callerContext);
			// For a C# subclass, a virtual call would go to its Java counterpart and straight back
			// into the managed override; if that override calls base, it would loop. The
			// non-virtual call runs the factory's Java implementation directly. The method ID for
			// that path is looked up on each call rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addBitmapReference_Landroid_graphics_Bitmap_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBitmapReference", "(Landroid/graphics/Bitmap;Ljava/lang/Object;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed createBitmap(Bitmap) override. Its Func
		/// type returns IntPtr because the result goes back to Java as a raw handle.
		/// </summary>
		static Delegate cb_createBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_createBitmap_Landroid_graphics_Bitmap_ == null)
				cb_createBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateBitmap_Landroid_graphics_Bitmap_);
			return cb_createBitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java-to-managed entry for createBitmap(Bitmap). It wraps the source without taking
		/// ownership, calls the managed CreateBitmap, and returns the result through
		/// ToLocalJniHandle, which gives Java a local reference to the returned object.
		/// </summary>
		static IntPtr n_CreateBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap source = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_source, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (source));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the one-argument createBitmap, cached after the first call.
		/// </summary>
		static IntPtr id_createBitmap_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("createBitmap", "(Landroid/graphics/Bitmap;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (global::Android.Graphics.Bitmap source)
		{
			// GetMethodID matches name and full descriptor, return type included, so the
			// descriptor string must name the CloseableReference class exactly as Java declares
			// it.
			if (id_createBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_createBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Landroid/graphics/Bitmap;)Lcom/facebook/common/references/CloseableReference;");
			// One slot holding the source bitmap's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (source);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// Both branches get back a local reference, which GetObject wraps with
			// TransferLocalRef. The managed CloseableReference then owns it, and the local
			// reference is not left behind in the JNI frame.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Landroid/graphics/Bitmap;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the cropping overload createBitmap(Bitmap, int, int, int, int). Its Func
		/// type lists the JNIEnv pointer, the receiver, the source handle, four ints, and the
		/// IntPtr result.
		/// </summary>
		static Delegate cb_createBitmap_Landroid_graphics_Bitmap_IIII;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Landroid_graphics_Bitmap_IIIIHandler ()
		{
			if (cb_createBitmap_Landroid_graphics_Bitmap_IIII == null)
				cb_createBitmap_Landroid_graphics_Bitmap_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr>) n_CreateBitmap_Landroid_graphics_Bitmap_IIII);
			return cb_createBitmap_Landroid_graphics_Bitmap_IIII;
		}

		/// <summary>
		/// The four ints arrive as plain values and are passed on unchanged; only the source bitmap
		/// and the receiver need wrapping.
		/// </summary>
		static IntPtr n_CreateBitmap_Landroid_graphics_Bitmap_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int x, int y, int width, int height)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap source = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_source, JniHandleOwnership.DoNotTransfer);
			// The override's CloseableReference goes back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (source, x, y, width, height));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the five-parameter createBitmap. The "IIII" in its JNI signature is the
		/// four ints x, y, width and height, in that order.
		/// </summary>
		static IntPtr id_createBitmap_Landroid_graphics_Bitmap_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=5 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("createBitmap", "(Landroid/graphics/Bitmap;IIII)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_Landroid_graphics_Bitmap_IIIIHandler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (global::Android.Graphics.Bitmap source, int x, int y, int width, int height)
		{
			// Cached on the first call. This field is separate from the one-argument overload's
			// field because each overload has its own descriptor and therefore its own ID.
			if (id_createBitmap_Landroid_graphics_Bitmap_IIII == IntPtr.Zero)
				id_createBitmap_Landroid_graphics_Bitmap_IIII = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Landroid/graphics/Bitmap;IIII)Lcom/facebook/common/references/CloseableReference;");
			// Slot order must follow the signature: source at 0, then x, y, width and height at 1
			// to 4. Swapping two ints would still compile but would reach Java with the values
			// exchanged.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (source);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (width);
			__args [4] = new JValue (height);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// Same dispatch rule as the other wrappers. The returned local reference becomes a
			// managed CloseableReference that owns it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_Landroid_graphics_Bitmap_IIII, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Landroid/graphics/Bitmap;IIII)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the overload that also takes a Matrix and a filter flag. The bool in its
		/// Func type carries the JNI boolean, written Z in the signature.
		/// </summary>
		static Delegate cb_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_Z;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZHandler ()
		{
			if (cb_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_Z == null)
				cb_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr, bool, IntPtr>) n_CreateBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_Z);
			return cb_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_Z;
		}

		/// <summary>
		/// Wraps source and matrix with DoNotTransfer. Filter and the four ints arrive as plain
		/// values.
		/// </summary>
		static IntPtr n_CreateBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int x, int y, int width, int height, IntPtr native_matrix, bool filter)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap source = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_source, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix matrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrix, JniHandleOwnership.DoNotTransfer);
			// Passes all seven values to the managed override in declaration order and returns its
			// result to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (source, x, y, width, height, matrix, filter));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the seven-parameter createBitmap. The signature
		/// "(Landroid/graphics/Bitmap;IIIILandroid/graphics/Matrix;Z)" reads as Bitmap, four ints,
		/// Matrix, boolean.
		/// </summary>
		static IntPtr id_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=7 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='android.graphics.Matrix'] and parameter[7][@type='boolean']]"
		[Register ("createBitmap", "(Landroid/graphics/Bitmap;IIIILandroid/graphics/Matrix;Z)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZHandler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (global::Android.Graphics.Bitmap source, int x, int y, int width, int height, global::Android.Graphics.Matrix matrix, bool filter)
		{
			if (id_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_Z == IntPtr.Zero)
				id_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_Z = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Landroid/graphics/Bitmap;IIIILandroid/graphics/Matrix;Z)Lcom/facebook/common/references/CloseableReference;");
			// Seven slots: source, x, y, width, height, matrix, filter. The JValue built from a
			// bool stores the flag as a JNI boolean.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (source);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (width);
			__args [4] = new JValue (height);
			__args [5] = new JValue (matrix);
			__args [6] = new JValue (filter);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// A C# subclass takes the non-virtual branch, so a base call from its override runs
			// the Java implementation instead of recursing.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Landroid/graphics/Bitmap;IIIILandroid/graphics/Matrix;Z)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the eight-parameter overload, which adds a caller context after the filter
		/// flag.
		/// </summary>
		static Delegate cb_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZLjava_lang_Object_Handler ()
		{
			if (cb_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZLjava_lang_Object_ == null)
				cb_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr, bool, IntPtr, IntPtr>) n_CreateBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZLjava_lang_Object_);
			return cb_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZLjava_lang_Object_;
		}

		/// <summary>
		/// The caller context can be any Java object. It is wrapped as Java.Lang.Object with
		/// DoNotTransfer and passed to the override unchanged.
		/// </summary>
		static IntPtr n_CreateBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int x, int y, int width, int height, IntPtr native_matrix, bool filter, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap source = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_source, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix matrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrix, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			// All eight arguments are passed to the managed override, and its CloseableReference
			// goes back as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (source, x, y, width, height, matrix, filter, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for createBitmap with matrix, filter and caller context. The trailing
		/// "Ljava/lang/Object;" before the closing parenthesis is the caller context.
		/// </summary>
		static IntPtr id_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=8 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='android.graphics.Matrix'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.Object']]"
		[Register ("createBitmap", "(Landroid/graphics/Bitmap;IIIILandroid/graphics/Matrix;ZLjava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZLjava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (global::Android.Graphics.Bitmap source, int x, int y, int width, int height, global::Android.Graphics.Matrix matrix, bool filter, global::Java.Lang.Object callerContext)
		{
			if (id_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZLjava_lang_Object_ == IntPtr.Zero)
				id_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Landroid/graphics/Bitmap;IIIILandroid/graphics/Matrix;ZLjava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			// Eight slots, with callerContext last at index 7, matching its position in the
			// signature.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (source);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (width);
			__args [4] = new JValue (height);
			__args [5] = new JValue (matrix);
			__args [6] = new JValue (filter);
			__args [7] = new JValue (callerContext);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// Dispatch and ownership of the result follow the same pattern as the shorter
			// overloads.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_Landroid_graphics_Bitmap_IIIILandroid_graphics_Matrix_ZLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Landroid/graphics/Bitmap;IIIILandroid/graphics/Matrix;ZLjava/lang/Object;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for createBitmap(Bitmap, int, int, int, int, Object), the cropping overload
		/// with a caller context and no matrix.
		/// </summary>
		static Delegate cb_createBitmap_Landroid_graphics_Bitmap_IIIILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Landroid_graphics_Bitmap_IIIILjava_lang_Object_Handler ()
		{
			if (cb_createBitmap_Landroid_graphics_Bitmap_IIIILjava_lang_Object_ == null)
				cb_createBitmap_Landroid_graphics_Bitmap_IIIILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr>) n_CreateBitmap_Landroid_graphics_Bitmap_IIIILjava_lang_Object_);
			return cb_createBitmap_Landroid_graphics_Bitmap_IIIILjava_lang_Object_;
		}

		/// <summary>
		/// Wraps the source and caller context; the four ints pass through as plain values.
		/// </summary>
		static IntPtr n_CreateBitmap_Landroid_graphics_Bitmap_IIIILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int x, int y, int width, int height, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap source = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_source, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (source, x, y, width, height, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the six-parameter overload. Its descriptor differs from the
		/// eight-parameter one only by the missing Matrix and boolean, so each keeps its own cached
		/// field.
		/// </summary>
		static IntPtr id_createBitmap_Landroid_graphics_Bitmap_IIIILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=6 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.Object']]"
		[Register ("createBitmap", "(Landroid/graphics/Bitmap;IIIILjava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_Landroid_graphics_Bitmap_IIIILjava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (global::Android.Graphics.Bitmap source, int x, int y, int width, int height, global::Java.Lang.Object callerContext)
		{
			if (id_createBitmap_Landroid_graphics_Bitmap_IIIILjava_lang_Object_ == IntPtr.Zero)
				id_createBitmap_Landroid_graphics_Bitmap_IIIILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Landroid/graphics/Bitmap;IIIILjava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			// Six slots: source, the four ints, then the caller context at index 5.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (source);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (width);
			__args [4] = new JValue (height);
			__args [5] = new JValue (callerContext);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// Non-virtual dispatch for C# subclasses, virtual otherwise; the result is owned by
			// the returned wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_Landroid_graphics_Bitmap_IIIILjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Landroid/graphics/Bitmap;IIIILjava/lang/Object;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for createBitmap(Bitmap, Object), which copies a whole bitmap with a caller
		/// context.
		/// </summary>
		static Delegate cb_createBitmap_Landroid_graphics_Bitmap_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Landroid_graphics_Bitmap_Ljava_lang_Object_Handler ()
		{
			if (cb_createBitmap_Landroid_graphics_Bitmap_Ljava_lang_Object_ == null)
				cb_createBitmap_Landroid_graphics_Bitmap_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateBitmap_Landroid_graphics_Bitmap_Ljava_lang_Object_);
			return cb_createBitmap_Landroid_graphics_Bitmap_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps both incoming references without taking ownership, calls the managed override, and
		/// converts its result to a local reference for Java.
		/// </summary>
		static IntPtr n_CreateBitmap_Landroid_graphics_Bitmap_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap source = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_source, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (source, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for createBitmap(Bitmap, Object). It has the same parameter types as
		/// AddBitmapReference, but a different name and a CloseableReference result instead of
		/// void.
		/// </summary>
		static IntPtr id_createBitmap_Landroid_graphics_Bitmap_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.Object']]"
		[Register ("createBitmap", "(Landroid/graphics/Bitmap;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_Landroid_graphics_Bitmap_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (global::Android.Graphics.Bitmap source, global::Java.Lang.Object callerContext)
		{
			if (id_createBitmap_Landroid_graphics_Bitmap_Ljava_lang_Object_ == IntPtr.Zero)
				id_createBitmap_Landroid_graphics_Bitmap_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Landroid/graphics/Bitmap;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			// Two slots: the source bitmap, then the caller context.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (source);
			__args [1] = new JValue (callerContext);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// Same two-way dispatch as the other wrappers; the non-virtual branch re-resolves the
			// ID against ThresholdClass on each call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_Landroid_graphics_Bitmap_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Landroid/graphics/Bitmap;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for createBitmap(DisplayMetrics, int, int, Bitmap.Config).
		/// </summary>
		static Delegate cb_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_ == null)
				cb_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_);
			return cb_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Wraps the display metrics and the Bitmap.Config value as managed objects. Config is a
		/// Java enum, so it arrives as an object reference like any other.
		/// </summary>
		static IntPtr n_CreateBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_display, int width, int height, IntPtr native_config)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.DisplayMetrics display = global::Java.Lang.Object.GetObject<global::Android.Util.DisplayMetrics> (native_display, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			// The override's result goes back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (display, width, height, config));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for this overload. In the descriptor, the nested Config class is written
		/// "Bitmap$Config", because JNI joins a nested class to its outer class with a dollar sign.
		/// </summary>
		static IntPtr id_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=4 and parameter[1][@type='android.util.DisplayMetrics'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.graphics.Bitmap.Config']]"
		[Register ("createBitmap", "(Landroid/util/DisplayMetrics;IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (global::Android.Util.DisplayMetrics display, int width, int height, global::Android.Graphics.Bitmap.Config config)
		{
			if (id_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Landroid/util/DisplayMetrics;IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");
			// Four slots: display, width, height, config. The enum value travels as its Java
			// object handle.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (display);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (config);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// A C# subclass calls the factory's Java implementation non-virtually; any other type
			// dispatches virtually.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Landroid/util/DisplayMetrics;IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the DisplayMetrics overload that also takes a caller context.
		/// </summary>
		static Delegate cb_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_Handler ()
		{
			if (cb_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ == null)
				cb_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>) n_CreateBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_);
			return cb_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps display, config and caller context with DoNotTransfer; width and height arrive as
		/// ints.
		/// </summary>
		static IntPtr n_CreateBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_display, int width, int height, IntPtr native_config, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.DisplayMetrics display = global::Java.Lang.Object.GetObject<global::Android.Util.DisplayMetrics> (native_display, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			// All five values go to the managed override, and its result returns to Java as a
			// local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (display, width, height, config, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID whose descriptor ends its parameter list with "Ljava/lang/Object;", the caller
		/// context.
		/// </summary>
		static IntPtr id_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=5 and parameter[1][@type='android.util.DisplayMetrics'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.graphics.Bitmap.Config'] and parameter[5][@type='java.lang.Object']]"
		[Register ("createBitmap", "(Landroid/util/DisplayMetrics;IILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (global::Android.Util.DisplayMetrics display, int width, int height, global::Android.Graphics.Bitmap.Config config, global::Java.Lang.Object callerContext)
		{
			if (id_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ == IntPtr.Zero)
				id_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Landroid/util/DisplayMetrics;IILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			// Five slots: display, width, height, config, caller context.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (display);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (config);
			__args [4] = new JValue (callerContext);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// Same dispatch choice as the other factory methods; the returned wrapper owns its
			// reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_Landroid_util_DisplayMetrics_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Landroid/util/DisplayMetrics;IILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for createBitmap(DisplayMetrics, int[], int, int, Config), which takes pixel
		/// colours as an int array.
		/// </summary>
		static Delegate cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_ == null)
				cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_);
			return cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Java-to-managed entry for the array overload. The Java int[] is copied into a managed
		/// array, the override runs on that copy, and the copy is written back afterwards.
		/// </summary>
		static IntPtr n_CreateBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_display, IntPtr native_colors, int width, int height, IntPtr native_config)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.DisplayMetrics display = global::Java.Lang.Object.GetObject<global::Android.Util.DisplayMetrics> (native_display, JniHandleOwnership.DoNotTransfer);
			// GetArray makes a managed copy, not a shared view, so changes the override makes to
			// colors reach Java only through the CopyArray below.
			int[] colors = (int[]) JNIEnv.GetArray (native_colors, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Android.Graphics.Bitmap.Config config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (display, colors, width, height, config));
			// Writes the managed array back into the Java array after the override returns, so the
			// Java caller sees any changes. It is skipped when colors is null.
			if (colors != null)
				JNIEnv.CopyArray (colors, native_colors);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID. In the descriptor
		/// "(Landroid/util/DisplayMetrics;[IIILandroid/graphics/Bitmap$Config;)", "[I" is the int
		/// array and the next "II" are width and height, so it reads DisplayMetrics, int[], int,
		/// int, Config.
		/// </summary>
		static IntPtr id_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=5 and parameter[1][@type='android.util.DisplayMetrics'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Bitmap.Config']]"
		[Register ("createBitmap", "(Landroid/util/DisplayMetrics;[IIILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (global::Android.Util.DisplayMetrics display, int[] colors, int width, int height, global::Android.Graphics.Bitmap.Config config)
		{
			if (id_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Landroid/util/DisplayMetrics;[IIILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");
			// Copies colors into a new Java int[], so Java works on its own array. native_colors
			// is a local reference that the finally below deletes.
			IntPtr native_colors = JNIEnv.NewArray (colors);
			// The try ensures the copy-back and the local-reference deletion in finally run even
			// when the Java call throws.
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (display);
				// The Java array handle, not the managed array, goes into the argument slot.
				__args [1] = new JValue (native_colors);
				__args [2] = new JValue (width);
				__args [3] = new JValue (height);
				__args [4] = new JValue (config);
				global::Com.Facebook.Common.References.CloseableReference __ret;
				// The call runs while native_colors is still alive; the finally block runs only
				// after the result has been wrapped.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Landroid/util/DisplayMetrics;[IIILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// With a non-null array, copies the Java array back into colors so changes made on
				// the Java side appear in the caller's array, then deletes the local reference.
				// Both steps are skipped when colors is null.
				if (colors != null) {
					JNIEnv.CopyArray (native_colors, colors);
					JNIEnv.DeleteLocalRef (native_colors);
				}
			}
		}

		/// <summary>
		/// Delegate for the DisplayMetrics and int[] overload with a caller context.
		/// </summary>
		static Delegate cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_Handler ()
		{
			if (cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ == null)
				cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>) n_CreateBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_);
			return cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same array round-trip as the overload without a caller context: copy in, run the
		/// override, copy back.
		/// </summary>
		static IntPtr n_CreateBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_display, IntPtr native_colors, int width, int height, IntPtr native_config, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.DisplayMetrics display = global::Java.Lang.Object.GetObject<global::Android.Util.DisplayMetrics> (native_display, JniHandleOwnership.DoNotTransfer);
			// The managed copy of the pixel array; the override may read or change it.
			int[] colors = (int[]) JNIEnv.GetArray (native_colors, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Android.Graphics.Bitmap.Config config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (display, colors, width, height, config, callerContext));
			// Pushes the override's changes to colors back into the Java array before returning.
			if (colors != null)
				JNIEnv.CopyArray (colors, native_colors);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the six-parameter array overload with a trailing Object parameter.
		/// </summary>
		static IntPtr id_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=6 and parameter[1][@type='android.util.DisplayMetrics'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Bitmap.Config'] and parameter[6][@type='java.lang.Object']]"
		[Register ("createBitmap", "(Landroid/util/DisplayMetrics;[IIILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (global::Android.Util.DisplayMetrics display, int[] colors, int width, int height, global::Android.Graphics.Bitmap.Config config, global::Java.Lang.Object callerContext)
		{
			if (id_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ == IntPtr.Zero)
				id_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Landroid/util/DisplayMetrics;[IIILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			// New Java array filled from colors; it must be released in finally.
			IntPtr native_colors = JNIEnv.NewArray (colors);
			try {
				// Six slots: display, the Java array, width, height, config, caller context.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (display);
				__args [1] = new JValue (native_colors);
				__args [2] = new JValue (width);
				__args [3] = new JValue (height);
				__args [4] = new JValue (config);
				__args [5] = new JValue (callerContext);
				global::Com.Facebook.Common.References.CloseableReference __ret;
				// Dispatch depends on whether the runtime type equals ThresholdType, exactly as in
				// the other wrappers.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_Landroid_util_DisplayMetrics_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Landroid/util/DisplayMetrics;[IIILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Copy-back then deletion, both only for a non-null array; the order matters
				// because the Java array must still exist while it is copied.
				if (colors != null) {
					JNIEnv.CopyArray (native_colors, colors);
					JNIEnv.DeleteLocalRef (native_colors);
				}
			}
		}

		/// <summary>
		/// Delegate for createBitmap(DisplayMetrics, int[], offset, stride, width, height, Config).
		/// </summary>
		static Delegate cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_ == null)
				cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr>) n_CreateBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_);
			return cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Offset and stride arrive as ints beside width and height. The array round-trip matches
		/// the shorter array overloads.
		/// </summary>
		static IntPtr n_CreateBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_display, IntPtr native_colors, int offset, int stride, int width, int height, IntPtr native_config)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.DisplayMetrics display = global::Java.Lang.Object.GetObject<global::Android.Util.DisplayMetrics> (native_display, JniHandleOwnership.DoNotTransfer);
			int[] colors = (int[]) JNIEnv.GetArray (native_colors, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Android.Graphics.Bitmap.Config config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			// The override receives the managed copy of colors with all six other values.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (display, colors, offset, stride, width, height, config));
			// The copy-back runs after the override so the Java array reflects its changes.
			if (colors != null)
				JNIEnv.CopyArray (colors, native_colors);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID. "[IIIII" in the descriptor is the int array followed by four ints: offset,
		/// stride, width, height.
		/// </summary>
		static IntPtr id_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=7 and parameter[1][@type='android.util.DisplayMetrics'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='android.graphics.Bitmap.Config']]"
		[Register ("createBitmap", "(Landroid/util/DisplayMetrics;[IIIIILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (global::Android.Util.DisplayMetrics display, int[] colors, int offset, int stride, int width, int height, global::Android.Graphics.Bitmap.Config config)
		{
			if (id_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Landroid/util/DisplayMetrics;[IIIIILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");
			// The Java copy of colors that is passed to the call and freed in finally.
			IntPtr native_colors = JNIEnv.NewArray (colors);
			try {
				// Seven slots. Offset at 2 and stride at 3 come before width at 4 and height at 5,
				// mirroring the parameter order.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (display);
				__args [1] = new JValue (native_colors);
				__args [2] = new JValue (offset);
				__args [3] = new JValue (stride);
				__args [4] = new JValue (width);
				__args [5] = new JValue (height);
				__args [6] = new JValue (config);
				global::Com.Facebook.Common.References.CloseableReference __ret;
				// A C# subclass calls the factory's Java method non-virtually; other types use
				// virtual dispatch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Landroid/util/DisplayMetrics;[IIIIILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Copies the array back and frees the local reference only when the caller passed
				// an array.
				if (colors != null) {
					JNIEnv.CopyArray (native_colors, colors);
					JNIEnv.DeleteLocalRef (native_colors);
				}
			}
		}

		/// <summary>
		/// Delegate for the offset-and-stride array overload with a caller context, the longest
		/// createBitmap signature here.
		/// </summary>
		static Delegate cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_Handler ()
		{
			if (cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ == null)
				cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr, IntPtr>) n_CreateBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_);
			return cb_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
		}

		/// <summary>
		/// Unwraps four references and passes four ints through, then copies the array back after
		/// the override.
		/// </summary>
		static IntPtr n_CreateBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_display, IntPtr native_colors, int offset, int stride, int width, int height, IntPtr native_config, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.DisplayMetrics display = global::Java.Lang.Object.GetObject<global::Android.Util.DisplayMetrics> (native_display, JniHandleOwnership.DoNotTransfer);
			int[] colors = (int[]) JNIEnv.GetArray (native_colors, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Android.Graphics.Bitmap.Config config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			// All eight arguments reach the managed override in declaration order.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (display, colors, offset, stride, width, height, config, callerContext));
			// The copy-back makes the override's changes to colors visible to the Java caller.
			if (colors != null)
				JNIEnv.CopyArray (colors, native_colors);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID whose descriptor has the int array, four ints, Config, and then Object.
		/// </summary>
		static IntPtr id_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=8 and parameter[1][@type='android.util.DisplayMetrics'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='android.graphics.Bitmap.Config'] and parameter[8][@type='java.lang.Object']]"
		[Register ("createBitmap", "(Landroid/util/DisplayMetrics;[IIIIILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (global::Android.Util.DisplayMetrics display, int[] colors, int offset, int stride, int width, int height, global::Android.Graphics.Bitmap.Config config, global::Java.Lang.Object callerContext)
		{
			if (id_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ == IntPtr.Zero)
				id_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(Landroid/util/DisplayMetrics;[IIIIILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			// Java copy of colors, deleted in finally when colors is non-null.
			IntPtr native_colors = JNIEnv.NewArray (colors);
			try {
				// Eight slots, ending with config at 6 and the caller context at 7.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (display);
				__args [1] = new JValue (native_colors);
				__args [2] = new JValue (offset);
				__args [3] = new JValue (stride);
				__args [4] = new JValue (width);
				__args [5] = new JValue (height);
				__args [6] = new JValue (config);
				__args [7] = new JValue (callerContext);
				global::Com.Facebook.Common.References.CloseableReference __ret;
				// Same dispatch rule; the returned reference is owned by the managed wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_Landroid_util_DisplayMetrics_arrayIIIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(Landroid/util/DisplayMetrics;[IIIIILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Array copy-back and reference deletion, guarded by the null check on colors.
				if (colors != null) {
					JNIEnv.CopyArray (native_colors, colors);
					JNIEnv.DeleteLocalRef (native_colors);
				}
			}
		}

		/// <summary>
		/// Delegate for createBitmap(int, int). It has no object arguments, so its Func type
		/// carries just JNIEnv, the receiver, two ints and the result.
		/// </summary>
		static Delegate cb_createBitmap_II;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_IIHandler ()
		{
			if (cb_createBitmap_II == null)
				cb_createBitmap_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_CreateBitmap_II);
			return cb_createBitmap_II;
		}

		/// <summary>
		/// Only the receiver needs wrapping; width and height are plain ints.
		/// </summary>
		static IntPtr n_CreateBitmap_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's CloseableReference goes back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (width, height));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID; "(II)" in its descriptor is width, then height.
		/// </summary>
		static IntPtr id_createBitmap_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("createBitmap", "(II)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_IIHandler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (int width, int height)
		{
			// Cached on the first call and reused afterwards.
			if (id_createBitmap_II == IntPtr.Zero)
				id_createBitmap_II = JNIEnv.GetMethodID (class_ref, "createBitmap", "(II)Lcom/facebook/common/references/CloseableReference;");
			// Two slots: width at 0, height at 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			// Unlike the other wrappers, this one returns directly from each branch; the ownership
			// of the returned reference is the same.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_II, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(II)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for createBitmap(int, int, Config).
		/// </summary>
		static Delegate cb_createBitmap_IILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_createBitmap_IILandroid_graphics_Bitmap_Config_ == null)
				cb_createBitmap_IILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateBitmap_IILandroid_graphics_Bitmap_Config_);
			return cb_createBitmap_IILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Wraps the Config enum object; the two sizes pass through as ints.
		/// </summary>
		static IntPtr n_CreateBitmap_IILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_bitmapConfig)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			// The managed override's result is converted back to a Java local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (width, height, bitmapConfig));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID with descriptor ints, ints, then the nested Config class.
		/// </summary>
		static IntPtr id_createBitmap_IILandroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
		[Register ("createBitmap", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_IILandroid_graphics_Bitmap_Config_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (int width, int height, global::Android.Graphics.Bitmap.Config bitmapConfig)
		{
			if (id_createBitmap_IILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_createBitmap_IILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");
			// Three slots: width, height, bitmapConfig.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (bitmapConfig);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// Virtual call when GetType() matches ThresholdType, non-virtual call on the factory
			// class otherwise.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_IILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for createBitmap(int, int, Config, Object).
		/// </summary>
		static Delegate cb_createBitmap_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_Handler ()
		{
			if (cb_createBitmap_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ == null)
				cb_createBitmap_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>) n_CreateBitmap_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_);
			return cb_createBitmap_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the config and caller context without taking ownership, then calls the managed
		/// override.
		/// </summary>
		static IntPtr n_CreateBitmap_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_bitmapConfig, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			// The result returns to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (width, height, bitmapConfig, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the size, config and caller-context overload.
		/// </summary>
		static IntPtr id_createBitmap_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.Config'] and parameter[4][@type='java.lang.Object']]"
		[Register ("createBitmap", "(IILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (int width, int height, global::Android.Graphics.Bitmap.Config bitmapConfig, global::Java.Lang.Object callerContext)
		{
			if (id_createBitmap_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ == IntPtr.Zero)
				id_createBitmap_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(IILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			// Four slots: width, height, config, caller context.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (bitmapConfig);
			__args [3] = new JValue (callerContext);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// Same two dispatch paths; the returned wrapper owns the local reference it receives.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_IILandroid_graphics_Bitmap_Config_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(IILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for createBitmap(int, int, Object): size and caller context without a Config.
		/// </summary>
		static Delegate cb_createBitmap_IILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_IILjava_lang_Object_Handler ()
		{
			if (cb_createBitmap_IILjava_lang_Object_ == null)
				cb_createBitmap_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateBitmap_IILjava_lang_Object_);
			return cb_createBitmap_IILjava_lang_Object_;
		}

		/// <summary>
		/// Wraps only the receiver and the caller context.
		/// </summary>
		static IntPtr n_CreateBitmap_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (width, height, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID; the descriptor reads int, int, Object.
		/// </summary>
		static IntPtr id_createBitmap_IILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[Register ("createBitmap", "(IILjava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_IILjava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (int width, int height, global::Java.Lang.Object callerContext)
		{
			if (id_createBitmap_IILjava_lang_Object_ == IntPtr.Zero)
				id_createBitmap_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "(IILjava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			// Three slots: width, height, caller context.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			__args [2] = new JValue (callerContext);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// A C# subclass calls the Java method non-virtually, so a base call from its override
			// does not loop.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_IILjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "(IILjava/lang/Object;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for createBitmap(int[], int, int, Config), the colour-array overload without
		/// display metrics.
		/// </summary>
		static Delegate cb_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_arrayIIILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_ == null)
				cb_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateBitmap_arrayIIILandroid_graphics_Bitmap_Config_);
			return cb_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Java-to-managed entry. It copies the pixel array into managed memory, runs the override,
		/// then copies the array back.
		/// </summary>
		static IntPtr n_CreateBitmap_arrayIIILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colors, int width, int height, IntPtr native_config)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed copy of the Java array that the override works on.
			int[] colors = (int[]) JNIEnv.GetArray (native_colors, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Android.Graphics.Bitmap.Config config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (colors, width, height, config));
			// Copies the override's changes back into the Java array before returning.
			if (colors != null)
				JNIEnv.CopyArray (colors, native_colors);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID. The descriptor starts with "[I", the array, then two ints and Config.
		/// </summary>
		static IntPtr id_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=4 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.graphics.Bitmap.Config']]"
		[Register ("createBitmap", "([IIILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_arrayIIILandroid_graphics_Bitmap_Config_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (int[] colors, int width, int height, global::Android.Graphics.Bitmap.Config config)
		{
			if (id_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_ == IntPtr.Zero)
				id_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "([IIILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");
			// Copies colors into a new Java array; the local reference is freed in finally.
			IntPtr native_colors = JNIEnv.NewArray (colors);
			try {
				JValue* __args = stackalloc JValue [4];
				// The Java array goes in slot 0, ahead of width, height and config.
				__args [0] = new JValue (native_colors);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				__args [3] = new JValue (config);
				global::Com.Facebook.Common.References.CloseableReference __ret;
				// Same dispatch choice as the other wrappers.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "([IIILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Copies back and frees only when colors is not null.
				if (colors != null) {
					JNIEnv.CopyArray (native_colors, colors);
					JNIEnv.DeleteLocalRef (native_colors);
				}
			}
		}

		/// <summary>
		/// Delegate for the colour-array overload with a caller context.
		/// </summary>
		static Delegate cb_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCreateBitmap_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_Handler ()
		{
			if (cb_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ == null)
				cb_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>) n_CreateBitmap_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_);
			return cb_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same array round-trip as the overload above, with the caller context wrapped as
		/// Java.Lang.Object.
		/// </summary>
		static IntPtr n_CreateBitmap_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colors, int width, int height, IntPtr native_config, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] colors = (int[]) JNIEnv.GetArray (native_colors, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Android.Graphics.Bitmap.Config config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			// The override gets the managed array copy and the four other values.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmap (colors, width, height, config, callerContext));
			// Pushes the override's changes to the array back into the Java array.
			if (colors != null)
				JNIEnv.CopyArray (colors, native_colors);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID; the descriptor adds a trailing Object to the array overload's parameters.
		/// </summary>
		static IntPtr id_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmap' and count(parameter)=5 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.graphics.Bitmap.Config'] and parameter[5][@type='java.lang.Object']]"
		[Register ("createBitmap", "([IIILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmap_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateBitmap (int[] colors, int width, int height, global::Android.Graphics.Bitmap.Config config, global::Java.Lang.Object callerContext)
		{
			if (id_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ == IntPtr.Zero)
				id_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createBitmap", "([IIILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			// Java copy of colors, released in finally when colors is non-null.
			IntPtr native_colors = JNIEnv.NewArray (colors);
			try {
				// Five slots: the Java array, width, height, config, caller context.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_colors);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				__args [3] = new JValue (config);
				__args [4] = new JValue (callerContext);
				global::Com.Facebook.Common.References.CloseableReference __ret;
				// Non-virtual call for C# subclasses, virtual call otherwise.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createBitmap_arrayIIILandroid_graphics_Bitmap_Config_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmap", "([IIILandroid/graphics/Bitmap$Config;Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The copy-back makes changes made on the Java side visible in colors, and the
				// deletion frees the local reference.
				if (colors != null) {
					JNIEnv.CopyArray (native_colors, colors);
					JNIEnv.DeleteLocalRef (native_colors);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to createBitmapInternal, the abstract method that concrete
		/// subclasses must implement.
		/// </summary>
		static Delegate cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetCreateBitmapInternal_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ == null)
				cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateBitmapInternal_IILandroid_graphics_Bitmap_Config_);
			return cb_createBitmapInternal_IILandroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Java-to-managed entry for createBitmapInternal. It wraps p2 as a Bitmap.Config and calls
		/// the abstract method, so the subclass's implementation runs. No managed-to-Java wrapper
		/// or method-ID field exists for this method, because it has no body here.
		/// </summary>
		static IntPtr n_CreateBitmapInternal_IILandroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The subclass's returned reference goes back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateBitmapInternal (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createBitmapInternal' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.Config']]"
		[Register ("createBitmapInternal", "(IILandroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetCreateBitmapInternal_IILandroid_graphics_Bitmap_Config_Handler")]
		public abstract global::Com.Facebook.Common.References.CloseableReference CreateBitmapInternal (int p0, int p1, global::Android.Graphics.Bitmap.Config p2);

		/// <summary>
		/// Delegate for createScaledBitmap(Bitmap, int, int, bool).
		/// </summary>
		static Delegate cb_createScaledBitmap_Landroid_graphics_Bitmap_IIZ;
#pragma warning disable 0169
		static Delegate GetCreateScaledBitmap_Landroid_graphics_Bitmap_IIZHandler ()
		{
			if (cb_createScaledBitmap_Landroid_graphics_Bitmap_IIZ == null)
				cb_createScaledBitmap_Landroid_graphics_Bitmap_IIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool, IntPtr>) n_CreateScaledBitmap_Landroid_graphics_Bitmap_IIZ);
			return cb_createScaledBitmap_Landroid_graphics_Bitmap_IIZ;
		}

		/// <summary>
		/// Wraps the source bitmap; the destination sizes and filter flag are plain values.
		/// </summary>
		static IntPtr n_CreateScaledBitmap_Landroid_graphics_Bitmap_IIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int destinationWidth, int destinationHeight, bool filter)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap source = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_source, JniHandleOwnership.DoNotTransfer);
			// The override's result returns to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateScaledBitmap (source, destinationWidth, destinationHeight, filter));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID. "IIZ" in the descriptor is destinationWidth, destinationHeight and the
		/// boolean filter.
		/// </summary>
		static IntPtr id_createScaledBitmap_Landroid_graphics_Bitmap_IIZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createScaledBitmap' and count(parameter)=4 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("createScaledBitmap", "(Landroid/graphics/Bitmap;IIZ)Lcom/facebook/common/references/CloseableReference;", "GetCreateScaledBitmap_Landroid_graphics_Bitmap_IIZHandler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateScaledBitmap (global::Android.Graphics.Bitmap source, int destinationWidth, int destinationHeight, bool filter)
		{
			if (id_createScaledBitmap_Landroid_graphics_Bitmap_IIZ == IntPtr.Zero)
				id_createScaledBitmap_Landroid_graphics_Bitmap_IIZ = JNIEnv.GetMethodID (class_ref, "createScaledBitmap", "(Landroid/graphics/Bitmap;IIZ)Lcom/facebook/common/references/CloseableReference;");
			// Four slots: source, destination width, destination height, filter.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (source);
			__args [1] = new JValue (destinationWidth);
			__args [2] = new JValue (destinationHeight);
			__args [3] = new JValue (filter);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// Virtual dispatch for the threshold type, non-virtual call on the factory class for a
			// C# subclass.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createScaledBitmap_Landroid_graphics_Bitmap_IIZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createScaledBitmap", "(Landroid/graphics/Bitmap;IIZ)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the scaling overload that adds a caller context.
		/// </summary>
		static Delegate cb_createScaledBitmap_Landroid_graphics_Bitmap_IIZLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCreateScaledBitmap_Landroid_graphics_Bitmap_IIZLjava_lang_Object_Handler ()
		{
			if (cb_createScaledBitmap_Landroid_graphics_Bitmap_IIZLjava_lang_Object_ == null)
				cb_createScaledBitmap_Landroid_graphics_Bitmap_IIZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool, IntPtr, IntPtr>) n_CreateScaledBitmap_Landroid_graphics_Bitmap_IIZLjava_lang_Object_);
			return cb_createScaledBitmap_Landroid_graphics_Bitmap_IIZLjava_lang_Object_;
		}

		/// <summary>
		/// Wraps source and caller context without taking ownership; the sizes and the flag pass
		/// through.
		/// </summary>
		static IntPtr n_CreateScaledBitmap_Landroid_graphics_Bitmap_IIZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, int destinationWidth, int destinationHeight, bool filter, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap source = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_source, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			// All five values go to the managed override.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateScaledBitmap (source, destinationWidth, destinationHeight, filter, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID whose descriptor appends Object after the boolean.
		/// </summary>
		static IntPtr id_createScaledBitmap_Landroid_graphics_Bitmap_IIZLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='createScaledBitmap' and count(parameter)=5 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.Object']]"
		[Register ("createScaledBitmap", "(Landroid/graphics/Bitmap;IIZLjava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "GetCreateScaledBitmap_Landroid_graphics_Bitmap_IIZLjava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CreateScaledBitmap (global::Android.Graphics.Bitmap source, int destinationWidth, int destinationHeight, bool filter, global::Java.Lang.Object callerContext)
		{
			if (id_createScaledBitmap_Landroid_graphics_Bitmap_IIZLjava_lang_Object_ == IntPtr.Zero)
				id_createScaledBitmap_Landroid_graphics_Bitmap_IIZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createScaledBitmap", "(Landroid/graphics/Bitmap;IIZLjava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			// Five slots, with the caller context last at index 4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (source);
			__args [1] = new JValue (destinationWidth);
			__args [2] = new JValue (destinationHeight);
			__args [3] = new JValue (filter);
			__args [4] = new JValue (callerContext);
			global::Com.Facebook.Common.References.CloseableReference __ret;
			// Same dispatch rule; the managed CloseableReference owns the returned local
			// reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod  (Handle, id_createScaledBitmap_Landroid_graphics_Bitmap_IIZLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createScaledBitmap", "(Landroid/graphics/Bitmap;IIZLjava/lang/Object;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to setCreationListener on a managed subclass.
		/// </summary>
		static Delegate cb_setCreationListener_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_BitmapCreationObserver_;
#pragma warning disable 0169
		static Delegate GetSetCreationListener_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_BitmapCreationObserver_Handler ()
		{
			if (cb_setCreationListener_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_BitmapCreationObserver_ == null)
				cb_setCreationListener_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_BitmapCreationObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCreationListener_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_BitmapCreationObserver_);
			return cb_setCreationListener_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_BitmapCreationObserver_;
		}

		/// <summary>
		/// The observer arrives as a handle and is wrapped as IBitmapCreationObserver. The
		/// interface's Register attribute names IBitmapCreationObserverInvoker as the type to use
		/// for a Java object without a managed peer.
		/// </summary>
		static void n_SetCreationListener_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_BitmapCreationObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapCreationObserver)
		{
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory.IBitmapCreationObserver bitmapCreationObserver = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory.IBitmapCreationObserver> (native_bitmapCreationObserver, JniHandleOwnership.DoNotTransfer);
			// The managed override receives the wrapped observer.
			__this.SetCreationListener (bitmapCreationObserver);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID. The parameter type is written "PlatformBitmapFactory$BitmapCreationObserver",
		/// the nested interface in JNI form.
		/// </summary>
		static IntPtr id_setCreationListener_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_BitmapCreationObserver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.bitmaps']/class[@name='PlatformBitmapFactory']/method[@name='setCreationListener' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.bitmaps.PlatformBitmapFactory.BitmapCreationObserver']]"
		[Register ("setCreationListener", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory$BitmapCreationObserver;)V", "GetSetCreationListener_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_BitmapCreationObserver_Handler")]
		public virtual unsafe void SetCreationListener (global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory.IBitmapCreationObserver bitmapCreationObserver)
		{
			// Looked up once and reused for later virtual calls.
			if (id_setCreationListener_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_BitmapCreationObserver_ == IntPtr.Zero)
				id_setCreationListener_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_BitmapCreationObserver_ = JNIEnv.GetMethodID (class_ref, "setCreationListener", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory$BitmapCreationObserver;)V");
			// One slot holding the observer's Java handle; the interface extends IJavaObject, so
			// every implementation has a Handle to pass.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmapCreationObserver);
			// Same virtual-versus-non-virtual choice as the other void wrapper,
			// AddBitmapReference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCreationListener_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_BitmapCreationObserver_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreationListener", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory$BitmapCreationObserver;)V"), __args);
		}

	}
}
