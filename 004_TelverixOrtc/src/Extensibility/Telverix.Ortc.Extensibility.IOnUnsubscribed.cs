/*
 * Managed interface for a Java callback whose Run receives an OrtcClient and then a string. It is
 * registered by Java type name, run signature and the handler connector on its invoker type.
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
    [Register("telverix/ortc/extensibility/OnUnsubscribed", "", "Telverix.Ortc.Extensibility.IOnUnsubscribedInvoker")]
    public interface IOnUnsubscribed : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;Ljava/lang/String;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Handler:Telverix.Ortc.Extensibility.IOnUnsubscribedInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0, string p1);
    }
}
