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
    /// <summary>
    /// Callback run with the client while it is trying to reconnect, before IOnReconnected.
    /// </summary>
    [Register("telverix/ortc/extensibility/OnReconnecting", "", "Telverix.Ortc.Extensibility.IOnReconnectingInvoker")]
    public interface IOnReconnecting : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Handler:Telverix.Ortc.Extensibility.IOnReconnectingInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0);
    }
}
