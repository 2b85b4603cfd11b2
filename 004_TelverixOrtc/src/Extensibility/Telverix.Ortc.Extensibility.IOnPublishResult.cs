/*
 * Binds a Java callback that takes two strings and no client argument to a managed interface with
 * Run(string, string), registered by Java type name and JNI signature.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Telverix.Ortc.Extensibility;

namespace Telverix.Ortc.Extensibility
{
    [Register("telverix/ortc/extensibility/OnPublishResult", "", "Telverix.Ortc.Extensibility.IOnPublishResultInvoker")]
    public interface IOnPublishResult : IJavaObject, IDisposable
    {
        [Register("run", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRun_Ljava_lang_String_Ljava_lang_String_Handler:Telverix.Ortc.Extensibility.IOnPublishResultInvoker, Binding.Droid.co.Realtime")]
        void Run(string p0, string p1);
    }
}
