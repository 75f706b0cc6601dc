// Stand-in for the Android runtime: android/graphics/Matrix and android/util/DisplayMetrics of the
// in-process Java VM. The matrix holds a scale only, which is what the bitmap copies map through.
using System;

namespace JavaSide {

	[JavaClass ("android/graphics/Matrix")]
	public class JMatrix : JObject {
		public float ScaleX { get; private set; } = 1;
		public float ScaleY { get; private set; } = 1;

		[JavaMember ("setScale", "(FF)V")]
		public void setScale (float sx, float sy)
		{
			ScaleX = sx;
			ScaleY = sy;
		}

		[JavaMember ("isIdentity", "()Z")]
		public bool isIdentity () => ScaleX == 1 && ScaleY == 1;
	}

	[JavaClass ("android/util/DisplayMetrics")]
	public class JDisplayMetrics : JObject {
		[JavaMember ("densityDpi", "I")]
		public int densityDpi;
	}
}
