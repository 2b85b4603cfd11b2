// Stand-in for the android.content.Context MODE_* flags (Mono.Android's FileCreationMode).
using System;

namespace Android.Content
{
	[Flags]
	public enum FileCreationMode
	{
		Private = 0,
		MultiProcess = 4,
	}
}
