/*
 * Exposes a Java callback whose Run takes an OrtcClient and a java.util.Map. The map reaches C# as
 * a non-generic IDictionary, so its keys and values arrive typed as object.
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
    [Register("telverix/ortc/extensibility/OnMessageWithOptions", "", "Telverix.Ortc.Extensibility.IOnMessageWithOptionsInvoker")]
    public interface IOnMessageWithOptions : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;Ljava/util/Map;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_util_Map_Handler:Telverix.Ortc.Extensibility.IOnMessageWithOptionsInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0, System.Collections.IDictionary p1);
    }
}
