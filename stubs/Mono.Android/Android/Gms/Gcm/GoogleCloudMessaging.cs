// Stand-in for the device's Google push service (GCM): it hands an app one registration id per package and project (sender) id, and delivers nothing.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Gms.Gcm
{
	public class GoogleCloudMessaging
	{
		static readonly Dictionary<string, string> ids = new Dictionary<string, string> ();
		readonly string package;

		GoogleCloudMessaging (string package) { this.package = package; }

		// for the Java side
		public static GoogleCloudMessaging getInstance (Context context) => new GoogleCloudMessaging (context.PackageName);

		/// <summary>The app's registration id for these sender ids: made on the first request, the same one after.</summary>
		public string register (params string [] senderIds)
		{
			var key = package + "\n" + string.Join (",", senderIds);
			lock (ids) {
				if (!ids.TryGetValue (key, out var id))
					ids [key] = id = Guid.NewGuid ().ToString ("N");
				return id;
			}
		}
	}
}
