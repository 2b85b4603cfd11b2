// Stand-in for the support library's android.support.v7.app.AppCompatActivity: an Activity (no compat behaviour is used).
using System;
using Android.Runtime;

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : Android.App.Activity
	{
		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
