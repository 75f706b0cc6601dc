/*
 * Wraps a Java static-bitmap image object so C# code can construct it, read its width, height,
 * rotation angle, byte size, closed state and bitmap, and close or convert it, with each call
 * crossing into Java through JNI. Each property and method caches its Java method ID in a static
 * field on first use. A call goes virtually when the object is exactly this type and non-virtually
 * through ThresholdClass when it is a managed subclass, so a subclass override that calls the base
 * member does not dispatch back into itself. For each Java method, a cached delegate and a static
 * n_ callback let Java reach a managed override. Constructors create the Java peer and attach its
 * handle, which every other member then uses.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']"
    [global::Android.Runtime.Register("com/facebook/imagepipeline/image/CloseableStaticBitmap", DoNotGenerateAcw = true)]
    public class CloseableStaticBitmap : global::Com.Facebook.Imagepipeline.Image.CloseableBitmap
    {
        /// <summary>
        /// Holds the JNI class reference once FindClass has resolved it. It starts as zero, and
        /// FindClass fills it through the ref parameter, so the class is looked up only once for
        /// all instances.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup and every non-virtual call in this class resolves against this
        /// class reference.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/imagepipeline/image/CloseableStaticBitmap", ref java_class_handle);
            }
        }

        /// <summary>
        /// The base wrapper and the getters below compare against this class to tell a direct
        /// instance from a managed subclass. Returning this class makes non-virtual calls run this
        /// class's Java implementation.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in each member. When they match, a normal virtual JNI call is
        /// safe. Any other type means a managed subclass is involved, and the non-virtual path is
        /// taken.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CloseableStaticBitmap); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value says
        /// whether this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected CloseableStaticBitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Caches the constructor ID for the four-argument Java constructor. It is zero until the
        /// first direct construction of this exact type and is shared by all instances afterwards.
        /// </summary>
        static IntPtr id_ctor_Landroid_graphics_Bitmap_Lcom_facebook_common_references_ResourceReleaser_Lcom_facebook_imagepipeline_image_QualityInfo_I;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']/constructor[@name='CloseableStaticBitmap' and count(parameter)=4 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='com.facebook.common.references.ResourceReleaser&lt;android.graphics.Bitmap&gt;'] and parameter[3][@type='com.facebook.imagepipeline.image.QualityInfo'] and parameter[4][@type='int']]"
        [Register (".ctor", "(Landroid/graphics/Bitmap;Lcom/facebook/common/references/ResourceReleaser;Lcom/facebook/imagepipeline/image/QualityInfo;I)V", "")]
        public unsafe CloseableStaticBitmap(global::Android.Graphics.Bitmap bitmap, global::Com.Facebook.Common.References.IResourceReleaser resourceReleaser, global::Com.Facebook.Imagepipeline.Image.IQualityInfo qualityInfo, int rotationAngle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes a zero handle, so a nonzero handle here means a Java peer is
            // already attached to this instance. Creating a second one would leave two Java
            // objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The arguments go on the stack in the exact order of the JNI signature: bitmap,
            // releaser, quality info, then the int angle. Reordering them would break the match
            // with the Java constructor.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (bitmap);
            __args [1] = new JValue (resourceReleaser);
            __args [2] = new JValue (qualityInfo);
            __args [3] = new JValue (rotationAngle);
            // For a managed subclass, the instance is created from the subclass's own Java class,
            // found through GetType(), rather than from this class. Java then dispatches
            // overridden methods to the managed overrides.
            if (GetType () != typeof (CloseableStaticBitmap)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/graphics/Bitmap;Lcom/facebook/common/references/ResourceReleaser;Lcom/facebook/imagepipeline/image/QualityInfo;I)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // Creation is split in two. StartCreateInstance allocates the object, and
                // SetHandle ties it to this wrapper before FinishCreateInstance runs the Java
                // constructor. Any callback into managed code during construction can then already
                // find this wrapper.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/graphics/Bitmap;Lcom/facebook/common/references/ResourceReleaser;Lcom/facebook/imagepipeline/image/QualityInfo;I)V", __args);
            } else {
                // The constructor ID is looked up only on the first direct construction. Later
                // constructions reuse the cached value.
                if (id_ctor_Landroid_graphics_Bitmap_Lcom_facebook_common_references_ResourceReleaser_Lcom_facebook_imagepipeline_image_QualityInfo_I == IntPtr.Zero)
                    id_ctor_Landroid_graphics_Bitmap_Lcom_facebook_common_references_ResourceReleaser_Lcom_facebook_imagepipeline_image_QualityInfo_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/Bitmap;Lcom/facebook/common/references/ResourceReleaser;Lcom/facebook/imagepipeline/image/QualityInfo;I)V");
                // TransferLocalRef hands the local reference returned by JNI to this wrapper. The
                // wrapper then owns it, and the caller must not delete it.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_Bitmap_Lcom_facebook_common_references_ResourceReleaser_Lcom_facebook_imagepipeline_image_QualityInfo_I, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_Bitmap_Lcom_facebook_common_references_ResourceReleaser_Lcom_facebook_imagepipeline_image_QualityInfo_I, __args);
            }
            // After the JValues were built, only raw handles were used. These calls keep the
            // managed argument wrappers reachable until the Java constructor has finished with
            // them. The int angle needs no such guard.
            GC.KeepAlive (bitmap);
            GC.KeepAlive (resourceReleaser);
            GC.KeepAlive (qualityInfo);
        }

        /// <summary>
        /// Caches the ID of the three-argument Java constructor, which takes a bitmap reference
        /// instead of a bitmap and releaser. It is filled on the first direct construction and
        /// shared by all instances afterwards.
        /// </summary>
        static IntPtr id_ctor_Lcom_facebook_common_references_CloseableReference_Lcom_facebook_imagepipeline_image_QualityInfo_I;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']/constructor[@name='CloseableStaticBitmap' and count(parameter)=3 and parameter[1][@type='com.facebook.common.references.CloseableReference&lt;android.graphics.Bitmap&gt;'] and parameter[2][@type='com.facebook.imagepipeline.image.QualityInfo'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Lcom/facebook/common/references/CloseableReference;Lcom/facebook/imagepipeline/image/QualityInfo;I)V", "")]
        public unsafe CloseableStaticBitmap(global::Com.Facebook.Common.References.CloseableReference bitmapReference, global::Com.Facebook.Imagepipeline.Image.IQualityInfo qualityInfo, int rotationAngle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the other constructor: an already attached handle means the Java peer
            // exists, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (bitmapReference);
            __args [1] = new JValue (qualityInfo);
            __args [2] = new JValue (rotationAngle);
            // Same branch as in the other constructor. A subclass is created from its own Java
            // class, while this exact type uses the cached constructor ID against class_ref.
            if (GetType () != typeof (CloseableStaticBitmap)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/common/references/CloseableReference;Lcom/facebook/imagepipeline/image/QualityInfo;I)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/common/references/CloseableReference;Lcom/facebook/imagepipeline/image/QualityInfo;I)V", __args);
            } else {
                if (id_ctor_Lcom_facebook_common_references_CloseableReference_Lcom_facebook_imagepipeline_image_QualityInfo_I == IntPtr.Zero)
                    id_ctor_Lcom_facebook_common_references_CloseableReference_Lcom_facebook_imagepipeline_image_QualityInfo_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/common/references/CloseableReference;Lcom/facebook/imagepipeline/image/QualityInfo;I)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_common_references_CloseableReference_Lcom_facebook_imagepipeline_image_QualityInfo_I, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_common_references_CloseableReference_Lcom_facebook_imagepipeline_image_QualityInfo_I, __args);
            }
            // Keeps the two object arguments alive until the native call that read their handles
            // has returned.
            GC.KeepAlive (bitmapReference);
            GC.KeepAlive (qualityInfo);
        }

        /// <summary>
        /// Caches the delegate Java uses to call getHeight on a managed subclass. It is created on
        /// first request and reused afterwards.
        /// </summary>
        static Delegate cb_getHeight;
#pragma warning disable 0169
        static Delegate GetGetHeightHandler ()
        {
            if (cb_getHeight == null)
                cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
            return cb_getHeight;
        }

        /// <summary>
        /// Java calls this when a subclass's getHeight runs. The Java this pointer is mapped back
        /// to its C# wrapper, and the possibly overridden managed Height is returned.
        /// </summary>
        static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this is a reference borrowed from the JNI
            // call, which this wrapper lookup must not take over or free.
            global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Height;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getHeight on this class. It is looked up on the first read.
        /// </summary>
        static IntPtr id_getHeight;
        public override unsafe int Height {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']/method[@name='getHeight' and count(parameter)=0]"
            [Register ("getHeight", "()I", "GetGetHeightHandler")]
            get {
                if (id_getHeight == IntPtr.Zero)
                    id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
                // Example: for a managed class MyBitmap deriving from this one, GetType() is
                // MyBitmap and differs from ThresholdType. The call then goes non-virtually to
                // this class's getHeight, so a base.Height inside MyBitmap's override does not
                // re-enter that override through Java.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getHeight);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
            }
        }

        /// <summary>
        /// Caches the callback delegate for isClosed, following the same lazy pattern as the height
        /// handler.
        /// </summary>
        static Delegate cb_isClosed;
#pragma warning disable 0169
        static Delegate GetIsClosedHandler ()
        {
            if (cb_isClosed == null)
                cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
            return cb_isClosed;
        }

        /// <summary>
        /// Bridges a Java isClosed call on a subclass to the managed IsClosed property of the
        /// matching wrapper.
        /// </summary>
        static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsClosed;
        }
#pragma warning restore 0169

        static IntPtr id_isClosed;
        /// <summary>
        /// Returns the closed state as reported by the Java object. Other members here do not check
        /// it before calling into Java.
        /// </summary>
        public override unsafe bool IsClosed {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']/method[@name='isClosed' and count(parameter)=0]"
            [Register ("isClosed", "()Z", "GetIsClosedHandler")]
            get {
                if (id_isClosed == IntPtr.Zero)
                    id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClosed", "()Z"));
            }
        }

        /// <summary>
        /// Caches the callback delegate for getRotationAngle.
        /// </summary>
        static Delegate cb_getRotationAngle;
#pragma warning disable 0169
        static Delegate GetGetRotationAngleHandler ()
        {
            if (cb_getRotationAngle == null)
                cb_getRotationAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRotationAngle);
            return cb_getRotationAngle;
        }

        static int n_GetRotationAngle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RotationAngle;
        }
#pragma warning restore 0169

        static IntPtr id_getRotationAngle;
        /// <summary>
        /// Declared virtual rather than override, so this angle is first introduced at this class
        /// and not inherited from CloseableBitmap. The value is the one the Java object returns;
        /// the constructors pass their rotationAngle argument to Java unchanged.
        /// </summary>
        public virtual unsafe int RotationAngle {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']/method[@name='getRotationAngle' and count(parameter)=0]"
            [Register ("getRotationAngle", "()I", "GetGetRotationAngleHandler")]
            get {
                if (id_getRotationAngle == IntPtr.Zero)
                    id_getRotationAngle = JNIEnv.GetMethodID (class_ref, "getRotationAngle", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getRotationAngle);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRotationAngle", "()I"));
            }
        }

        /// <summary>
        /// Caches the callback delegate for getSizeInBytes.
        /// </summary>
        static Delegate cb_getSizeInBytes;
#pragma warning disable 0169
        static Delegate GetGetSizeInBytesHandler ()
        {
            if (cb_getSizeInBytes == null)
                cb_getSizeInBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSizeInBytes);
            return cb_getSizeInBytes;
        }

        static int n_GetSizeInBytes (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SizeInBytes;
        }
#pragma warning restore 0169

        static IntPtr id_getSizeInBytes;
        /// <summary>
        /// Reports the byte size as computed by the Java object. The int JNI return type bounds the
        /// value to the int range.
        /// </summary>
        public override unsafe int SizeInBytes {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']/method[@name='getSizeInBytes' and count(parameter)=0]"
            [Register ("getSizeInBytes", "()I", "GetGetSizeInBytesHandler")]
            get {
                if (id_getSizeInBytes == IntPtr.Zero)
                    id_getSizeInBytes = JNIEnv.GetMethodID (class_ref, "getSizeInBytes", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getSizeInBytes);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeInBytes", "()I"));
            }
        }

        /// <summary>
        /// Caches the callback delegate for getUnderlyingBitmap, whose callback returns an object
        /// handle rather than a primitive.
        /// </summary>
        static Delegate cb_getUnderlyingBitmap;
#pragma warning disable 0169
        static Delegate GetGetUnderlyingBitmapHandler ()
        {
            if (cb_getUnderlyingBitmap == null)
                cb_getUnderlyingBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnderlyingBitmap);
            return cb_getUnderlyingBitmap;
        }

        static IntPtr n_GetUnderlyingBitmap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A managed object cannot be returned to Java directly. ToLocalJniHandle produces a
            // local reference to its Java peer, which the JNI call hands back to the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.UnderlyingBitmap);
        }
#pragma warning restore 0169

        static IntPtr id_getUnderlyingBitmap;
        /// <summary>
        /// Each read wraps whatever Java returns, so repeated reads may yield different wrapper
        /// instances for the same Java bitmap.
        /// </summary>
        public override unsafe global::Android.Graphics.Bitmap UnderlyingBitmap {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']/method[@name='getUnderlyingBitmap' and count(parameter)=0]"
            [Register ("getUnderlyingBitmap", "()Landroid/graphics/Bitmap;", "GetGetUnderlyingBitmapHandler")]
            get {
                if (id_getUnderlyingBitmap == IntPtr.Zero)
                    id_getUnderlyingBitmap = JNIEnv.GetMethodID (class_ref, "getUnderlyingBitmap", "()Landroid/graphics/Bitmap;");
                // TransferLocalRef lets the returned Bitmap wrapper own the local reference from
                // CallObjectMethod, so the reference is not left dangling in this frame.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_getUnderlyingBitmap), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnderlyingBitmap", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getWidth.
        /// </summary>
        static Delegate cb_getWidth;
#pragma warning disable 0169
        static Delegate GetGetWidthHandler ()
        {
            if (cb_getWidth == null)
                cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
            return cb_getWidth;
        }

        static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Width;
        }
#pragma warning restore 0169

        static IntPtr id_getWidth;
        /// <summary>
        /// Follows the same dispatch rule as Height: virtual when the object is exactly this type,
        /// non-virtual through ThresholdClass otherwise.
        /// </summary>
        public override unsafe int Width {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']/method[@name='getWidth' and count(parameter)=0]"
            [Register ("getWidth", "()I", "GetGetWidthHandler")]
            get {
                if (id_getWidth == IntPtr.Zero)
                    id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getWidth);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
            }
        }

        /// <summary>
        /// Caches the callback delegate for cloneUnderlyingBitmapReference.
        /// </summary>
        static Delegate cb_cloneUnderlyingBitmapReference;
#pragma warning disable 0169
        static Delegate GetCloneUnderlyingBitmapReferenceHandler ()
        {
            if (cb_cloneUnderlyingBitmapReference == null)
                cb_cloneUnderlyingBitmapReference = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CloneUnderlyingBitmapReference);
            return cb_cloneUnderlyingBitmapReference;
        }

        static IntPtr n_CloneUnderlyingBitmapReference (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed method, which may be overridden, and converts the resulting
            // reference wrapper into a local JNI handle for Java.
            return JNIEnv.ToLocalJniHandle (__this.CloneUnderlyingBitmapReference ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for cloneUnderlyingBitmapReference, resolved lazily against class_ref.
        /// </summary>
        static IntPtr id_cloneUnderlyingBitmapReference;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']/method[@name='cloneUnderlyingBitmapReference' and count(parameter)=0]"
        [Register ("cloneUnderlyingBitmapReference", "()Lcom/facebook/common/references/CloseableReference;", "GetCloneUnderlyingBitmapReferenceHandler")]
        public virtual unsafe global::Com.Facebook.Common.References.CloseableReference CloneUnderlyingBitmapReference ()
        {
            // The cached ID is used only on the virtual path. The non-virtual branch below looks
            // up the ID from ThresholdClass on every call.
            if (id_cloneUnderlyingBitmapReference == IntPtr.Zero)
                id_cloneUnderlyingBitmapReference = JNIEnv.GetMethodID (class_ref, "cloneUnderlyingBitmapReference", "()Lcom/facebook/common/references/CloseableReference;");
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_cloneUnderlyingBitmapReference), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cloneUnderlyingBitmapReference", "()Lcom/facebook/common/references/CloseableReference;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the callback delegate for close. It is an Action, since the Java method returns
        /// void.
        /// </summary>
        static Delegate cb_close;
#pragma warning disable 0169
        static Delegate GetCloseHandler ()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
            return cb_close;
        }

        /// <summary>
        /// Routes a Java close call on a subclass into the managed Close override.
        /// </summary>
        static void n_Close (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for close, resolved on the first call.
        /// </summary>
        static IntPtr id_close;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']/method[@name='close' and count(parameter)=0]"
        [Register ("close", "()V", "GetCloseHandler")]
        public override unsafe void Close ()
        {
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
            // Closing is done entirely by the Java object. This wrapper keeps no closed flag of
            // its own, which is why IsClosed asks Java each time.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_close);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
        }

        /// <summary>
        /// Caches the callback delegate for convertToBitmapReference.
        /// </summary>
        static Delegate cb_convertToBitmapReference;
#pragma warning disable 0169
        static Delegate GetConvertToBitmapReferenceHandler ()
        {
            if (cb_convertToBitmapReference == null)
                cb_convertToBitmapReference = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ConvertToBitmapReference);
            return cb_convertToBitmapReference;
        }

        static IntPtr n_ConvertToBitmapReference (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.CloseableStaticBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed result of ConvertToBitmapReference into a local JNI handle
            // before returning it to Java.
            return JNIEnv.ToLocalJniHandle (__this.ConvertToBitmapReference ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for convertToBitmapReference. It shares its JNI return signature with
        /// cloneUnderlyingBitmapReference but is cached separately.
        /// </summary>
        static IntPtr id_convertToBitmapReference;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']/method[@name='convertToBitmapReference' and count(parameter)=0]"
        [Register ("convertToBitmapReference", "()Lcom/facebook/common/references/CloseableReference;", "GetConvertToBitmapReferenceHandler")]
        public virtual unsafe global::Com.Facebook.Common.References.CloseableReference ConvertToBitmapReference ()
        {
            if (id_convertToBitmapReference == IntPtr.Zero)
                id_convertToBitmapReference = JNIEnv.GetMethodID (class_ref, "convertToBitmapReference", "()Lcom/facebook/common/references/CloseableReference;");
            // The result is wrapped with TransferLocalRef, so the returned CloseableReference
            // wrapper owns the local reference Java handed back.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_convertToBitmapReference), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertToBitmapReference", "()Lcom/facebook/common/references/CloseableReference;")), JniHandleOwnership.TransferLocalRef);
        }
    }
}
