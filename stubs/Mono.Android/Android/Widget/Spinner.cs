// Stand-in for android.widget.Spinner: the context it was made in, the adapter whose items it offers and the selected position (nothing is drawn).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public partial class Spinner : Java.Lang.Object
	{
		Context context;
		ArrayAdapter adapter;
		int selected = -1;

		public Spinner () { }
		public Spinner (Context context) { this.context = context; }
		protected Spinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Spinner Java => (Spinner) JavaObject;

		/// <summary>The number of items the spinner offers.</summary>
		public virtual int Count => Java.adapter?.getCount () ?? 0;
		public virtual int SelectedItemPosition => Java.selected;

		// android.widget.Spinner, for the Java side
		public Context getContext () => context;
		public void setAdapter (ArrayAdapter adapter) => this.adapter = adapter;
		public void setSelection (int position) => selected = position;
	}
}
