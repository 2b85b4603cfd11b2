// Java side of me.quavizo.android.patternlock.BuildConfig: the library's build flags (a debug build).
using Java.Lang;

namespace me.quavizo.android.patternlock
{
	public sealed class BuildConfig : Object
	{
		public static readonly bool DEBUG = true;
	}
}
