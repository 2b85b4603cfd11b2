// Stand-in for android.app.AlertDialog and its Builder: a shown dialog's view, buttons and cancel listener; the user's typing, press or cancel is Host.Type / Host.Press / Host.CancelDialog.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Java.Lang.Object, IDialogInterface
	{
		internal string title, message;
		internal Android.Views.View view;
		internal IDialogInterfaceOnClickListener positive, negative;
		internal IDialogInterfaceOnCancelListener onCancel;

		public AlertDialog () { }
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly Activity activity;
			readonly AlertDialog dialog = new AlertDialog ();

			public Builder () { }
			public Builder (Context context) { activity = context as Activity; }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			// android.app.AlertDialog.Builder, for the Java side
			public Builder setTitle (string title) { dialog.title = title; return this; }
			public Builder setMessage (string message) { dialog.message = message; return this; }
			public Builder setView (Android.Views.View view) { dialog.view = view; return this; }
			/// <summary>
			/// The button text is ignored here, as in setNegativeButton below, unlike Android,
			/// which labels the button with it.
			/// </summary>
			public Builder setPositiveButton (string text, IDialogInterfaceOnClickListener l) { dialog.positive = l; return this; }
			public Builder setNegativeButton (string text, IDialogInterfaceOnClickListener l) { dialog.negative = l; return this; }
			public Builder setOnCancelListener (IDialogInterfaceOnCancelListener l) { dialog.onCancel = l; return this; }

			/// <summary>
			/// Only records the dialog on an activity context and shows no window, unlike Android,
			/// which creates and displays one.
			/// </summary>
			public AlertDialog show ()
			{
				if (activity != null)
					activity.dialog = dialog;
				return dialog;
			}
		}
	}
}
