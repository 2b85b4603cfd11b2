/*
 * Binds a Java callback taking an OrtcClient, a string, a boolean and a string to a managed
 * interface. The Z in the Register signature is the JNI code for the Java boolean that arrives
 * here as bool p2.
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
    [Register("telverix/ortc/extensibility/OnMessageWithFilter", "", "Telverix.Ortc.Extensibility.IOnMessageWithFilterInvoker")]
    public interface IOnMessageWithFilter : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;Ljava/lang/String;ZLjava/lang/String;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_ZLjava_lang_String_Handler:Telverix.Ortc.Extensibility.IOnMessageWithFilterInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0, string p1, bool p2, string p3);
    }
}
