// Stand-in for the Java library: the Java side of com/facebook/imagepipeline/image/CloseableStaticBitmap.
using JavaLibrary.Com.Facebook.Common.References;
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Image {

	/// <summary>
	/// A still bitmap held through a reference, with its quality and the rotation it is shown at.
	/// Closing it closes the reference, which releases the bitmap once nothing else holds it.
	/// </summary>
	[JavaClass ("com/facebook/imagepipeline/image/CloseableStaticBitmap")]
	public class CloseableStaticBitmap : CloseableBitmap {
		const string Reference = "Lcom/facebook/common/references/CloseableReference;";
		const string QualityInfo = "Lcom/facebook/imagepipeline/image/QualityInfo;";

		CloseableReference bitmapReference;
		JBitmap bitmap;
		object qualityInfo;
		int rotationAngle;

		[JavaMember ("<init>", "(Landroid/graphics/Bitmap;Lcom/facebook/common/references/ResourceReleaser;" + QualityInfo + "I)V")]
		public void Init (JBitmap bitmap, object resourceReleaser, object qualityInfo, int rotationAngle)
		{
			this.bitmap = bitmap ?? throw Vm.Throw ("java/lang/NullPointerException", "bitmap");
			bitmapReference = CloseableReference.of (bitmap, resourceReleaser ?? throw Vm.Throw ("java/lang/NullPointerException", "resourceReleaser"));
			this.qualityInfo = qualityInfo;
			this.rotationAngle = rotationAngle;
		}

		[JavaMember ("<init>", "(" + Reference + QualityInfo + "I)V")]
		public void Init (CloseableReference bitmapReference, object qualityInfo, int rotationAngle)
		{
			this.bitmapReference = bitmapReference?.cloneOrNull () ?? throw Vm.Throw ("java/lang/NullPointerException", "bitmapReference");
			bitmap = (JBitmap) this.bitmapReference.get ();
			this.qualityInfo = qualityInfo;
			this.rotationAngle = rotationAngle;
		}

		/// <summary>Takes the reference out of this image, which is closed from then on.</summary>
		CloseableReference Detach ()
		{
			lock (this) {
				var reference = bitmapReference;
				bitmapReference = null;
				bitmap = null;
				return reference;
			}
		}

		[JavaMember ("close", "()V")]
		public override void close () => Detach ()?.close ();

		[JavaMember ("isClosed", "()Z")]
		public override bool isClosed ()
		{
			lock (this)
				return bitmapReference == null;
		}

		[JavaMember ("getUnderlyingBitmap", "()Landroid/graphics/Bitmap;")]
		public override JBitmap getUnderlyingBitmap () => bitmap;

		[JavaMember ("getSizeInBytes", "()I")]
		public override int getSizeInBytes () => bitmap?.getByteCount () ?? 0;

		/// <summary>The shown width: the bitmap's height when it is turned a quarter.</summary>
		[JavaMember ("getWidth", "()I")]
		public override int getWidth () => bitmap == null ? 0 : rotationAngle % 180 != 0 ? bitmap.getHeight () : bitmap.getWidth ();

		[JavaMember ("getHeight", "()I")]
		public override int getHeight () => bitmap == null ? 0 : rotationAngle % 180 != 0 ? bitmap.getWidth () : bitmap.getHeight ();

		[JavaMember ("getRotationAngle", "()I")]
		public int getRotationAngle () => rotationAngle;

		[JavaMember ("getQualityInfo", "()" + QualityInfo)]
		public override object getQualityInfo () => qualityInfo;

		/// <summary>A new reference to the bitmap, or null once closed.</summary>
		[JavaMember ("cloneUnderlyingBitmapReference", "()" + Reference)]
		public CloseableReference cloneUnderlyingBitmapReference ()
		{
			lock (this)
				return bitmapReference?.cloneOrNull ();
		}

		/// <summary>Hands the reference to the caller and closes this image.</summary>
		[JavaMember ("convertToBitmapReference", "()" + Reference)]
		public CloseableReference convertToBitmapReference () =>
			Detach () ?? throw Vm.Throw ("java/lang/NullPointerException", "Cannot convert a closed static bitmap");
	}
}
