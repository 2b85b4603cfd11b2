// Stand-in for android.content.DialogInterface.OnClickListener: Java-side code calls onClick(DialogInterface, int) with Jvm.Call.
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/DialogInterface$OnClickListener", "", "")]
	public partial interface IDialogInterfaceOnClickListener : IJavaObject
	{
	}
}
