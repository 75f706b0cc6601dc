using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	/// <summary>
	/// <para>A cache of values in memory, reached through references to them. </para>
	/// </summary>
	/// <java-name>
	/// com/facebook/imagepipeline/cache/MemoryCache
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/MemoryCache", "", "Com.Facebook.Imagepipeline.Cache.IMemoryCacheInvoker")]
	public interface IMemoryCache : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// cache
		/// </java-name>
		[global::Android.Runtime.Register ("cache", "(Ljava/lang/Object;Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;", "GetCache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_Handler:Com.Facebook.Imagepipeline.Cache.IMemoryCacheInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		global::Com.Facebook.Common.References.CloseableReference Cache (global::Java.Lang.Object p0, global::Com.Facebook.Common.References.CloseableReference p1);

		/// <java-name>
		/// get
		/// </java-name>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "GetGet_Ljava_lang_Object_Handler:Com.Facebook.Imagepipeline.Cache.IMemoryCacheInvoker, Naxam.FrescoImagePipelineBase.Droid")]
		global::Com.Facebook.Common.References.CloseableReference Get (global::Java.Lang.Object p0);

	}
}
