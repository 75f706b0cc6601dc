// Stand-in for the Java library: the Java side of com/facebook/imagepipeline/image/EncodedImage.
using JavaSide;
using JavaLibrary.Com.Facebook.Common.References;
using JavaLibrary.Com.Facebook.Imageformat;
using JavaLibrary.Com.Facebook.Imagepipeline.Common;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Image {

	/// <summary>
	/// The bytes of an encoded image, held by a reference to a byte buffer or got from an
	/// input-stream supplier, with the metadata read from its header.
	/// </summary>
	[JavaClass ("com/facebook/imagepipeline/image/EncodedImage")]
	public class EncodedImage : JObject, JCloseable {
		const string Self = "Lcom/facebook/imagepipeline/image/EncodedImage;";
		const string Supplier = "Lcom/facebook/common/internal/Supplier;";

		[JavaMember ("UNKNOWN_ROTATION_ANGLE", "I")] public const int UNKNOWN_ROTATION_ANGLE = -1;
		[JavaMember ("UNKNOWN_WIDTH", "I")] public const int UNKNOWN_WIDTH = -1;
		[JavaMember ("UNKNOWN_HEIGHT", "I")] public const int UNKNOWN_HEIGHT = -1;
		[JavaMember ("UNKNOWN_STREAM_SIZE", "I")] public const int UNKNOWN_STREAM_SIZE = -1;
		[JavaMember ("DEFAULT_SAMPLE_SIZE", "I")] public const int DEFAULT_SAMPLE_SIZE = 1;

		CloseableReference pooledByteBufferRef;
		object inputStreamSupplier;
		ImageFormat imageFormat = ImageFormat.UNKNOWN;
		int rotationAngle = UNKNOWN_ROTATION_ANGLE;
		int width = UNKNOWN_WIDTH;
		int height = UNKNOWN_HEIGHT;
		int sampleSize = DEFAULT_SAMPLE_SIZE;
		int streamSize = UNKNOWN_STREAM_SIZE;
		BytesRange bytesRange;

		// Java interface parameters are typed object: a managed implementation's Java object is a
		// plain java/lang/Object whose class lists the interface.

		/// <summary>Holds its own clone of the buffer reference; the caller keeps and closes its own.</summary>
		[JavaMember ("<init>", "(Lcom/facebook/common/references/CloseableReference;)V")]
		public void Init (CloseableReference pooledByteBufferRef)
		{
			if (!CloseableReference.isValid (pooledByteBufferRef))
				throw Vm.Throw ("java/lang/IllegalArgumentException", "The byte buffer reference is not valid.");
			this.pooledByteBufferRef = pooledByteBufferRef.clone ();
		}

		[JavaMember ("<init>", "(" + Supplier + ")V")]
		public void Init (object inputStreamSupplier) => Init (inputStreamSupplier, UNKNOWN_STREAM_SIZE);

		[JavaMember ("<init>", "(" + Supplier + "I)V")]
		public void Init (object inputStreamSupplier, int streamSize)
		{
			this.inputStreamSupplier = inputStreamSupplier ?? throw Vm.Throw ("java/lang/NullPointerException", "inputStreamSupplier");
			this.streamSize = streamSize;
		}

		static int Int (object o, string name) => (int) Vm.Call (o, name, "()I");

		static EncodedImage New () => (EncodedImage) Vm.Allocate (Vm.FindClass ("com/facebook/imagepipeline/image/EncodedImage"), Vm.FindClass ("com/facebook/imagepipeline/image/EncodedImage"));

		/// <summary>A new image over the same bytes with the same metadata, or null once closed.</summary>
		[JavaMember ("cloneOrNull", "()" + Self)]
		public EncodedImage cloneOrNull ()
		{
			EncodedImage clone = New ();
			if (inputStreamSupplier != null) {
				clone.Init (inputStreamSupplier, streamSize);
			} else {
				var reference = CloseableReference.cloneOrNull (pooledByteBufferRef);
				if (reference == null)
					return null;
				try {
					clone.Init (reference);
				} finally {
					reference.close ();
				}
			}
			clone.copyMetaDataFrom (this);
			return clone;
		}

		[JavaMember ("cloneOrNull", "(" + Self + ")" + Self)]
		public static EncodedImage cloneOrNull (EncodedImage encodedImage) =>
			encodedImage == null ? null : (EncodedImage) Vm.Call (encodedImage, "cloneOrNull", "()" + Self);

		[JavaMember ("close", "()V")]
		public void close () => CloseableReference.closeSafely (pooledByteBufferRef);

		[JavaMember ("closeSafely", "(" + Self + ")V")]
		public static void closeSafely (EncodedImage encodedImage)
		{
			if (encodedImage != null)
				Vm.Call (encodedImage, "close", "()V");
		}

		[JavaMember ("isValid", "()Z")]
		public bool isValid () => CloseableReference.isValid (pooledByteBufferRef) || inputStreamSupplier != null;

		[JavaMember ("isValid", "(" + Self + ")Z")]
		public static bool isValid (EncodedImage encodedImage) =>
			encodedImage != null && (bool) Vm.Call (encodedImage, "isValid", "()Z");

		[JavaMember ("isMetaDataAvailable", "(" + Self + ")Z")]
		public static bool isMetaDataAvailable (EncodedImage encodedImage) =>
			Int (encodedImage, "getRotationAngle") >= 0 && Int (encodedImage, "getWidth") >= 0 && Int (encodedImage, "getHeight") >= 0;

		[JavaMember ("getByteBufferRef", "()Lcom/facebook/common/references/CloseableReference;")]
		public CloseableReference getByteBufferRef () => CloseableReference.cloneOrNull (pooledByteBufferRef);

		[JavaMember ("getUnderlyingReferenceTestOnly", "()Lcom/facebook/common/references/SharedReference;")]
		public SharedReference getUnderlyingReferenceTestOnly () => pooledByteBufferRef?.getUnderlyingReferenceTestOnly ();

		/// <summary>A new input stream over the bytes: the supplier's, or one reading the buffer.</summary>
		[JavaMember ("getInputStream", "()Ljava/io/InputStream;")]
		public object getInputStream ()
		{
			if (inputStreamSupplier != null)
				return Vm.Call (inputStreamSupplier, "get", "()Ljava/lang/Object;");
			var reference = CloseableReference.cloneOrNull (pooledByteBufferRef);
			if (reference == null)
				return null;
			try {
				return new JInputStream (new System.IO.MemoryStream (BufferBytes (reference.get ()), false));
			} finally {
				reference.close ();
			}
		}

		static byte [] BufferBytes (object buffer)
		{
			var bytes = new byte [Int (buffer, "size")];
			for (int done = 0, n; done < bytes.Length; done += n)
				if ((n = (int) Vm.Call (buffer, "read", "(I[BII)I", done, bytes, done, bytes.Length - done)) <= 0)
					break;
			return bytes;
		}

		/// <summary>All the bytes, read through this object's own getInputStream; null when there are none.</summary>
		byte [] Bytes ()
		{
			var stream = Vm.Call (this, "getInputStream", "()Ljava/io/InputStream;");
			if (stream == null)
				return null;
			try {
				return JInputStream.ReadAll (stream);
			} finally {
				Vm.Call (stream, "close", "()V");
			}
		}

		/// <summary>Reads the format, the size and (for JPEG) the rotation from the image's header.</summary>
		[JavaMember ("parseMetaData", "()V")]
		public void parseMetaData ()
		{
			// Fresco's format checker also recognizes ICO and HEIF images. This stub leaves them
			// as UNKNOWN.
			var header = ImageHeaders.Read (Bytes ());
			imageFormat = header.Format;
			if (header.Width >= 0) {
				width = header.Width;
				height = header.Height;
			}
			rotationAngle = imageFormat == DefaultImageFormats.JPEG ? header.Rotation : 0;
		}

		/// <summary>False for a JPEG whose first length bytes do not end with the end-of-image marker.</summary>
		[JavaMember ("isCompleteAt", "(I)Z")]
		public bool isCompleteAt (int length)
		{
			if (imageFormat != DefaultImageFormats.JPEG)
				return true;
			// Fresco returns true at this point for an image backed by an input-stream supplier,
			// without reading anything. This stub reads the supplier's stream and checks its last
			// two bytes the same way it checks a buffer's.
			var bytes = Bytes ();
			return bytes == null || length >= 2 && length <= bytes.Length && bytes [length - 2] == 0xFF && bytes [length - 1] == 0xD9;
		}

		/// <summary>Takes the format, size, rotation, sample size, stream size and bytes range of the other image.</summary>
		[JavaMember ("copyMetaDataFrom", "(" + Self + ")V")]
		public void copyMetaDataFrom (EncodedImage encodedImage)
		{
			imageFormat = (ImageFormat) Vm.Call (encodedImage, "getImageFormat", "()Lcom/facebook/imageformat/ImageFormat;");
			width = Int (encodedImage, "getWidth");
			height = Int (encodedImage, "getHeight");
			rotationAngle = Int (encodedImage, "getRotationAngle");
			sampleSize = Int (encodedImage, "getSampleSize");
			streamSize = Int (encodedImage, "getSize");
			bytesRange = (BytesRange) Vm.Call (encodedImage, "getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;");
		}

		/// <summary>The buffer's size, or else the stream size given.</summary>
		[JavaMember ("getSize", "()I")]
		public int getSize ()
		{
			var reference = CloseableReference.cloneOrNull (pooledByteBufferRef);
			if (reference == null)
				return streamSize;
			try {
				return Int (reference.get (), "size");
			} finally {
				reference.close ();
			}
		}

		[JavaMember ("setStreamSize", "(I)V")] public void setStreamSize (int value) => streamSize = value;
		[JavaMember ("getImageFormat", "()Lcom/facebook/imageformat/ImageFormat;")] public ImageFormat getImageFormat () => imageFormat;
		[JavaMember ("setImageFormat", "(Lcom/facebook/imageformat/ImageFormat;)V")] public void setImageFormat (ImageFormat value) => imageFormat = value;
		[JavaMember ("getWidth", "()I")] public int getWidth () => width;
		[JavaMember ("setWidth", "(I)V")] public void setWidth (int value) => width = value;
		[JavaMember ("getHeight", "()I")] public int getHeight () => height;
		[JavaMember ("setHeight", "(I)V")] public void setHeight (int value) => height = value;
		[JavaMember ("getRotationAngle", "()I")] public int getRotationAngle () => rotationAngle;
		[JavaMember ("setRotationAngle", "(I)V")] public void setRotationAngle (int value) => rotationAngle = value;
		[JavaMember ("getSampleSize", "()I")] public int getSampleSize () => sampleSize;
		[JavaMember ("setSampleSize", "(I)V")] public void setSampleSize (int value) => sampleSize = value;
		[JavaMember ("getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;")] public BytesRange getBytesRange () => bytesRange;
		[JavaMember ("setBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)V")] public void setBytesRange (BytesRange value) => bytesRange = value;
	}
}
