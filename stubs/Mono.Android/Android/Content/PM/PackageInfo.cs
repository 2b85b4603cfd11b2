// Stand-in for android.content.pm.PackageInfo: an installed package's name and version text.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object
	{
		public string packageName, versionName;

		public PackageInfo () { }
		protected PackageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
