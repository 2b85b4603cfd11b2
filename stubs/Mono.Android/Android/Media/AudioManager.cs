// Stand-in for android.media.AudioManager: sound is the device's part, so this is only the type the binding names.
using System;
using Android.Runtime;

namespace Android.Media
{
	[Register ("android/media/AudioManager", DoNotGenerateAcw = true)]
	public partial class AudioManager : Java.Lang.Object
	{
		public AudioManager () { }
		protected AudioManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
