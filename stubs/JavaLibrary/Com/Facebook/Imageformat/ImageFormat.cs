// Stand-in for the Java library: the Java side of com/facebook/imageformat/ImageFormat.
using JavaSide;

namespace JavaLibrary.Com.Facebook.Imageformat {

	[JavaClass ("com/facebook/imageformat/ImageFormat")]
	public class ImageFormat : JObject {
		[JavaMember ("UNKNOWN", "Lcom/facebook/imageformat/ImageFormat;")]
		public static readonly ImageFormat UNKNOWN = new ImageFormat ("UNKNOWN", null);

		string name;
		string fileExtension;

		protected ImageFormat ()
		{
		}

		public ImageFormat (string name, string fileExtension)
		{
			Init (name, fileExtension);
		}

		[JavaMember ("<init>", "(Ljava/lang/String;Ljava/lang/String;)V")]
		public void Init (string name, string fileExtension)
		{
			this.name = name;
			this.fileExtension = fileExtension;
		}

		[JavaMember ("getName", "()Ljava/lang/String;")]
		public string getName () => name;

		[JavaMember ("getFileExtension", "()Ljava/lang/String;")]
		public string getFileExtension () => fileExtension;

		/// <summary>The format's name, through getName, so a subclass's name is the text.</summary>
		public override string toString () => (string) Vm.Call (this, "getName", "()Ljava/lang/String;");
	}

	/// <summary>Tells the format of an image from its first bytes.</summary>
	[JavaClass ("com/facebook/imageformat/ImageFormat$FormatChecker")]
	public interface FormatChecker {
		[JavaMember ("getHeaderSize", "()I")]
		int getHeaderSize ();

		[JavaMember ("determineFormat", "([BI)Lcom/facebook/imageformat/ImageFormat;")]
		ImageFormat determineFormat (byte [] headerBytes, int headerSize);
	}
}
