// Java side of de.ixrovik.openvpn.fragments.FileSelectionFragment: the file tab of FileSelect, listing the folder of its select path (folders first).
using System.IO;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace de.ixrovik.openvpn.fragments
{
	public class FileSelectionFragment : Android.App.ListFragment
	{
		string directory;
		JavaList mList = new JavaList ();
		bool hideImport;

		public override void onStart () => Jvm.Call (this, "refresh", "()V");

		public virtual void refresh ()
		{
			var path = (string) Jvm.Call (getActivity (), "getSelectPath", "()Ljava/lang/String;");
			directory = File.Exists (path) ? Path.GetDirectoryName (path) : path;
			var dir = new DirectoryInfo (directory);
			mList = new JavaList (dir.Exists
				? dir.GetDirectories ().Select (d => d.Name + "/").OrderBy (n => n).Concat (dir.GetFiles ().Select (f => f.Name).OrderBy (n => n))
				: Enumerable.Empty<string> ());
		}

		public virtual void setNoInLine () => hideImport = true;
	}
}
