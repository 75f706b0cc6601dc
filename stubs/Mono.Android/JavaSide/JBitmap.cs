// Stand-in for the Android runtime: android/graphics/Bitmap of the in-process Java VM, a plain
// bitmap that holds its size, config and pixels and can be recycled; nothing is drawn.
using System;

namespace JavaSide {

	[JavaClass ("android/graphics/Bitmap")]
	public class JBitmap : JObject {
		int width, height, density;
		JConfig config;
		int[] pixels;

		[JavaClass ("android/graphics/Bitmap$Config")]
		public sealed class JConfig : JEnum {
			public static readonly JConfig ALPHA_8 = new JConfig ("ALPHA_8", 0, 1);
			public static readonly JConfig RGB_565 = new JConfig ("RGB_565", 1, 2);
			public static readonly JConfig ARGB_4444 = new JConfig ("ARGB_4444", 2, 2);
			public static readonly JConfig ARGB_8888 = new JConfig ("ARGB_8888", 3, 4);

			/// <summary>Bytes that one pixel of this config takes.</summary>
			public readonly int BytesPerPixel;

			JConfig (string name, int ordinal, int bytesPerPixel) : base (name, ordinal)
			{
				BytesPerPixel = bytesPerPixel;
			}
		}

		[JavaMember ("createBitmap", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;")]
		public static JBitmap createBitmap (int width, int height, JConfig config)
		{
			if (config == null)
				throw Vm.Throw ("java/lang/NullPointerException", "config");
			if (width <= 0 || height <= 0)
				throw Vm.Throw ("java/lang/IllegalArgumentException", "width and height must be > 0");
			return new JBitmap { width = width, height = height, config = config, pixels = new int [width * height] };
		}

		[JavaMember ("getWidth", "()I")]
		public int getWidth () => width;

		[JavaMember ("getHeight", "()I")]
		public int getHeight () => height;

		[JavaMember ("getConfig", "()Landroid/graphics/Bitmap$Config;")]
		public JConfig getConfig () => config;

		[JavaMember ("getByteCount", "()I")]
		public int getByteCount () => width * height * config.BytesPerPixel;

		[JavaMember ("getDensity", "()I")]
		public int getDensity () => density;

		[JavaMember ("setDensity", "(I)V")]
		public void setDensity (int density) => this.density = density;

		[JavaMember ("getPixel", "(II)I")]
		public int getPixel (int x, int y)
		{
			Check (x, y, 1, 1);
			return pixels [y * width + x];
		}

		/// <summary>Copies a rectangle of pixels out; row after row, stride apart, from offset on.</summary>
		[JavaMember ("getPixels", "([IIIIIII)V")]
		public void getPixels (int [] colors, int offset, int stride, int x, int y, int width, int height)
		{
			Check (x, y, width, height);
			for (int row = 0; row < height; row++)
				Array.Copy (pixels, (y + row) * this.width + x, colors, offset + row * stride, width);
		}

		/// <summary>Copies a rectangle of pixels in; row after row, stride apart, from offset on.</summary>
		[JavaMember ("setPixels", "([IIIIIII)V")]
		public void setPixels (int [] colors, int offset, int stride, int x, int y, int width, int height)
		{
			Check (x, y, width, height);
			if (offset < 0 || Math.Abs (stride) < width || height > 0 && (offset + (height - 1) * stride < 0 || offset + (height - 1) * stride + width > colors.Length))
				throw Vm.Throw ("java/lang/ArrayIndexOutOfBoundsException", "colors");
			for (int row = 0; row < height; row++)
				Array.Copy (colors, offset + row * stride, pixels, (y + row) * this.width + x, width);
		}

		void Check (int x, int y, int width, int height)
		{
			if (pixels == null)
				throw Vm.Throw ("java/lang/IllegalStateException", "Can't access a recycled bitmap");
			if (x < 0 || y < 0 || x + width > this.width || y + height > this.height)
				throw Vm.Throw ("java/lang/IllegalArgumentException", "x, y, width and height must lie within the bitmap");
		}

		[JavaMember ("isRecycled", "()Z")]
		public bool isRecycled () => pixels == null;

		/// <summary>Frees the pixels; the bitmap keeps its size but can no longer be drawn.</summary>
		[JavaMember ("recycle", "()V")]
		public void recycle () => pixels = null;
	}
}
