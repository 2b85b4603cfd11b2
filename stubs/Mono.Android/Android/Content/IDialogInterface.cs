// Stand-in for android.content.DialogInterface: a dialog handed to its listeners.
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/DialogInterface", "", "")]
	public partial interface IDialogInterface : IJavaObject
	{
	}
}
