// Stand-in for Mono.Android's Android.Content.FileCreationMode (the mode argument of GetSharedPreferences).
using System;

namespace Android.Content
{
	[Flags]
	public enum FileCreationMode
	{
		Private = 0,
	}
}
