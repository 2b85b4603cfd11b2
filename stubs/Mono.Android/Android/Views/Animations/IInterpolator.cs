// Stand-in for android.view.animation.Interpolator: animation is the device's part, so this is only the type the binding names.
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Interpolator")]
	public partial interface IInterpolator : IJavaObject
	{
	}
}
