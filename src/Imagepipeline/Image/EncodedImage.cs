/*
 * Wraps a Java image object for managed code over JNI. Each constructor, property and method looks
 * up its Java class or member ID once, caches it in a static field, and passes its arguments as
 * JValue values. Instance members call Java virtually when the object is exactly EncodedImage and
 * nonvirtually on ThresholdClass when it is a managed subclass. Overridable members also have a
 * cached delegate and an n_ callback, so Java can call back into a managed subclass's override.
 * All fields are static or const, so every per-image value lives on the Java object behind Handle.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Com.Facebook.Common.Internal;
using Com.Facebook.Common.References;
using Com.Facebook.Imageformat;
using Com.Facebook.Imagepipeline.Common;
using Java.IO;
using Java.Lang;


namespace Com.Facebook.Imagepipeline.Image
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/EncodedImage", DoNotGenerateAcw=true)]
	public partial class EncodedImage : global::Java.Lang.Object, global::Java.IO.ICloseable {

        /// <summary>
        /// These are compile-time copies of the Java constants named in each Register attribute.
        /// Because they are const, callers bake the number into their own code, and a different
        /// value on the Java side is not picked up without rebuilding.
        /// </summary>
        [global::Android.Runtime.Register ("DEFAULT_SAMPLE_SIZE")]
        public const int DefaultSampleSize = 1;

        /// <summary>
        /// UnknownHeight, UnknownRotationAngle, UnknownStreamSize and UnknownWidth are all -1. A
        /// comparison against any one of them gives the same result as against the others, so the
        /// name is the only thing that tells them apart in calling code.
        /// </summary>
        [global::Android.Runtime.Register ("UNKNOWN_HEIGHT")]
        public const int UnknownHeight = -1;

        [global::Android.Runtime.Register ("UNKNOWN_ROTATION_ANGLE")]
        public const int UnknownRotationAngle = -1;

        [global::Android.Runtime.Register ("UNKNOWN_STREAM_SIZE")]
        public const int UnknownStreamSize = -1;

        [global::Android.Runtime.Register ("UNKNOWN_WIDTH")]
        public const int UnknownWidth = -1;

		/// <summary>
		/// Holds the JNI class reference that FindClass resolves. It stays zero until class_ref is
		/// first read and is shared by every member of this class.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Resolves the Java class lazily. FindClass receives java_class_handle by ref, fills it on
		/// the first call and returns the cached value afterwards, so all GetMethodID and
		/// GetStaticMethodID lookups below run against one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/image/EncodedImage", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this wrapper ends and any managed subclass
		/// begins. Every instance member compares GetType() with ThresholdType to decide between a
		/// virtual and a nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EncodedImage); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists instead of
		/// creating a new one. The transfer value says whether the wrapper takes over javaReference
		/// or leaves it with the caller.
		/// </summary>
		protected EncodedImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the one-argument Supplier constructor. It stays zero until an exact
		/// EncodedImage is first built with this overload; subclass construction never fills it.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_common_internal_Supplier_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/constructor[@name='EncodedImage' and count(parameter)=1 and parameter[1][@type='Supplier&lt;FileInputStream&gt;']]"
		[Register (".ctor", "(Lcom/facebook/common/internal/Supplier;)V", "")]
		public unsafe EncodedImage (global::Com.Facebook.Common.Internal.ISupplier inputStreamSupplier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the runtime attached an existing Java object before
			// running this constructor, for example when Java itself is creating the instance.
			// Creating a second Java object at this point would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the heap because the same array goes to both
			// StartCreateInstance and FinishCreateInstance.
			var __args = new JValue [1];
			__args [0] = new JValue (inputStreamSupplier);
			// For a managed subclass the Java object is created from the subclass's own Java type,
			// found by signature, so Java overrides route back into the subclass. Only the exact
			// EncodedImage type uses the cached constructor ID on class_ref.
			if (GetType () != typeof (EncodedImage)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/common/internal/Supplier;)V", __args),
					JniHandleOwnership.TransferLocalRef);
				// Creation is split in two: StartCreateInstance makes the object and SetHandle
				// attaches it with TransferLocalRef, so the wrapper owns that local reference.
				// FinishCreateInstance then runs the Java constructor with the same arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/common/internal/Supplier;)V", __args);
			} else {
				if (id_ctor_Lcom_facebook_common_internal_Supplier_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_common_internal_Supplier_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/internal/Supplier;)V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_internal_Supplier_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_internal_Supplier_, __args);
			}
			// KeepAlive stops the garbage collector from reclaiming inputStreamSupplier, and the
			// Java reference packed into __args, until both JNI construction calls have returned.
			GC.KeepAlive (inputStreamSupplier);
		}

		/// <summary>
		/// Cached JNI ID of the Supplier-plus-int constructor, filled on the first exact-type
		/// construction through that overload.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_common_internal_Supplier_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/constructor[@name='EncodedImage' and count(parameter)=2 and parameter[1][@type='Supplier&lt;FileInputStream&gt;'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/facebook/common/internal/Supplier;I)V", "")]
		public unsafe EncodedImage (global::Com.Facebook.Common.Internal.ISupplier inputStreamSupplier, int streamSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor: an already attached Handle means
			// the Java object exists and must not be created again.
			if (Handle != IntPtr.Zero)
				return;

			var __args = new JValue [2];
			__args [0] = new JValue (inputStreamSupplier);
			// streamSize is passed as a JNI int exactly as given. Nothing on this side checks it,
			// so negative values such as UnknownStreamSize reach Java unchanged.
			__args [1] = new JValue (streamSize);
			// Subclass construction again goes through the subclass's Java type by signature
			// string; the cached ID below applies to the exact type only.
			if (GetType () != typeof (EncodedImage)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/common/internal/Supplier;I)V", __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/common/internal/Supplier;I)V", __args);
			} else {
				if (id_ctor_Lcom_facebook_common_internal_Supplier_I == IntPtr.Zero)
					id_ctor_Lcom_facebook_common_internal_Supplier_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/internal/Supplier;I)V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_internal_Supplier_I, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_internal_Supplier_I, __args);
			}
			// Only the supplier needs KeepAlive; streamSize is a primitive copied by value into
			// the JValue.
			GC.KeepAlive (inputStreamSupplier);
		}

		/// <summary>
		/// Cached JNI ID of the CloseableReference constructor. It is kept apart from the Supplier
		/// constructor IDs because each signature has its own Java method ID.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_common_references_CloseableReference_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/constructor[@name='EncodedImage' and count(parameter)=1 and parameter[1][@type='CloseableReference&lt;PooledByteBuffer&gt;']]"
		[Register (".ctor", "(Lcom/facebook/common/references/CloseableReference;)V", "")]
		public unsafe EncodedImage (global::Com.Facebook.Common.References.CloseableReference pooledByteBufferRef) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructors, an attached Handle means construction already happened
			// on the Java side.
			if (Handle != IntPtr.Zero)
				return;

			var __args = new JValue [1];
			// pooledByteBufferRef travels as its Java reference. This wrapper does not close or
			// duplicate it; whatever the Java constructor does with it governs ownership.
			__args [0] = new JValue (pooledByteBufferRef);
			if (GetType () != typeof (EncodedImage)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/common/references/CloseableReference;)V", __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/common/references/CloseableReference;)V", __args);
			} else {
				if (id_ctor_Lcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_common_references_CloseableReference_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/references/CloseableReference;)V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_references_CloseableReference_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_references_CloseableReference_, __args);
			}
			// KeepAlive keeps pooledByteBufferRef reachable until the Java constructor has
			// finished reading its handle.
			GC.KeepAlive (pooledByteBufferRef);
		}

		/// <summary>
		/// Holds the JNI-callable delegate for getByteBufferRef. It is created once and reused on
		/// every native registration.
		/// </summary>
		static Delegate cb_getByteBufferRef;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler named by the third Register argument on the ByteBufferRef getter.
		/// The runtime calls it when a managed subclass's Java type registers its natives.
		/// JNINativeWrapper wraps n_GetByteBufferRef so that a managed exception is passed on to
		/// Java instead of escaping across the JNI boundary.
		/// </summary>
		static Delegate GetGetByteBufferRefHandler ()
		{
			if (cb_getByteBufferRef == null)
				cb_getByteBufferRef = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetByteBufferRef);
			return cb_getByteBufferRef;
		}

		/// <summary>
		/// Java-to-managed entry point. It looks up the managed wrapper with DoNotTransfer because
		/// the JNI caller still owns native__this. It then reads the virtual property so a subclass
		/// override runs, and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetByteBufferRef (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ByteBufferRef);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual path of the getter. The nonvirtual path below looks up
		/// its ID on every call instead of using this field.
		/// </summary>
		static IntPtr id_getByteBufferRef;
		public virtual unsafe global::Com.Facebook.Common.References.CloseableReference ByteBufferRef {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='getByteBufferRef' and count(parameter)=0]"
			[Register ("getByteBufferRef", "()Lcom/facebook/common/references/CloseableReference;", "GetGetByteBufferRefHandler")]
			get {
				if (id_getByteBufferRef == IntPtr.Zero)
					id_getByteBufferRef = JNIEnv.GetMethodID (class_ref, "getByteBufferRef", "()Lcom/facebook/common/references/CloseableReference;");
				// An exact EncodedImage calls getByteBufferRef virtually. For a subclass, a
				// virtual call would reach the Java override, which calls back into this managed
				// property and loops forever once the override calls base. The nonvirtual call on
				// ThresholdClass runs the Java base implementation directly. TransferLocalRef
				// hands the returned local reference to the wrapper, and a null Java result comes
				// back as null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_getByteBufferRef), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getByteBufferRef", "()Lcom/facebook/common/references/CloseableReference;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java callbacks into the BytesRange getter. The setter has its own
		/// delegate two members below, because each Java method registers separately.
		/// </summary>
		static Delegate cb_getBytesRange;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the BytesRange getter; it builds the delegate on
		/// first request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetBytesRangeHandler ()
		{
			if (cb_getBytesRange == null)
				cb_getBytesRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBytesRange);
			return cb_getBytesRange;
		}

		/// <summary>
		/// Reads BytesRange through the virtual property so an override in a managed subclass
		/// answers Java, then converts the result to a local JNI handle.
		/// </summary>
		static IntPtr n_GetBytesRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BytesRange);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setBytesRange callback, keyed by its JNI signature in the field name so
		/// it cannot collide with other setters.
		/// </summary>
		static Delegate cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on the BytesRange setter and returns the
		/// cached delegate.
		/// </summary>
		static Delegate GetSetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_Handler ()
		{
			if (cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ == null)
				cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_);
			return cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
		}

		/// <summary>
		/// Both incoming references are wrapped with DoNotTransfer: Java keeps ownership of this
		/// and of the bytesRange argument for the length of the call.
		/// </summary>
		static void n_SetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytesRange)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.BytesRange bytesRange = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.BytesRange> (native_bytesRange, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, instead of calling Java directly, lets a managed
			// override of the setter see values that Java sets.
			__this.BytesRange = bytesRange;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter keep separate cached IDs because getBytesRange and setBytesRange are
		/// different Java methods with different signatures.
		/// </summary>
		static IntPtr id_getBytesRange;
		static IntPtr id_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.BytesRange BytesRange {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='getBytesRange' and count(parameter)=0]"
			[Register ("getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;", "GetGetBytesRangeHandler")]
			get {
				if (id_getBytesRange == IntPtr.Zero)
					id_getBytesRange = JNIEnv.GetMethodID (class_ref, "getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;");
				// Same dispatch choice as ByteBufferRef: a virtual call for the exact type, a
				// nonvirtual call on ThresholdClass for subclasses so the managed override is not
				// re-entered.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.BytesRange> (JNIEnv.CallObjectMethod  (Handle, id_getBytesRange), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.BytesRange> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='setBytesRange' and count(parameter)=1 and parameter[1][@type='BytesRange']]"
			[Register ("setBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)V", "GetSetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_Handler")]
			set {
				if (id_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ == IntPtr.Zero)
					id_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ = JNIEnv.GetMethodID (class_ref, "setBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)V");
				// Instance calls build a heap JValue array, unlike the static methods further
				// down, which use stackalloc.
				var __args = new JValue [1];
				__args [0] = new JValue (value);
				// The setter uses the same exact-type test as the getter, so a subclass that calls
				// base.BytesRange reaches the Java base setter and not its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)V"), __args);
				// KeepAlive holds value until CallVoidMethod has returned, so its Java reference
				// stays valid while Java reads it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate for Java calls into the Height getter; it passes a plain int, so no handle
		/// conversion is needed on return.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Height getter's Register attribute; it builds the delegate lazily
		/// and reuses it.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Returns the managed Height directly as a JNI int. Only the this reference needs
		/// wrapping, with DoNotTransfer.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls into the Height setter.
		/// </summary>
		static Delegate cb_setHeight_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Height setter's Register attribute.
		/// </summary>
		static Delegate GetSetHeight_IHandler ()
		{
			if (cb_setHeight_I == null)
				cb_setHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeight_I);
			return cb_setHeight_I;
		}

		/// <summary>
		/// The height arrives as a raw int and goes through the virtual setter unchanged, including
		/// values such as UnknownHeight.
		/// </summary>
		static void n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Height = height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for getHeight and setHeight, each filled on its first exact-type
		/// use.
		/// </summary>
		static IntPtr id_getHeight;
		static IntPtr id_setHeight_I;
		public virtual unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				// CallIntMethod returns the Java int as is; no range check or mapping of
				// UnknownHeight happens here.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='setHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeight", "(I)V", "GetSetHeight_IHandler")]
			set {
				if (id_setHeight_I == IntPtr.Zero)
					id_setHeight_I = JNIEnv.GetMethodID (class_ref, "setHeight", "(I)V");
				// The int goes straight into a JValue; no KeepAlive follows because there is no
				// managed object whose Java reference must outlive the call.
				var __args = new JValue [1];
				__args [0] = new JValue (value);
				// Subclasses take the nonvirtual path, which resolves setHeight on ThresholdClass
				// on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHeight_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeight", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls into the ImageFormat getter, which returns an object reference
		/// and so needs a local handle.
		/// </summary>
		static Delegate cb_getImageFormat;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the ImageFormat getter's Register attribute.
		/// </summary>
		static Delegate GetGetImageFormatHandler ()
		{
			if (cb_getImageFormat == null)
				cb_getImageFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageFormat);
			return cb_getImageFormat;
		}

		/// <summary>
		/// Converts the managed ImageFormat, possibly supplied by a subclass override, into a new
		/// local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetImageFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageFormat);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls into the ImageFormat setter.
		/// </summary>
		static Delegate cb_setImageFormat_Lcom_facebook_imageformat_ImageFormat_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the ImageFormat setter's Register attribute.
		/// </summary>
		static Delegate GetSetImageFormat_Lcom_facebook_imageformat_ImageFormat_Handler ()
		{
			if (cb_setImageFormat_Lcom_facebook_imageformat_ImageFormat_ == null)
				cb_setImageFormat_Lcom_facebook_imageformat_ImageFormat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImageFormat_Lcom_facebook_imageformat_ImageFormat_);
			return cb_setImageFormat_Lcom_facebook_imageformat_ImageFormat_;
		}

		/// <summary>
		/// The incoming ImageFormat is wrapped with DoNotTransfer so that the local reference stays
		/// owned by the JNI caller.
		/// </summary>
		static void n_SetImageFormat_Lcom_facebook_imageformat_ImageFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageFormat)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imageformat.ImageFormat imageFormat = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_imageFormat, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property so a managed override of the setter observes the
			// assignment.
			__this.ImageFormat = imageFormat;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getImageFormat and setImageFormat.
		/// </summary>
		static IntPtr id_getImageFormat;
		static IntPtr id_setImageFormat_Lcom_facebook_imageformat_ImageFormat_;
		public virtual unsafe global::Com.Facebook.Imageformat.ImageFormat ImageFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='getImageFormat' and count(parameter)=0]"
			[Register ("getImageFormat", "()Lcom/facebook/imageformat/ImageFormat;", "GetGetImageFormatHandler")]
			get {
				if (id_getImageFormat == IntPtr.Zero)
					id_getImageFormat = JNIEnv.GetMethodID (class_ref, "getImageFormat", "()Lcom/facebook/imageformat/ImageFormat;");
				// TransferLocalRef lets the returned ImageFormat wrapper take over and release the
				// local reference that CallObjectMethod produced.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.CallObjectMethod  (Handle, id_getImageFormat), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageFormat", "()Lcom/facebook/imageformat/ImageFormat;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='setImageFormat' and count(parameter)=1 and parameter[1][@type='ImageFormat']]"
			[Register ("setImageFormat", "(Lcom/facebook/imageformat/ImageFormat;)V", "GetSetImageFormat_Lcom_facebook_imageformat_ImageFormat_Handler")]
			set {
				if (id_setImageFormat_Lcom_facebook_imageformat_ImageFormat_ == IntPtr.Zero)
					id_setImageFormat_Lcom_facebook_imageformat_ImageFormat_ = JNIEnv.GetMethodID (class_ref, "setImageFormat", "(Lcom/facebook/imageformat/ImageFormat;)V");
				// value is packed as its Java reference for the setImageFormat call.
				var __args = new JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setImageFormat_Lcom_facebook_imageformat_ImageFormat_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageFormat", "(Lcom/facebook/imageformat/ImageFormat;)V"), __args);
				// KeepAlive ensures the ImageFormat wrapper is not collected before Java has read
				// the reference in __args.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate for Java calls into the InputStream getter.
		/// </summary>
		static Delegate cb_getInputStream;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the InputStream getter's Register attribute.
		/// </summary>
		static Delegate GetGetInputStreamHandler ()
		{
			if (cb_getInputStream == null)
				cb_getInputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInputStream);
			return cb_getInputStream;
		}

		/// <summary>
		/// A managed subclass can return any System.IO.Stream; InputStreamAdapter exposes it to
		/// Java as a java.io.InputStream handle.
		/// </summary>
		static IntPtr n_GetInputStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This conversion is the reverse of InputStreamInvoker in the getter below; both ends
			// of the bridge must agree on java.io.InputStream.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.InputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getInputStream. There is no setter, so this is the only ID for the
		/// property.
		/// </summary>
		static IntPtr id_getInputStream;
		public virtual unsafe global::System.IO.Stream InputStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='getInputStream' and count(parameter)=0]"
			[Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
			get {
				if (id_getInputStream == IntPtr.Zero)
					id_getInputStream = JNIEnv.GetMethodID (class_ref, "getInputStream", "()Ljava/io/InputStream;");
				// The Java InputStream returned by getInputStream is wrapped as a System.IO.Stream
				// by InputStreamInvoker. Each read of the property makes a new call and a new
				// wrapper, so callers should not assume they get the same Stream object twice.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getInputStream), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInputStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls into the IsValid getter.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the IsValid getter's Register attribute.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Returns the managed IsValid value, so a subclass override decides what Java sees from
		/// isValid on this object.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the instance isValid. The static isValid overload uses its own ID field
		/// further down, because static and instance method IDs differ.
		/// </summary>
		static IntPtr id_isValid;
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// CallBooleanMethod maps the JNI boolean straight to a C# bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls into the RotationAngle getter.
		/// </summary>
		static Delegate cb_getRotationAngle;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the RotationAngle getter's Register attribute.
		/// </summary>
		static Delegate GetGetRotationAngleHandler ()
		{
			if (cb_getRotationAngle == null)
				cb_getRotationAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRotationAngle);
			return cb_getRotationAngle;
		}

		/// <summary>
		/// Passes the managed RotationAngle back as a plain int without any normalisation.
		/// </summary>
		static int n_GetRotationAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RotationAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls into the RotationAngle setter.
		/// </summary>
		static Delegate cb_setRotationAngle_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the RotationAngle setter's Register attribute.
		/// </summary>
		static Delegate GetSetRotationAngle_IHandler ()
		{
			if (cb_setRotationAngle_I == null)
				cb_setRotationAngle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRotationAngle_I);
			return cb_setRotationAngle_I;
		}

		/// <summary>
		/// Any int Java passes is forwarded to the virtual setter unchanged.
		/// </summary>
		static void n_SetRotationAngle_I (IntPtr jnienv, IntPtr native__this, int rotationAngle)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RotationAngle = rotationAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getRotationAngle and setRotationAngle.
		/// </summary>
		static IntPtr id_getRotationAngle;
		static IntPtr id_setRotationAngle_I;
		public virtual unsafe int RotationAngle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='getRotationAngle' and count(parameter)=0]"
			[Register ("getRotationAngle", "()I", "GetGetRotationAngleHandler")]
			get {
				if (id_getRotationAngle == IntPtr.Zero)
					id_getRotationAngle = JNIEnv.GetMethodID (class_ref, "getRotationAngle", "()I");
				// Exact type calls virtually; subclasses call the Java base getter nonvirtually to
				// avoid recursion through their override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRotationAngle);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRotationAngle", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='setRotationAngle' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRotationAngle", "(I)V", "GetSetRotationAngle_IHandler")]
			set {
				if (id_setRotationAngle_I == IntPtr.Zero)
					id_setRotationAngle_I = JNIEnv.GetMethodID (class_ref, "setRotationAngle", "(I)V");
				// The angle is copied by value into the JValue, so no KeepAlive is needed after
				// the call.
				var __args = new JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRotationAngle_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRotationAngle", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls into the SampleSize getter.
		/// </summary>
		static Delegate cb_getSampleSize;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the SampleSize getter's Register attribute.
		/// </summary>
		static Delegate GetGetSampleSizeHandler ()
		{
			if (cb_getSampleSize == null)
				cb_getSampleSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSampleSize);
			return cb_getSampleSize;
		}

		/// <summary>
		/// Returns the managed SampleSize as a JNI int.
		/// </summary>
		static int n_GetSampleSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SampleSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls into the SampleSize setter.
		/// </summary>
		static Delegate cb_setSampleSize_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the SampleSize setter's Register attribute.
		/// </summary>
		static Delegate GetSetSampleSize_IHandler ()
		{
			if (cb_setSampleSize_I == null)
				cb_setSampleSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSampleSize_I);
			return cb_setSampleSize_I;
		}

		/// <summary>
		/// Forwards Java's int to the virtual setter; zero or negative values are not checked here.
		/// </summary>
		static void n_SetSampleSize_I (IntPtr jnienv, IntPtr native__this, int sampleSize)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SampleSize = sampleSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getSampleSize and setSampleSize.
		/// </summary>
		static IntPtr id_getSampleSize;
		static IntPtr id_setSampleSize_I;
		public virtual unsafe int SampleSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='getSampleSize' and count(parameter)=0]"
			[Register ("getSampleSize", "()I", "GetGetSampleSizeHandler")]
			get {
				if (id_getSampleSize == IntPtr.Zero)
					id_getSampleSize = JNIEnv.GetMethodID (class_ref, "getSampleSize", "()I");
				// Same dispatch choice as the other int getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSampleSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSampleSize", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='setSampleSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSampleSize", "(I)V", "GetSetSampleSize_IHandler")]
			set {
				if (id_setSampleSize_I == IntPtr.Zero)
					id_setSampleSize_I = JNIEnv.GetMethodID (class_ref, "setSampleSize", "(I)V");
				// SampleSize passes to Java as given; whether Java accepts or adjusts it is
				// decided there.
				var __args = new JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSampleSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSampleSize", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls into the Size getter.
		/// </summary>
		static Delegate cb_getSize;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Size getter's Register attribute.
		/// </summary>
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Returns the managed Size to Java as an int.
		/// </summary>
		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getSize. Size has only a getter; the stream size is written through
		/// SetStreamSize further down.
		/// </summary>
		static IntPtr id_getSize;
		public virtual unsafe int Size {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='getSize' and count(parameter)=0]"
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				// The exact-type path calls getSize virtually and the subclass path calls it
				// nonvirtually on ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java calls into the UnderlyingReferenceTestOnly getter.
		/// </summary>
		static Delegate cb_getUnderlyingReferenceTestOnly;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by that getter's Register attribute.
		/// </summary>
		static Delegate GetGetUnderlyingReferenceTestOnlyHandler ()
		{
			if (cb_getUnderlyingReferenceTestOnly == null)
				cb_getUnderlyingReferenceTestOnly = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnderlyingReferenceTestOnly);
			return cb_getUnderlyingReferenceTestOnly;
		}

		/// <summary>
		/// Converts the managed SharedReference result into a local JNI handle for Java.
		/// </summary>
		static IntPtr n_GetUnderlyingReferenceTestOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnderlyingReferenceTestOnly);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getUnderlyingReferenceTestOnly.
		/// </summary>
		static IntPtr id_getUnderlyingReferenceTestOnly;
		public virtual unsafe global::Com.Facebook.Common.References.SharedReference UnderlyingReferenceTestOnly {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='getUnderlyingReferenceTestOnly' and count(parameter)=0]"
			[Register ("getUnderlyingReferenceTestOnly", "()Lcom/facebook/common/references/SharedReference;", "GetGetUnderlyingReferenceTestOnlyHandler")]
			get {
				if (id_getUnderlyingReferenceTestOnly == IntPtr.Zero)
					id_getUnderlyingReferenceTestOnly = JNIEnv.GetMethodID (class_ref, "getUnderlyingReferenceTestOnly", "()Lcom/facebook/common/references/SharedReference;");
				// The returned SharedReference wrapper takes ownership of the local reference; a
				// null Java result yields null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.SharedReference> (JNIEnv.CallObjectMethod  (Handle, id_getUnderlyingReferenceTestOnly), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.SharedReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnderlyingReferenceTestOnly", "()Lcom/facebook/common/references/SharedReference;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls into the Width getter.
		/// </summary>
		static Delegate cb_getWidth;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Width getter's Register attribute.
		/// </summary>
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Returns the managed Width to Java as an int.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls into the Width setter.
		/// </summary>
		static Delegate cb_setWidth_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Width setter's Register attribute.
		/// </summary>
		static Delegate GetSetWidth_IHandler ()
		{
			if (cb_setWidth_I == null)
				cb_setWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWidth_I);
			return cb_setWidth_I;
		}

		/// <summary>
		/// Forwards Java's width to the virtual setter, so a subclass override sees it.
		/// </summary>
		static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int width)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Width = width;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getWidth and setWidth.
		/// </summary>
		static IntPtr id_getWidth;
		static IntPtr id_setWidth_I;
		public virtual unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				// Same virtual and nonvirtual split as Height.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
			set {
				if (id_setWidth_I == IntPtr.Zero)
					id_setWidth_I = JNIEnv.GetMethodID (class_ref, "setWidth", "(I)V");
				// The width is copied into the JValue by value.
				var __args = new JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWidth_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWidth", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls into the instance CloneOrNull. The static overload has none
		/// because static methods cannot be overridden.
		/// </summary>
		static Delegate cb_cloneOrNull;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the instance CloneOrNull's Register attribute.
		/// </summary>
		static Delegate GetCloneOrNullHandler ()
		{
			if (cb_cloneOrNull == null)
				cb_cloneOrNull = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CloneOrNull);
			return cb_cloneOrNull;
		}

		/// <summary>
		/// Calls the managed CloneOrNull, which may be overridden, and returns its result as a
		/// local handle. ToLocalJniHandle of a null result gives Java a null reference.
		/// </summary>
		static IntPtr n_CloneOrNull (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CloneOrNull ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Both CloneOrNull overloads keep their IDs side by side. The static one is looked up with
		/// GetStaticMethodID and cannot share an ID with the instance method.
		/// </summary>
		static IntPtr id_cloneOrNull;
		static IntPtr id_cloneOrNull_Lcom_facebook_imagepipeline_image_EncodedImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='cloneOrNull' and count(parameter)=0]"
		[Register ("cloneOrNull", "()Lcom/facebook/imagepipeline/image/EncodedImage;", "GetCloneOrNullHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Image.EncodedImage CloneOrNull ()
		{
			if (id_cloneOrNull == IntPtr.Zero)
				id_cloneOrNull = JNIEnv.GetMethodID (class_ref, "cloneOrNull", "()Lcom/facebook/imagepipeline/image/EncodedImage;");
			// The returned EncodedImage is wrapped with TransferLocalRef; whether it is a new Java
			// object or null depends on the Java cloneOrNull.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallObjectMethod  (Handle, id_cloneOrNull), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cloneOrNull", "()Lcom/facebook/imagepipeline/image/EncodedImage;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='cloneOrNull' and count(parameter)=1 and parameter[1][@type='EncodedImage']]"
		[Register ("cloneOrNull", "(Lcom/facebook/imagepipeline/image/EncodedImage;)Lcom/facebook/imagepipeline/image/EncodedImage;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Image.EncodedImage CloneOrNull (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			// A static call has no receiver and no virtual dispatch, so there is no ThresholdType
			// test; the call always goes to class_ref.
			if (id_cloneOrNull_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_cloneOrNull_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetStaticMethodID (class_ref, "cloneOrNull", "(Lcom/facebook/imagepipeline/image/EncodedImage;)Lcom/facebook/imagepipeline/image/EncodedImage;");
			// stackalloc keeps the single argument on the stack. This only works because the array
			// does not outlive this call, which is also why the method is unsafe.
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (encodedImage);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cloneOrNull_Lcom_facebook_imagepipeline_image_EncodedImage_, __args), JniHandleOwnership.TransferLocalRef);
			// encodedImage is kept alive past CallStaticObjectMethod so its Java reference stays
			// valid during the call.
			GC.KeepAlive (encodedImage);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls into Close, so Java-side close on a subclass instance runs the
		/// managed override.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Close's Register attribute.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Runs the managed Close; it returns nothing, so no handle is produced for Java.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the instance close and the static closeSafely.
		/// </summary>
		static IntPtr id_close;
		static IntPtr id_closeSafely_Lcom_facebook_imagepipeline_image_EncodedImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Close satisfies Java.IO.ICloseable by forwarding to Java close. It only calls Java;
			// it does not dispose this managed wrapper or release Handle.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='closeSafely' and count(parameter)=1 and parameter[1][@type='EncodedImage']]"
		[Register ("closeSafely", "(Lcom/facebook/imagepipeline/image/EncodedImage;)V", "")]
		public static unsafe void CloseSafely (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			// closeSafely is static, so it is called on class_ref without the exact-type test.
			if (id_closeSafely_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_closeSafely_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetStaticMethodID (class_ref, "closeSafely", "(Lcom/facebook/imagepipeline/image/EncodedImage;)V");
			var __args = stackalloc JValue [1];
			// Whatever encodedImage is, including null, it is passed as is; how null is handled is
			// up to the Java method.
			__args [0] = new JValue (encodedImage);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_closeSafely_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
			GC.KeepAlive (encodedImage);
		}

		/// <summary>
		/// Delegate for Java calls into CopyMetaDataFrom.
		/// </summary>
		static Delegate cb_copyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by CopyMetaDataFrom's Register attribute.
		/// </summary>
		static Delegate GetCopyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_Handler ()
		{
			if (cb_copyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_ == null)
				cb_copyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CopyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_);
			return cb_copyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_;
		}

		/// <summary>
		/// Both this and the source image are wrapped with DoNotTransfer, since the JNI caller
		/// still owns both references.
		/// </summary>
		static void n_CopyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			__this.CopyMetaDataFrom (encodedImage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls into IsCompleteAt.
		/// </summary>
		static Delegate cb_isCompleteAt_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by IsCompleteAt's Register attribute.
		/// </summary>
		static Delegate GetIsCompleteAt_IHandler ()
		{
			if (cb_isCompleteAt_I == null)
				cb_isCompleteAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsCompleteAt_I);
			return cb_isCompleteAt_I;
		}

		/// <summary>
		/// Forwards Java's length to the managed IsCompleteAt and returns its bool.
		/// </summary>
		static bool n_IsCompleteAt_I (IntPtr jnienv, IntPtr native__this, int length)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCompleteAt (length);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the remaining members of this class, each zero until its member is first
		/// called.
		/// </summary>
		static IntPtr id_copyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_;
		static IntPtr id_isCompleteAt_I;
		static IntPtr id_isMetaDataAvailable_Lcom_facebook_imagepipeline_image_EncodedImage_;
		static IntPtr id_isValid_Lcom_facebook_imagepipeline_image_EncodedImage_;
		static IntPtr id_parseMetaData;
		static IntPtr id_setStreamSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='copyMetaDataFrom' and count(parameter)=1 and parameter[1][@type='EncodedImage']]"
		[Register ("copyMetaDataFrom", "(Lcom/facebook/imagepipeline/image/EncodedImage;)V", "GetCopyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_Handler")]
		public virtual unsafe void CopyMetaDataFrom (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			if (id_copyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_copyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetMethodID (class_ref, "copyMetaDataFrom", "(Lcom/facebook/imagepipeline/image/EncodedImage;)V");
			var __args = new JValue [1];
			__args [0] = new JValue (encodedImage);
			// The source image reference goes in __args; a subclass takes the nonvirtual path so
			// its own override is not re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_copyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copyMetaDataFrom", "(Lcom/facebook/imagepipeline/image/EncodedImage;)V"), __args);
			// KeepAlive keeps the source image's Java reference valid until copyMetaDataFrom
			// returns.
			GC.KeepAlive (encodedImage);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='isCompleteAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isCompleteAt", "(I)Z", "GetIsCompleteAt_IHandler")]
		public virtual unsafe bool IsCompleteAt (int length)
		{
			// Cached on the first exact-type call; the subclass path resolves isCompleteAt on
			// ThresholdClass each time.
			if (id_isCompleteAt_I == IntPtr.Zero)
				id_isCompleteAt_I = JNIEnv.GetMethodID (class_ref, "isCompleteAt", "(I)Z");
			var __args = new JValue [1];
			// length is copied into the JValue as is, with no range check on this side.
			__args [0] = new JValue (length);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isCompleteAt_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCompleteAt", "(I)Z"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='isMetaDataAvailable' and count(parameter)=1 and parameter[1][@type='EncodedImage']]"
		[Register ("isMetaDataAvailable", "(Lcom/facebook/imagepipeline/image/EncodedImage;)Z", "")]
		public static unsafe bool IsMetaDataAvailable (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			// isMetaDataAvailable is static and takes the image as an argument, so it goes through
			// GetStaticMethodID and class_ref.
			if (id_isMetaDataAvailable_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_isMetaDataAvailable_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetStaticMethodID (class_ref, "isMetaDataAvailable", "(Lcom/facebook/imagepipeline/image/EncodedImage;)Z");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (encodedImage);
			// The result is stored before KeepAlive so that encodedImage stays reachable until the
			// JNI call has fully returned.
			var __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isMetaDataAvailable_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
			GC.KeepAlive (encodedImage);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='EncodedImage']]"
		[Register ("isValid", "(Lcom/facebook/imagepipeline/image/EncodedImage;)Z", "")]
		public static unsafe bool InvokeIsValid (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			// This static overload of isValid is bound as InvokeIsValid because IsValid is already
			// the instance property name in this class.
			if (id_isValid_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_isValid_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetStaticMethodID (class_ref, "isValid", "(Lcom/facebook/imagepipeline/image/EncodedImage;)Z");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (encodedImage);
			// As in IsMetaDataAvailable, the result is captured first and KeepAlive runs
			// afterwards.
			var __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isValid_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
			GC.KeepAlive (encodedImage);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls into ParseMetaData.
		/// </summary>
		static Delegate cb_parseMetaData;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by ParseMetaData's Register attribute.
		/// </summary>
		static Delegate GetParseMetaDataHandler ()
		{
			if (cb_parseMetaData == null)
				cb_parseMetaData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ParseMetaData);
			return cb_parseMetaData;
		}

		/// <summary>
		/// Runs the managed ParseMetaData so a subclass override handles Java's call.
		/// </summary>
		static void n_ParseMetaData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParseMetaData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='parseMetaData' and count(parameter)=0]"
		[Register ("parseMetaData", "()V", "GetParseMetaDataHandler")]
		public virtual unsafe void ParseMetaData ()
		{
			// Cached ID of parseMetaData, a no-argument void call.
			if (id_parseMetaData == IntPtr.Zero)
				id_parseMetaData = JNIEnv.GetMethodID (class_ref, "parseMetaData", "()V");
			// The exact type calls virtually; subclasses call the Java base implementation
			// nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_parseMetaData);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseMetaData", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls into SetStreamSize.
		/// </summary>
		static Delegate cb_setStreamSize_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by SetStreamSize's Register attribute.
		/// </summary>
		static Delegate GetSetStreamSize_IHandler ()
		{
			if (cb_setStreamSize_I == null)
				cb_setStreamSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStreamSize_I);
			return cb_setStreamSize_I;
		}

		/// <summary>
		/// Forwards Java's streamSize to the virtual managed method.
		/// </summary>
		static void n_SetStreamSize_I (IntPtr jnienv, IntPtr native__this, int streamSize)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStreamSize (streamSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']/method[@name='setStreamSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStreamSize", "(I)V", "GetSetStreamSize_IHandler")]
		public virtual unsafe void SetStreamSize (int streamSize)
		{
			// Unlike the property setters above, this is a plain method; nothing here reads the
			// stream size back.
			if (id_setStreamSize_I == IntPtr.Zero)
				id_setStreamSize_I = JNIEnv.GetMethodID (class_ref, "setStreamSize", "(I)V");
			var __args = new JValue [1];
			// The value goes to Java's setStreamSize unchecked, so UnknownStreamSize or any other
			// int is passed as given.
			__args [0] = new JValue (streamSize);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setStreamSize_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStreamSize", "(I)V"), __args);
		}

	}
}
