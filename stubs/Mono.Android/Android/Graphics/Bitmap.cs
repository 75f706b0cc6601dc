// Stand-in for the Android runtime: Android.Graphics.Bitmap, the managed peer of an
// android/graphics/Bitmap, and its Config.
using System;
using Android.Runtime;
using JavaSide;

namespace Android.Graphics {

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public class Bitmap : Java.Lang.Object {
		protected Bitmap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		JBitmap Target => (JBitmap) Vm.Target (Handle);

		/// <summary>A new blank bitmap of the size and config.</summary>
		public static Bitmap CreateBitmap (int width, int height, Config config) =>
			GetObject<Bitmap> (Vm.Run (() => Vm.NewRef (JBitmap.createBitmap (width, height, (JBitmap.JConfig) Vm.Target (config?.Handle ?? IntPtr.Zero)), false)), JniHandleOwnership.TransferLocalRef);

		public int Width => Target.getWidth ();
		public int Height => Target.getHeight ();
		public int ByteCount => Target.getByteCount ();
		public int Density => Target.getDensity ();
		public int GetPixel (int x, int y) => Vm.Run (() => Target.getPixel (x, y));
		public bool IsRecycled => Target.isRecycled ();
		public void Recycle () => Vm.Run (() => Target.recycle ());

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum {
			Config (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			static Config Of (JBitmap.JConfig config) =>
				GetObject<Config> (Vm.Run (() => Vm.NewRef (config, false)), JniHandleOwnership.TransferLocalRef);

			/// <summary>
			/// Only ARGB_8888 and RGB_565 exist in this stub. Android's Bitmap.Config also has
			/// ALPHA_8, ARGB_4444, RGBA_F16 and HARDWARE, among others.
			/// </summary>
			public static Config Argb8888 => Of (JBitmap.JConfig.ARGB_8888);
			public static Config Rgb565 => Of (JBitmap.JConfig.RGB_565);
		}
	}
}
