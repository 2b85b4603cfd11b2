// Stand-in for android.app.ListFragment: a Fragment showing a list.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/ListFragment", DoNotGenerateAcw = true)]
	public partial class ListFragment : Fragment
	{
		public ListFragment () { }
		protected ListFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
