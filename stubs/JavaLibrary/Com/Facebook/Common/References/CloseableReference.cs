// Stand-in for the Java library: the Java side of com/facebook/common/references/CloseableReference.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Common.References {

	/// <summary>
	/// One reference to a shared value. Clones share the value; each reference is closed once,
	/// and the last close releases the value.
	/// </summary>
	[JavaClass ("com/facebook/common/references/CloseableReference")]
	public class CloseableReference : JObject, JCloseable {
		const string Self = "Lcom/facebook/common/references/CloseableReference;";

		SharedReference shared;
		bool closed;

		public CloseableReference ()
		{
		}

		CloseableReference (SharedReference shared)
		{
			this.shared = shared;
		}

		/// <summary>A reference to a new shared value, or null for a null value.</summary>
		[JavaMember ("of", "(Ljava/lang/Object;Lcom/facebook/common/references/ResourceReleaser;)" + Self)]
		public static CloseableReference of (object value, object releaser) =>
			value == null ? null : new CloseableReference (new SharedReference (value, releaser));

		[JavaMember ("get", "()Ljava/lang/Object;")]
		public object get ()
		{
			lock (this) {
				if (closed)
					throw Vm.Throw ("java/lang/IllegalStateException", "The reference is closed.");
				return shared.get ();
			}
		}

		[JavaMember ("isValid", "()Z")]
		public bool isValid ()
		{
			lock (this)
				return !closed;
		}

		/// <summary>A new reference to the same value.</summary>
		[JavaMember ("clone", "()" + Self)]
		public CloseableReference clone ()
		{
			lock (this) {
				if (closed)
					throw Vm.Throw ("java/lang/IllegalStateException", "The reference is closed.");
				shared.addReference ();
				return new CloseableReference (shared);
			}
		}

		[JavaMember ("cloneOrNull", "()" + Self)]
		public CloseableReference cloneOrNull ()
		{
			lock (this)
				return closed ? null : clone ();
		}

		[JavaMember ("close", "()V")]
		public void close ()
		{
			lock (this) {
				if (closed)
					return;
				closed = true;
			}
			shared.deleteReference ();
		}

		[JavaMember ("getUnderlyingReferenceTestOnly", "()Lcom/facebook/common/references/SharedReference;")]
		public SharedReference getUnderlyingReferenceTestOnly ()
		{
			lock (this)
				return closed ? null : shared;
		}

		[JavaMember ("cloneOrNull", "(" + Self + ")" + Self)]
		public static CloseableReference cloneOrNull (CloseableReference reference) => reference?.cloneOrNull ();

		[JavaMember ("isValid", "(" + Self + ")Z")]
		public static bool isValid (CloseableReference reference) => reference != null && reference.isValid ();

		[JavaMember ("closeSafely", "(" + Self + ")V")]
		public static void closeSafely (CloseableReference reference) => reference?.close ();
	}
}
