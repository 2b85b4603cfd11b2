// Java side of com.dalrotia.mavapi.update.model.ModuleEntry: a module's name and the FileEntry records of one update-info file.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Lang;

namespace com.dalrotia.mavapi.update.model
{
	public sealed class ModuleEntry : Object
	{
		readonly string name;
		readonly FileEntry [] files;

		internal ModuleEntry (string name, IEnumerable<FileEntry> files) { this.name = name; this.files = files.ToArray (); }

		internal IEnumerable<FileEntry> Entries => files;

		public string getName () => name;
		public JavaList getFiles () => new JavaList (files);
	}
}
