/*
 * Exposes a Java factory as a managed interface whose CreateClient takes no arguments and returns
 * an OrtcClient, mapped to the Java createClient method.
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
    [Register("telverix/ortc/extensibility/OrtcFactory", "", "Telverix.Ortc.Extensibility.IOrtcFactoryInvoker")]
    public interface IOrtcFactory : IJavaObject, IDisposable
    {
        [Register("createClient", "()Libt/ortc/extensibility/OrtcClient;", "GetCreateClientHandler:Telverix.Ortc.Extensibility.IOrtcFactoryInvoker, Binding.Droid.co.Realtime")]
        OrtcClient CreateClient();
    }
}
