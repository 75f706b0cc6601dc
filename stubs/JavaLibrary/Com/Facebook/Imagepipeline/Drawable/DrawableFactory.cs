// Stand-in for the Java library: the Java side of com/facebook/imagepipeline/drawable/DrawableFactory.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Drawable {

	/// <summary>Makes drawables of the closeable images it supports.</summary>
	[JavaClass ("com/facebook/imagepipeline/drawable/DrawableFactory")]
	public interface DrawableFactory {
		[JavaMember ("supportsImageType", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Z")]
		bool supportsImageType (object image);

		[JavaMember ("createDrawable", "(Lcom/facebook/imagepipeline/image/CloseableImage;)Landroid/graphics/drawable/Drawable;")]
		JDrawable createDrawable (object image);
	}
}
