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
    /// Message callback with two strings followed by a java.util.Map exposed as IDictionary.
    /// </summary>
    [Register("telverix/ortc/extensibility/OnMessageWithPayload", "", "Telverix.Ortc.Extensibility.IOnMessageWithPayloadInvoker")]
    public interface IOnMessageWithPayload : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:Telverix.Ortc.Extensibility.IOnMessageWithPayloadInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0, string p1, string p2, System.Collections.IDictionary p3);
    }
}
