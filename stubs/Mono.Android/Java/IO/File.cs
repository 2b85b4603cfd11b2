// Stand-in for java.io.File: a path on the host's file system.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
		string path;

		public File (string pathname) { path = pathname ?? throw new Java.Lang.NullPointerException ("pathname"); }
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// GetFullPath also collapses . and .. segments, which Java's getAbsolutePath keeps.
		/// </summary>
		public string AbsolutePath => System.IO.Path.GetFullPath (((File) JavaObject).path);
		public string Path => ((File) JavaObject).path;
		public string Name => ((File) JavaObject).getName ();

		// java.io.File, for the Java side
		public string getPath () => path;
		public string getName () => System.IO.Path.GetFileName (path);
		public override string toString () => path;
	}
}
