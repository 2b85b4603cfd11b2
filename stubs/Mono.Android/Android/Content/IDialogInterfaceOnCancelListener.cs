// Stand-in for android.content.DialogInterface.OnCancelListener: Java-side code calls onCancel(DialogInterface) with Jvm.Call.
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/DialogInterface$OnCancelListener", "", "")]
	public partial interface IDialogInterfaceOnCancelListener : IJavaObject
	{
	}
}
