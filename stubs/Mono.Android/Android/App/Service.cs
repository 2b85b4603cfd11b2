// Stand-in for android.app.Service: a component whose lifecycle the host (ServiceHost) runs.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : ContextWrapper
	{
		public const int START_STICKY = 1, START_NOT_STICKY = 2;

		protected Service () { }
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract IBinder OnBind (Intent intent);

		// android.app.Service, for the Java side; ServiceHost calls these through the JVM
		public virtual void onCreate () { }
		public virtual int onStartCommand (Intent intent, int flags, int startId) => START_STICKY;
		public virtual void onDestroy () { }
		public virtual object onBind (Intent intent) => null;
		public void stopSelf () => ServiceHost.Stop (this);
	}
}
