/*
 * Exposes a Java response callback as a managed interface whose Run gets a Java exception and a
 * string. Register ties the interface to the Java type name and Run to the run method's JNI
 * signature.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Telverix.Ortc.Api;

namespace Telverix.Ortc.Api
{
    [Register("telverix/ortc/api/OnRestWebserviceResponse", "", "Telverix.Ortc.Api.IOnRestWebserviceResponseInvoker")]
    public interface IOnRestWebserviceResponse : IJavaObject, IDisposable
    {
        [Register("run", "(Ljava/lang/Exception;Ljava/lang/String;)V", "GetRun_Ljava_lang_Exception_Ljava_lang_String_Handler:Telverix.Ortc.Api.IOnRestWebserviceResponseInvoker, Binding.Droid.co.Realtime")]
        void Run(Java.Lang.Exception p0, string p1);
    }
}
