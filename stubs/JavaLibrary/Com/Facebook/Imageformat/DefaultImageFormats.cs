// Stand-in for the Java library: the Java side of com/facebook/imageformat/DefaultImageFormats.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imageformat {

	[JavaClass ("com/facebook/imageformat/DefaultImageFormats")]
	public sealed class DefaultImageFormats : JObject {
		const string Format = "Lcom/facebook/imageformat/ImageFormat;";

		[JavaMember ("JPEG", Format)] public static readonly ImageFormat JPEG = new ImageFormat ("JPEG", "jpeg");
		[JavaMember ("PNG", Format)] public static readonly ImageFormat PNG = new ImageFormat ("PNG", "png");
		[JavaMember ("GIF", Format)] public static readonly ImageFormat GIF = new ImageFormat ("GIF", "gif");
		[JavaMember ("BMP", Format)] public static readonly ImageFormat BMP = new ImageFormat ("BMP", "bmp");
		[JavaMember ("WEBP_SIMPLE", Format)] public static readonly ImageFormat WEBP_SIMPLE = new ImageFormat ("WEBP_SIMPLE", "webp");
		[JavaMember ("WEBP_LOSSLESS", Format)] public static readonly ImageFormat WEBP_LOSSLESS = new ImageFormat ("WEBP_LOSSLESS", "webp");
		[JavaMember ("WEBP_EXTENDED", Format)] public static readonly ImageFormat WEBP_EXTENDED = new ImageFormat ("WEBP_EXTENDED", "webp");
		[JavaMember ("WEBP_EXTENDED_WITH_ALPHA", Format)] public static readonly ImageFormat WEBP_EXTENDED_WITH_ALPHA = new ImageFormat ("WEBP_EXTENDED_WITH_ALPHA", "webp");
		[JavaMember ("WEBP_ANIMATED", Format)] public static readonly ImageFormat WEBP_ANIMATED = new ImageFormat ("WEBP_ANIMATED", "webp");

		DefaultImageFormats ()
		{
		}

		/// <summary>A still WebP: every WebP format but the animated one.</summary>
		[JavaMember ("isStaticWebpFormat", "(Lcom/facebook/imageformat/ImageFormat;)Z")]
		public static bool isStaticWebpFormat (ImageFormat imageFormat) =>
			imageFormat == WEBP_SIMPLE || imageFormat == WEBP_LOSSLESS || imageFormat == WEBP_EXTENDED || imageFormat == WEBP_EXTENDED_WITH_ALPHA;

		[JavaMember ("isWebpFormat", "(Lcom/facebook/imageformat/ImageFormat;)Z")]
		public static bool isWebpFormat (ImageFormat imageFormat) => isStaticWebpFormat (imageFormat) || imageFormat == WEBP_ANIMATED;

		/// <summary>
		/// The library's list also holds formats such as ICO and HEIF, which this stub does not
		/// define.
		/// </summary>
		[JavaMember ("getDefaultFormats", "()Ljava/util/List;")]
		public static JArrayList getDefaultFormats () =>
			new JArrayList (new object [] { JPEG, PNG, GIF, BMP, WEBP_SIMPLE, WEBP_LOSSLESS, WEBP_EXTENDED, WEBP_EXTENDED_WITH_ALPHA, WEBP_ANIMATED });
	}
}
