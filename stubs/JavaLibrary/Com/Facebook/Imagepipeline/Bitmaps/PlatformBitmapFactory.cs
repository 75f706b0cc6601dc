// Stand-in for the Java library: the Java side of com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory.
// The class is abstract in Java; here it can be allocated, and createBitmapInternal, the one
// method a subclass must give, throws AbstractMethodError until it does.
using System;
using JavaLibrary.Com.Facebook.Common.References;
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Bitmaps {

	/// <summary>
	/// Makes bitmaps through the subclass's createBitmapInternal: blank, from colors, or copied
	/// from part of another bitmap, and tells the creation observer of each one.
	/// </summary>
	[JavaClass ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory")]
	public class PlatformBitmapFactory : JObject {
		const string Ref = ")Lcom/facebook/common/references/CloseableReference;";
		const string Bitmap = "Landroid/graphics/Bitmap;";
		const string Config = "Landroid/graphics/Bitmap$Config;";
		const string Display = "Landroid/util/DisplayMetrics;";
		const string CallerContext = "Ljava/lang/Object;";

		object creationObserver;

		[JavaClass ("com/facebook/imagepipeline/bitmaps/PlatformBitmapFactory$BitmapCreationObserver")]
		public interface BitmapCreationObserver {
			[JavaMember ("onBitmapCreated", "(" + Bitmap + CallerContext + ")V")]
			void onBitmapCreated (JBitmap bitmap, object callerContext);
		}

		[JavaMember ("createBitmapInternal", "(II" + Config + Ref)]
		public virtual CloseableReference createBitmapInternal (int width, int height, JBitmap.JConfig bitmapConfig) =>
			throw Vm.Throw ("java/lang/AbstractMethodError", "createBitmapInternal");

		[JavaMember ("setCreationListener", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory$BitmapCreationObserver;)V")]
		public void setCreationListener (object bitmapCreationObserver) => creationObserver = bitmapCreationObserver;

		/// <summary>Tells the creation observer, if there is one, of a new bitmap.</summary>
		[JavaMember ("addBitmapReference", "(" + Bitmap + CallerContext + ")V")]
		public void addBitmapReference (JBitmap bitmap, object callerContext)
		{
			if (creationObserver != null)
				Vm.Call (creationObserver, "onBitmapCreated", "(" + Bitmap + CallerContext + ")V", bitmap, callerContext);
		}

		[JavaMember ("createBitmap", "(II" + Ref)]
		public CloseableReference createBitmap (int width, int height) => createBitmap (width, height, JBitmap.JConfig.ARGB_8888, null);

		[JavaMember ("createBitmap", "(II" + CallerContext + Ref)]
		public CloseableReference createBitmap (int width, int height, object callerContext) =>
			createBitmap (width, height, JBitmap.JConfig.ARGB_8888, callerContext);

		[JavaMember ("createBitmap", "(II" + Config + Ref)]
		public CloseableReference createBitmap (int width, int height, JBitmap.JConfig bitmapConfig) => createBitmap (width, height, bitmapConfig, null);

		/// <summary>A blank bitmap from the subclass; every other overload comes here.</summary>
		[JavaMember ("createBitmap", "(II" + Config + CallerContext + Ref)]
		public CloseableReference createBitmap (int width, int height, JBitmap.JConfig bitmapConfig, object callerContext)
		{
			if (width <= 0 || height <= 0)
				throw Vm.Throw ("java/lang/IllegalArgumentException", "width and height must be > 0");
			var reference = (CloseableReference) Vm.Call (this, "createBitmapInternal", "(II" + Config + Ref, width, height, bitmapConfig);
			addBitmapReference ((JBitmap) reference.get (), callerContext);
			return reference;
		}

		[JavaMember ("createBitmap", "(" + Display + "II" + Config + Ref)]
		public CloseableReference createBitmap (JDisplayMetrics display, int width, int height, JBitmap.JConfig config) =>
			createBitmap (display, width, height, config, null);

		[JavaMember ("createBitmap", "(" + Display + "II" + Config + CallerContext + Ref)]
		public CloseableReference createBitmap (JDisplayMetrics display, int width, int height, JBitmap.JConfig config, object callerContext)
		{
			var reference = createBitmap (width, height, config, callerContext);
			if (display != null)
				((JBitmap) reference.get ()).setDensity (display.densityDpi);
			return reference;
		}

		[JavaMember ("createBitmap", "([III" + Config + Ref)]
		public CloseableReference createBitmap (int [] colors, int width, int height, JBitmap.JConfig config) =>
			createBitmap (colors, width, height, config, null);

		[JavaMember ("createBitmap", "([III" + Config + CallerContext + Ref)]
		public CloseableReference createBitmap (int [] colors, int width, int height, JBitmap.JConfig config, object callerContext) =>
			createBitmap (null, colors, 0, width, width, height, config, callerContext);

		[JavaMember ("createBitmap", "(" + Display + "[III" + Config + Ref)]
		public CloseableReference createBitmap (JDisplayMetrics display, int [] colors, int width, int height, JBitmap.JConfig config) =>
			createBitmap (display, colors, 0, width, width, height, config, null);

		[JavaMember ("createBitmap", "(" + Display + "[III" + Config + CallerContext + Ref)]
		public CloseableReference createBitmap (JDisplayMetrics display, int [] colors, int width, int height, JBitmap.JConfig config, object callerContext) =>
			createBitmap (display, colors, 0, width, width, height, config, callerContext);

		[JavaMember ("createBitmap", "(" + Display + "[IIIII" + Config + Ref)]
		public CloseableReference createBitmap (JDisplayMetrics display, int [] colors, int offset, int stride, int width, int height, JBitmap.JConfig config) =>
			createBitmap (display, colors, offset, stride, width, height, config, null);

		/// <summary>A bitmap whose pixels are the colors, row after row, stride apart from offset on.</summary>
		[JavaMember ("createBitmap", "(" + Display + "[IIIII" + Config + CallerContext + Ref)]
		public CloseableReference createBitmap (JDisplayMetrics display, int [] colors, int offset, int stride, int width, int height, JBitmap.JConfig config, object callerContext)
		{
			if (colors == null)
				throw Vm.Throw ("java/lang/NullPointerException", "colors");
			var reference = createBitmap (display, width, height, config, callerContext);
			try {
				((JBitmap) reference.get ()).setPixels (colors, offset, stride, 0, 0, width, height);
			} catch {
				reference.close ();
				throw;
			}
			return reference;
		}

		[JavaMember ("createBitmap", "(" + Bitmap + Ref)]
		public CloseableReference createBitmap (JBitmap source) => createBitmap (source, null);

		[JavaMember ("createBitmap", "(" + Bitmap + CallerContext + Ref)]
		public CloseableReference createBitmap (JBitmap source, object callerContext)
		{
			if (source == null)
				throw Vm.Throw ("java/lang/NullPointerException", "Source bitmap cannot be null");
			return createBitmap (source, 0, 0, source.getWidth (), source.getHeight (), null, false, callerContext);
		}

		[JavaMember ("createBitmap", "(" + Bitmap + "IIII" + Ref)]
		public CloseableReference createBitmap (JBitmap source, int x, int y, int width, int height) =>
			createBitmap (source, x, y, width, height, null, false, null);

		[JavaMember ("createBitmap", "(" + Bitmap + "IIII" + CallerContext + Ref)]
		public CloseableReference createBitmap (JBitmap source, int x, int y, int width, int height, object callerContext) =>
			createBitmap (source, x, y, width, height, null, false, callerContext);

		[JavaMember ("createBitmap", "(" + Bitmap + "IIIILandroid/graphics/Matrix;Z" + Ref)]
		public CloseableReference createBitmap (JBitmap source, int x, int y, int width, int height, JMatrix matrix, bool filter) =>
			createBitmap (source, x, y, width, height, matrix, filter, null);

		/// <summary>
		/// A copy of a rectangle of the source, scaled by the matrix; each pixel of the copy takes
		/// the source pixel it maps back to.
		/// </summary>
		[JavaMember ("createBitmap", "(" + Bitmap + "IIIILandroid/graphics/Matrix;Z" + CallerContext + Ref)]
		public CloseableReference createBitmap (JBitmap source, int x, int y, int width, int height, JMatrix matrix, bool filter, object callerContext)
		{
			if (source == null)
				throw Vm.Throw ("java/lang/NullPointerException", "Source bitmap cannot be null");
			if (x < 0 || y < 0)
				throw Vm.Throw ("java/lang/IllegalArgumentException", "x and y must be >= 0");
			if (width <= 0 || height <= 0)
				throw Vm.Throw ("java/lang/IllegalArgumentException", "width and height must be > 0");
			if (x + width > source.getWidth () || y + height > source.getHeight ())
				throw Vm.Throw ("java/lang/IllegalArgumentException", "x + width and y + height must lie within the source bitmap");
			int copyWidth = width, copyHeight = height;
			if (matrix != null && !matrix.isIdentity ()) {
				// Only the absolute scale factors of the matrix set the copy's size here, and the
				// matrix's rotation, skew and translation go unused; Fresco's class maps the
				// source rectangle through the whole matrix and draws through it, so a turned or
				// skewed matrix gives a different size and picture there.
				copyWidth = Math.Max (1, (int) Math.Round (width * Math.Abs (matrix.ScaleX)));
				copyHeight = Math.Max (1, (int) Math.Round (height * Math.Abs (matrix.ScaleY)));
			}
			return Copy (source, x, y, width, height, copyWidth, copyHeight, callerContext);
		}

		[JavaMember ("createScaledBitmap", "(" + Bitmap + "IIZ" + Ref)]
		public CloseableReference createScaledBitmap (JBitmap source, int destinationWidth, int destinationHeight, bool filter) =>
			createScaledBitmap (source, destinationWidth, destinationHeight, filter, null);

		[JavaMember ("createScaledBitmap", "(" + Bitmap + "IIZ" + CallerContext + Ref)]
		public CloseableReference createScaledBitmap (JBitmap source, int destinationWidth, int destinationHeight, bool filter, object callerContext)
		{
			if (source == null)
				throw Vm.Throw ("java/lang/NullPointerException", "Source bitmap cannot be null");
			if (destinationWidth <= 0 || destinationHeight <= 0)
				throw Vm.Throw ("java/lang/IllegalArgumentException", "destination width and height must be > 0");
			return Copy (source, 0, 0, source.getWidth (), source.getHeight (), destinationWidth, destinationHeight, callerContext);
		}

		CloseableReference Copy (JBitmap source, int x, int y, int width, int height, int copyWidth, int copyHeight, object callerContext)
		{
			var from = new int [width * height];
			source.getPixels (from, 0, width, x, y, width, height);
			var to = new int [copyWidth * copyHeight];
			for (int row = 0; row < copyHeight; row++)
				for (int column = 0; column < copyWidth; column++)
					to [row * copyWidth + column] = from [row * height / copyHeight * width + column * width / copyWidth];
			var reference = createBitmap (copyWidth, copyHeight, source.getConfig (), callerContext);
			var copy = (JBitmap) reference.get ();
			copy.setPixels (to, 0, copyWidth, 0, 0, copyWidth, copyHeight);
			copy.setDensity (source.getDensity ());
			return reference;
		}
	}
}
