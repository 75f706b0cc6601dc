// Stand-in for the Android runtime: android/graphics/drawable/Drawable of the in-process Java VM.
// Nothing is drawn here; a drawable keeps the size it would like to be drawn at.
namespace JavaSide {

	[JavaClass ("android/graphics/drawable/Drawable")]
	public class JDrawable : JObject {
		readonly int width = -1, height = -1;

		public JDrawable ()
		{
		}

		public JDrawable (int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		[JavaMember ("getIntrinsicWidth", "()I")]
		public int getIntrinsicWidth () => width;

		[JavaMember ("getIntrinsicHeight", "()I")]
		public int getIntrinsicHeight () => height;
	}
}
