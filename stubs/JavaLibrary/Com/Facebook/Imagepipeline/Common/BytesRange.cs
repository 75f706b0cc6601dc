// Stand-in for the Java library: the Java side of com/facebook/imagepipeline/common/BytesRange.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imagepipeline.Common {

	/// <summary>A range of bytes of an image, from and to inclusive.</summary>
	[JavaClass ("com/facebook/imagepipeline/common/BytesRange")]
	public class BytesRange : JObject {
		[JavaMember ("from", "I")] public int from;
		[JavaMember ("to", "I")] public int to;

		[JavaMember ("<init>", "(II)V")]
		public void Init (int from, int to)
		{
			this.from = from;
			this.to = to;
		}

		public override string toString () => "bytes=" + from + "-" + to;

		public override bool equals (object other) => other is BytesRange r && r.from == from && r.to == to;

		public override int hashCode () => from * 31 + to;
	}
}
