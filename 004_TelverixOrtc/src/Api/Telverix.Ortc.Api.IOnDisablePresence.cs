/*
 * Binds a Java callback type to a managed interface whose Run takes a Java exception and a string.
 * The Register attributes map the type and its run method by JNI name and signature.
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
    [Register("telverix/ortc/api/OnDisablePresence", "", "Telverix.Ortc.Api.IOnDisablePresenceInvoker")]
    public interface IOnDisablePresence : IJavaObject, IDisposable
    {
        [Register("run", "(Ljava/lang/Exception;Ljava/lang/String;)V", "GetRun_Ljava_lang_Exception_Ljava_lang_String_Handler:Telverix.Ortc.Api.IOnDisablePresenceInvoker, Binding.Droid.co.Realtime")]
        void Run(Java.Lang.Exception p0, string p1);
    }
}
