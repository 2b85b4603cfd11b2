/*
 * Managed view of a Java callback whose Run receives an OrtcClient as its only argument. It is
 * registered against the Java type and the run signature, and its connector names a handler on the
 * invoker type.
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
    [Register("telverix/ortc/extensibility/OnDisconnected", "", "Telverix.Ortc.Extensibility.IOnDisconnectedInvoker")]
    public interface IOnDisconnected : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Handler:Telverix.Ortc.Extensibility.IOnDisconnectedInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0);
    }
}
