/*
 * Tests CountingMemoryCache through the IMemoryCache interface. Values are bitmap references sized
 * by BitmapSizes. The cache returns its own reference for each value it caches and keeps values
 * alive after callers close theirs. It refuses a value over the entry size limit. At the entry
 * limit it gives up only entries held by nothing but the cache, least recently used first.
 */
using Android.Graphics;
using Android.Runtime;
using Com.Facebook.Common.References;
using Com.Facebook.Imagepipeline.Bitmaps;
using Com.Facebook.Imagepipeline.Cache;
using Xunit;

namespace Tests {

	public class MemoryCacheTests {

		class BitmapSizes : Java.Lang.Object, IValueDescriptor {
			public int Calls;
			/// <summary>
			/// Sizes each value by its bitmap's byte count and counts its calls, showing that
			/// caching one value sizes it once.
			/// </summary>
			public int GetSizeInBytes (Java.Lang.Object value)
			{
				Calls++;
				return value.JavaCast<Bitmap> ().ByteCount;
			}
		}

		static CloseableReference NewBitmap (int width, int height) =>
			CloseableReference.Of (Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888), SimpleBitmapReleaser.Instance);

		/// <summary>
		/// Keys compare by their string, so a new key with the same text finds the earlier entry.
		/// </summary>
		static Java.Lang.Object Key (string text) => new Com.Facebook.Cache.Common.SimpleCacheKey (text);

		[Fact]
		public void CacheKeepsValuesUnderKeysThroughItsInvoker ()
		{
			var limits = new MemoryCacheParams (1000, 10, 1000, 10, 100);
			Assert.Equal ((1000, 10, 1000, 10, 100), (limits.MaxCacheSize, limits.MaxCacheEntries, limits.MaxEvictionQueueSize, limits.MaxEvictionQueueEntries, limits.MaxCacheEntrySize));
			var sizes = new BitmapSizes ();
			var cache = new CountingMemoryCache (sizes, limits).JavaCast<IMemoryCache> ();
			var value = NewBitmap (3, 2);
			var cached = cache.Cache (Key ("a"), value);
			Assert.Equal (1, sizes.Calls);
			Assert.Same (value.Get (), cache.Get (Key ("a")).Get ());
			Assert.Null (cache.Get (Key ("b")));
			value.Close ();
			cached.Close ();
			// Both caller references are closed, yet the cached bitmap is not recycled, because
			// the cache keeps its own share.
			Assert.False (((Bitmap) cache.Get (Key ("a")).Get ()).IsRecycled);
		}

		[Fact]
		public void CacheHoldsToItsLimits ()
		{
			// At most two entries and at most 24 bytes for each entry.
			var cache = new CountingMemoryCache (new BitmapSizes (), new MemoryCacheParams (1000, 2, 1000, 2, 24)).JavaCast<IMemoryCache> ();
			var large = NewBitmap (3, 3);
			// A 3×3 ARGB_8888 bitmap is 36 bytes, over the 24-byte entry limit, so Cache returns
			// null and stores nothing.
			Assert.Null (cache.Cache (Key ("large"), large));
			Assert.Null (cache.Get (Key ("large")));

			// Entries that only the cache holds are given up, least recently used first.
			var first = NewBitmap (1, 1);
			var firstBitmap = (Bitmap) first.Get ();
			// Closing both the returned reference and the caller's reference leaves first held
			// only by the cache, so it can be evicted.
			cache.Cache (Key ("first"), first).Close ();
			first.Close ();
			var held = NewBitmap (1, 1);
			// The caller's reference to held stays open, so the cache cannot give that entry up.
			cache.Cache (Key ("held"), held).Close ();
			var third = NewBitmap (1, 1);
			// A third entry exceeds the two-entry limit; first goes, and its bitmap is recycled
			// because the cache held its last reference.
			Assert.NotNull (cache.Cache (Key ("third"), third));
			Assert.Null (cache.Get (Key ("first")));
			Assert.True (firstBitmap.IsRecycled);

			// Where every entry is held elsewhere, nothing is given up and the new value is refused.
			Assert.Null (cache.Cache (Key ("fourth"), NewBitmap (1, 1)));
			Assert.NotNull (cache.Get (Key ("held")));
		}
	}
}
