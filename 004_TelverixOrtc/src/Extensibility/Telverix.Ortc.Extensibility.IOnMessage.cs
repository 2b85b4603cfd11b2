/*
 * Binds a Java callback that takes an OrtcClient and two strings to a managed interface. The
 * parameters p0 to p2 follow the order of the types in the JNI signature given in the Register
 * attribute.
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
    [Register("telverix/ortc/extensibility/OnMessage", "", "Telverix.Ortc.Extensibility.IOnMessageInvoker")]
    public interface IOnMessage : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;Ljava/lang/String;Ljava/lang/String;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Handler:Telverix.Ortc.Extensibility.IOnMessageInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0, string p1, string p2);
    }
}
