/*
 * Managed counterpart of a Java callback whose Run takes an OrtcClient followed by three strings.
 * The Register attribute lists the same four types in JNI form, and its handler connector points
 * at an invoker type in the named assembly.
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
    [Register("telverix/ortc/extensibility/OnMessageWithBuffer", "", "Telverix.Ortc.Extensibility.IOnMessageWithBufferInvoker")]
    public interface IOnMessageWithBuffer : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Telverix.Ortc.Extensibility.IOnMessageWithBufferInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0, string p1, string p2, string p3);
    }
}
