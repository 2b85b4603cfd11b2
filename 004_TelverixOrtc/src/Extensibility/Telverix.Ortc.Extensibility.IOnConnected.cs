/*
 * Mirrors a Java callback that takes one OrtcClient argument as a managed interface. The Register
 * attribute gives the Java type name, the run signature and the handler connector used when Java
 * calls in.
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
    [Register("telverix/ortc/extensibility/OnConnected", "", "Telverix.Ortc.Extensibility.IOnConnectedInvoker")]
    public interface IOnConnected : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Handler:Telverix.Ortc.Extensibility.IOnConnectedInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0);
    }
}
