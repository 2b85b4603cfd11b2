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
    [Register("telverix/ortc/extensibility/OnRegistrationId", "", "Telverix.Ortc.Extensibility.IOnRegistrationIdInvoker")]
    public interface IOnRegistrationId : IJavaObject, IDisposable
    {
        /// <summary>
        /// Receives a single string from the client; no client or exception argument is passed.
        /// </summary>
        [Register("run", "(Ljava/lang/String;)V", "GetRun_Ljava_lang_String_Handler:Telverix.Ortc.Extensibility.IOnRegistrationIdInvoker, Binding.Droid.co.Realtime")]
        void Run(string p0);
    }
}
