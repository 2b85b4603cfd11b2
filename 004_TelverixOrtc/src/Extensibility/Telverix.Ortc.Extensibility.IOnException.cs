/*
 * Managed interface for a Java callback whose Run receives the OrtcClient first and a Java
 * exception second. That argument order has to match the JNI signature in the Register attribute
 * on Run.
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
    [Register("telverix/ortc/extensibility/OnException", "", "Telverix.Ortc.Extensibility.IOnExceptionInvoker")]
    public interface IOnException : IJavaObject, IDisposable
    {
        [Register("run", "(Libt/ortc/extensibility/OrtcClient;Ljava/lang/Exception;)V", "GetRun_Libt_ortc_extensibility_OrtcClient_Ljava_lang_Exception_Handler:Telverix.Ortc.Extensibility.IOnExceptionInvoker, Binding.Droid.co.Realtime")]
        void Run(OrtcClient p0, Java.Lang.Exception p1);
    }
}
