/*
 * Managed side of a Java callback whose Run receives a Java exception and a Presence object.
 * Register pairs the Java run signature with a handler on the named invoker type.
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
    [Register("telverix/ortc/api/OnPresence", "", "Telverix.Ortc.Api.IOnPresenceInvoker")]
    public interface IOnPresence : IJavaObject, IDisposable
    {
        [Register("run", "(Ljava/lang/Exception;Libt/ortc/api/Presence;)V", "GetRun_Ljava_lang_Exception_Libt_ortc_api_Presence_Handler:Telverix.Ortc.Api.IOnPresenceInvoker, Binding.Droid.co.Realtime")]
        void Run(Java.Lang.Exception p0, Presence p1);
    }
}
