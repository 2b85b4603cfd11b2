// Stand-in for the Android system's part of running services: starts the service an explicit Intent names, runs its lifecycle through the JVM, stops it.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.OS;
using Java.Interop;

namespace Android.App
{
	public static class ServiceHost
	{
		static readonly Dictionary<string, Service> running = new Dictionary<string, Service> ();
		static int startId;

		/// <summary>The running instance of the service the Intent names, created (attached to context, onCreate) when there is none.</summary>
		static Service Running (Context context, Intent intent)
		{
			var name = intent.component ?? throw new Java.Lang.IllegalArgumentException ("Service Intent must be explicit");
			Service svc;
			lock (running) {
				if (running.TryGetValue (name, out var s))
					return s;
				svc = Jvm.Deref (Jvm.New (name, "()V", new object [0])) as Service
					?? throw new Java.Lang.IllegalArgumentException (name + " is not a service");
				svc.attachBaseContext (context);
				running [name] = svc;
			}
			Jvm.Call (svc, "onCreate", "()V");
			return svc;
		}

		static T Peer<T> (object javaObject) where T : class => (T) Jvm.GetObject (Jvm.Ref (javaObject), typeof (T));

		/// <summary>Context.startService: onStartCommand with the Intent on the running service; the service as the app sees it.</summary>
		public static Service StartService (Context context, Intent intent)
		{
			var svc = Running (context, intent);
			Jvm.Call (svc, "onStartCommand", "(Landroid/content/Intent;II)I", intent, 0, Interlocked.Increment (ref startId));
			return Peer<Service> (svc);
		}

		/// <summary>Context.bindService: the binder the running service's onBind hands out for the Intent.</summary>
		public static IBinder BindService (Context context, Intent intent)
			=> Peer<IBinder> (Jvm.Call (Running (context, intent), "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", intent));

		/// <summary>Context.stopService: onDestroy on the running service; false when none runs.</summary>
		public static bool StopService (Intent intent)
		{
			Service svc;
			lock (running)
				if (intent.component == null || !running.Remove (intent.component, out svc))
					return false;
			Jvm.Call (svc, "onDestroy", "()V");
			return true;
		}

		internal static void Stop (Service svc)
		{
			lock (running) {
				var name = Jvm.JniNameOf (svc.GetType ());
				if (!running.TryGetValue (name, out var s) || s != svc)
					return;
				running.Remove (name);
			}
			Jvm.Call (svc, "onDestroy", "()V");
		}
	}
}
