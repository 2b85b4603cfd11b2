/*
 * Wraps a Java thread subclass that is built from a DataInputStream and a WebSocket, and exposes
 * its constructor, isRunning and stopit to C#. Managed calls go through the instance-method
 * helpers on _members, addressed by JNI name and signature. Java calls into overriding managed
 * subclasses arrive through the Get handler delegates and the n_ methods. Construction creates the
 * Java object in two steps, with SetHandle between them.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Telverix.Ortc.Plugins.Websocket
{
    [Register("telverix/ortc/plugins/websocket/WebSocketReceiver", DoNotGenerateAcw = true)]
    public class WebSocketReceiver : Java.Lang.Thread
    {
        /// <summary>
        /// Peer metadata for the Java class. class_ref, ThresholdClass, ThresholdType and the
        /// constructor, IsRunning and Stopit calls all resolve through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("telverix/ortc/plugins/websocket/WebSocketReceiver", typeof(WebSocketReceiver));

        /// <summary>
        /// Cached delegates for Java-to-managed dispatch, created on the first request by the Get
        /// handler methods.
        /// </summary>
        private static Delegate cb_isRunning;
        private static Delegate cb_stopit;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object's handle in a managed peer without creating a new Java
        /// instance.
        /// </summary>
        protected WebSocketReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/io/DataInputStream;Libt/ortc/plugins/websocket/WebSocket;)V", "")]
        public unsafe WebSocketReceiver(Java.IO.DataInputStream p0, WebSocket p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string constructorSignature = "(Ljava/io/DataInputStream;Libt/ortc/plugins/websocket/WebSocket;)V";

            // If Handle is already nonzero, a Java instance is already bound to this peer, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Null arguments become zero handles, which the Java constructor receives as null.
            JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
            arguments[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            arguments[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);

            // StartCreateInstance builds the Java object for the runtime type. SetHandle then
            // takes over the returned local reference, so the peer owns the handle before
            // FinishCreateInstance runs with this.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(constructorSignature, GetType(), arguments);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(constructorSignature, this, arguments);
        }

        private static Delegate GetIsRunningHandler()
        {
            if (cb_isRunning == null)
            {
                cb_isRunning = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsRunning));
            }
            return cb_isRunning;
        }

        /// <summary>
        /// Called from Java. It finds the managed peer for the native this and returns its
        /// IsRunning, so a managed override is used when one exists.
        /// </summary>
        private static bool n_IsRunning(IntPtr jnienv, IntPtr native__this)
        {
            WebSocketReceiver receiver = Java.Lang.Object.GetObject<WebSocketReceiver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return receiver.IsRunning;
        }

        /// <summary>
        /// Virtual so that subclasses can override it. The base getter calls Java isRunning through
        /// InvokeVirtualBooleanMethod with no arguments.
        /// </summary>
        public virtual unsafe bool IsRunning
        {
            [Register("isRunning", "()Z", "GetIsRunningHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isRunning.()Z", this, null); }
        }

        private static Delegate GetStopitHandler()
        {
            if (cb_stopit == null)
            {
                cb_stopit = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Stopit));
            }
            return cb_stopit;
        }

        /// <summary>
        /// Forwards a Java stopit call to the managed Stopit on the peer found for the handle.
        /// </summary>
        private static void n_Stopit(IntPtr jnienv, IntPtr native__this)
        {
            WebSocketReceiver receiver = Java.Lang.Object.GetObject<WebSocketReceiver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            receiver.Stopit();
        }

        /// <summary>
        /// The base implementation calls the Java stopit method virtually with no arguments;
        /// overrides reached through n_Stopit replace it.
        /// </summary>
        [Register("stopit", "()V", "GetStopitHandler")]
        public virtual unsafe void Stopit()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("stopit.()V", this, null);
        }
    }
}
