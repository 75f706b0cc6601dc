/*
 * Tests cache-key and error-logger bindings. A DebuggingCacheKey keeps its caller context and URI
 * yet equals a SimpleCacheKey with the same string. The error-category enum maps names both ways.
 * A managed ICacheErrorLogger receives a call made through JNI with a Java enum constant and null
 * class and throwable.
 */
using System;
using Android.Runtime;
using Com.Facebook.Cache.Common;
using Xunit;

namespace Tests {

	public class CacheKeyTests {

		class Logger : Java.Lang.Object, ICacheErrorLogger {
			public CacheErrorLoggerCacheErrorCategory Category;
			public string Message;
			public void LogError (CacheErrorLoggerCacheErrorCategory category, Java.Lang.Class from, string message, Java.Lang.Throwable t)
			{
				Category = category;
				Message = message;
			}
		}

		[Fact]
		public void DebuggingKeyKeepsContextAndUri ()
		{
			var context = new Java.Lang.Object ();
			var key = new DebuggingCacheKey ("file:///a.png", context, Android.Net.Uri.Parse ("file:///a.png"));
			Assert.Equal ("file:///a.png", key.UriString);
			Assert.Same (context, key.CallerContext);
			Assert.Equal ("file:///a.png", key.SourceUri.ToString ());
			// Equality rests on the URI string, so the extra context and URI do not stop it
			// matching a plain key.
			Assert.Equal (new SimpleCacheKey ("file:///a.png"), key);
		}

		[Fact]
		public void CategoriesByNameAndInOrder ()
		{
			var all = CacheErrorLoggerCacheErrorCategory.Values ();
			// Values returns the constants in declaration order; the count of 17 and the first
			// name pin that order.
			Assert.Equal (17, all.Length);
			Assert.Equal ("DELETE_FILE", all [0].ToString ());
			Assert.Equal (CacheErrorLoggerCacheErrorCategory.WriteCallbackError, CacheErrorLoggerCacheErrorCategory.ValueOf ("WRITE_CALLBACK_ERROR"));
			// A name with no matching constant throws IllegalArgumentException rather than
			// returning null.
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => CacheErrorLoggerCacheErrorCategory.ValueOf ("NO_SUCH_CATEGORY"));
		}

		[Fact]
		public unsafe void JavaCallsReachManagedLogger ()
		{
			var logger = new Logger ();
			// The method ID is looked up on the logger object's own Java class, so the call
			// dispatches to its generated connector.
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (logger.Handle), "logError", "(Lcom/facebook/cache/common/CacheErrorLogger$CacheErrorCategory;Ljava/lang/Class;Ljava/lang/String;Ljava/lang/Throwable;)V");
			var message = JNIEnv.NewString ("disk full");
			JValue* args = stackalloc JValue [4];
			args [0] = new JValue (CacheErrorLoggerCacheErrorCategory.Eviction);
			// IntPtr.Zero passes Java null for the class and the throwable; the logger keeps
			// neither.
			args [1] = new JValue (IntPtr.Zero);
			args [2] = new JValue (message);
			args [3] = new JValue (IntPtr.Zero);
			JNIEnv.CallVoidMethod (logger.Handle, id, args);
			Assert.Equal (CacheErrorLoggerCacheErrorCategory.Eviction, logger.Category);
			Assert.Equal ("disk full", logger.Message);
		}
	}
}
