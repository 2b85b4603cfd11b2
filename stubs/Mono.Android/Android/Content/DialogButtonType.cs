// Stand-in for Mono.Android's Android.Content.DialogButtonType: the dialog button a click came from (DialogInterface.BUTTON_*).
namespace Android.Content
{
	public enum DialogButtonType
	{
		Negative = -2,
		Neutral = -3,
		Positive = -1,
	}
}
