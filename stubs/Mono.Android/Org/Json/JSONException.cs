// Stand-in for org.json.JSONException: thrown for malformed JSON or a missing name.
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONException", DoNotGenerateAcw = true)]
	public partial class JSONException : Java.Lang.RuntimeException
	{
		public JSONException (string message) : base (message) { }
		protected JSONException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
