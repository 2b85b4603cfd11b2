/*
 * Maps a Java callback interface onto a managed one with a single Run method that takes a Java
 * exception and a string. Register links the run signature to a handler lookup on the invoker
 * type.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Telverix.Ortc.Api;

namespace Telverix.Ortc.Api
{
    [Register("telverix/ortc/api/OnEnablePresence", "", "Telverix.Ortc.Api.IOnEnablePresenceInvoker")]
    public interface IOnEnablePresence : IJavaObject, IDisposable
    {
        [Register("run", "(Ljava/lang/Exception;Ljava/lang/String;)V", "GetRun_Ljava_lang_Exception_Ljava_lang_String_Handler:Telverix.Ortc.Api.IOnEnablePresenceInvoker, Binding.Droid.co.Realtime")]
        void Run(Java.Lang.Exception p0, string p1);
    }
}
