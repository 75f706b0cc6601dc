using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	/// <summary>
	/// <para>Tells a memory cache how many bytes a value takes. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/cache/ValueDescriptor
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/ValueDescriptor", "", "Com.Facebook.Imagepipeline.Cache.IValueDescriptorInvoker")]
	public interface IValueDescriptor : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// getSizeInBytes
		/// </java-name>
		[global::Android.Runtime.Register ("getSizeInBytes", "(Ljava/lang/Object;)I", "GetGetSizeInBytes_Ljava_lang_Object_Handler:Com.Facebook.Imagepipeline.Cache.IValueDescriptorInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		int GetSizeInBytes (global::Java.Lang.Object p0);

	}
}
