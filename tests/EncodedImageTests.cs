/*
 * Tests EncodedImage from both of its sources: a shared reference to a pooled byte buffer, and a
 * supplier of new input streams with a known size. ParseMetaData reads the format, dimensions and
 * rotation from the data. Clones share the buffer reference, so the releaser runs once, when the
 * last holder closes. A JPEG without its end marker is reported incomplete.
 */
using System;
using System.IO;
using System.Linq;
using Android.Runtime;
using Com.Facebook.Common.Internal;
using Com.Facebook.Common.Memory;
using Com.Facebook.Common.References;
using Com.Facebook.Imagepipeline.Image;
using Xunit;

namespace Tests {

	public class EncodedImageTests {

		/// <summary>
		/// Serves reads from a fixed array, copying at most what remains after offset and returning
		/// how many bytes it copied.
		/// </summary>
		class Bytes : Java.Lang.Object, IPooledByteBuffer {
			readonly byte [] data;
			public Bytes (byte [] data) { this.data = data; }
			public int Size () => data.Length;
			public int Read (int offset, byte [] buffer, int bufferOffset, int length)
			{
				int n = Math.Min (length, data.Length - offset);
				Array.Copy (data, offset, buffer, bufferOffset, n);
				return n;
			}
		}

		/// <summary>
		/// Counts releases so the tests can tell when the buffer is actually freed.
		/// </summary>
		class Releaser : Java.Lang.Object, IResourceReleaser {
			public int Released;
			public void Release (Java.Lang.Object value) => Released++;
		}

		class StreamSupplier : Java.Lang.Object, ISupplier {
			readonly byte [] data;
			public StreamSupplier (byte [] data) { this.data = data; }
			/// <summary>
			/// Each Get returns a new stream over the same bytes, so the image can read its data
			/// more than once.
			/// </summary>
			public Java.Lang.Object Get () => new InputStreamAdapter (new MemoryStream (data));
		}

		static readonly byte [] Png = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 1, 44, 0, 0, 0, 200, 8, 6, 0, 0, 0 };

		// SOI, APP1 with an EXIF orientation of 6 (turn 90), a frame header of 640x480, EOI.
		static readonly byte [] Jpeg = new byte [] {
			0xFF, 0xD8, 0xFF, 0xE1, 0, 34, 0x45, 0x78, 0x69, 0x66, 0, 0,
			0x4D, 0x4D, 0, 0x2A, 0, 0, 0, 8, 0, 1, 0x01, 0x12, 0, 3, 0, 0, 0, 1, 0, 6, 0, 0, 0, 0, 0, 0,
			0xFF, 0xC0, 0, 11, 8, 1, 0xE0, 2, 0x80, 1, 1, 0x11, 0, 0xFF, 0xD9 };

		static EncodedImage FromBuffer (byte [] data, Releaser releaser)
		{
			var reference = CloseableReference.Of (new Bytes (data), releaser);
			var image = new EncodedImage (reference);
			// The image holds its own share of the buffer, so closing this reference leaves the
			// image valid.
			reference.Close ();
			return image;
		}

		[Fact]
		public void ParsesPngFromBufferAndJpegFromSupplier ()
		{
			var png = FromBuffer (Png, new Releaser ());
			png.ParseMetaData ();
			Assert.Equal ("PNG", png.ImageFormat.Name);
			// The test expects 300×200 with no rotation, and a Size equal to the buffer length.
			Assert.Equal ((300, 200, 0, Png.Length), (png.Width, png.Height, png.RotationAngle, png.Size));

			var jpeg = new EncodedImage (new StreamSupplier (Jpeg), Jpeg.Length);
			// A stream-backed image has no metadata until ParseMetaData runs.
			Assert.False (EncodedImage.IsMetaDataAvailable (jpeg));
			jpeg.ParseMetaData ();
			Assert.Equal ("JPEG", jpeg.ImageFormat.Name);
			// Width and height stay as the frame header gives them, 640 by 480; unlike
			// CloseableStaticBitmap, the 90-degree rotation does not swap them.
			Assert.Equal ((640, 480, 90, Jpeg.Length), (jpeg.Width, jpeg.Height, jpeg.RotationAngle, jpeg.Size));
			Assert.True (EncodedImage.IsMetaDataAvailable (jpeg));
			// InputStream reads through the supplier and yields the original bytes unchanged.
			using var stream = jpeg.InputStream;
			var copy = new MemoryStream ();
			stream.CopyTo (copy);
			Assert.Equal (Jpeg, copy.ToArray ());
		}

		[Fact]
		public void CloneKeepsTheBufferUntilTheLastClose ()
		{
			var releaser = new Releaser ();
			var image = FromBuffer (Png, releaser);
			image.ParseMetaData ();
			var clone = EncodedImage.CloneOrNull (image);
			// FromBuffer already closed its own reference, so the two counts belong to the image
			// and its clone.
			Assert.Equal (2, image.UnderlyingReferenceTestOnly.RefCountTestOnly);
			image.Close ();
			// Closing one holder does not free the buffer while the clone still refers to it.
			Assert.Equal (0, releaser.Released);
			Assert.False (image.IsValid);
			Assert.True (EncodedImage.InvokeIsValid (clone));
			Assert.Equal (300, clone.Width);
			EncodedImage.CloseSafely (clone);
			// Closing the last holder runs the releaser once, and a closed image can no longer be
			// cloned.
			Assert.Equal (1, releaser.Released);
			Assert.Null (clone.CloneOrNull ());
		}

		[Fact]
		public void UnrecognisedHeaderGivesUnknownFormat ()
		{
			var image = FromBuffer (System.Text.Encoding.ASCII.GetBytes ("not an image at all"), new Releaser ());
			image.ParseMetaData ();
			Assert.Equal ("UNKNOWN", image.ImageFormat.Name);
			// An unknown format leaves the width at the UnknownWidth marker.
			Assert.Equal (EncodedImage.UnknownWidth, image.Width);
		}

		[Fact]
		public void CutJpegIsNotCompleteAtItsEnd ()
		{
			// Dropping the last two bytes removes the end marker, so IsCompleteAt reports false at
			// the cut length.
			var cut = Jpeg.Take (Jpeg.Length - 2).ToArray ();
			var image = FromBuffer (cut, new Releaser ());
			image.ParseMetaData ();
			Assert.False (image.IsCompleteAt (cut.Length));
			var whole = FromBuffer (Jpeg, new Releaser ());
			whole.ParseMetaData ();
			Assert.True (whole.IsCompleteAt (Jpeg.Length));
		}
	}
}
