/*
 * Binds a Java callback taking an OrtcClient and a string to a managed interface. Run's parameter
 * order matches the JNI signature registered for the Java run method.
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
    [Register("telverix/ortc/extensibility/OnSubscribed", "", "Telverix.Ortc.Extensibility.IOnSubscribedInvoker")]
    public interface IOnSubscribed : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;Ljava/lang/String;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Handler:Telverix.Ortc.Extensibility.IOnSubscribedInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0, string p1);
    }
}
