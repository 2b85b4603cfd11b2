/*
 * Declares, as one managed interface, the WebSocket lifecycle callbacks that a Java socket
 * implementation invokes: open, close, forced close, message, exception, ping and pong. Each
 * member is registered with its Java method name, JNI signature and a handler connector on the
 * invoker type, so Java calls reach a managed implementation.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Telverix.Ortc.Plugins.Websocket;

namespace Telverix.Ortc.Plugins.Websocket
{
    [Register("telverix/ortc/plugins/websocket/WebSocketEventHandler", "", "Telverix.Ortc.Plugins.Websocket.IWebSocketEventHandlerInvoker")]
    public interface IWebSocketEventHandler : IJavaObject, IDisposable
    {
        [Register("onClose", "()V", "GetOnCloseHandler:Telverix.Ortc.Plugins.Websocket.IWebSocketEventHandlerInvoker, Binding.Droid.co.Realtime")]
        void OnClose();

        /// <summary>
        /// The only callback here that carries an error. It receives the Java exception object
        /// rather than a managed exception.
        /// </summary>
        [Register("onException", "(Ljava/lang/Exception;)V", "GetOnException_Ljava_lang_Exception_Handler:Telverix.Ortc.Plugins.Websocket.IWebSocketEventHandlerInvoker, Binding.Droid.co.Realtime")]
        void OnException(Java.Lang.Exception p0);

        /// <summary>
        /// Declared separately from OnClose, so an implementation can handle the two closing paths
        /// differently.
        /// </summary>
        [Register("onForcedClose", "()V", "GetOnForcedCloseHandler:Telverix.Ortc.Plugins.Websocket.IWebSocketEventHandlerInvoker, Binding.Droid.co.Realtime")]
        void OnForcedClose();

        /// <summary>
        /// Receives a WebSocketMessage peer. The JNI signature names that Java class, so the
        /// managed type has to stay bound to the same class.
        /// </summary>
        [Register("onMessage", "(Libt/ortc/plugins/websocket/WebSocketMessage;)V", "GetOnMessage_Libt_ortc_plugins_websocket_WebSocketMessage_Handler:Telverix.Ortc.Plugins.Websocket.IWebSocketEventHandlerInvoker, Binding.Droid.co.Realtime")]
        void OnMessage(WebSocketMessage p0);

        [Register("onOpen", "()V", "GetOnOpenHandler:Telverix.Ortc.Plugins.Websocket.IWebSocketEventHandlerInvoker, Binding.Droid.co.Realtime")]
        void OnOpen();

        /// <summary>
        /// OnPing and OnPong take no arguments; only the fact that the event happened is reported.
        /// </summary>
        [Register("onPing", "()V", "GetOnPingHandler:Telverix.Ortc.Plugins.Websocket.IWebSocketEventHandlerInvoker, Binding.Droid.co.Realtime")]
        void OnPing();

        [Register("onPong", "()V", "GetOnPongHandler:Telverix.Ortc.Plugins.Websocket.IWebSocketEventHandlerInvoker, Binding.Droid.co.Realtime")]
        void OnPong();
    }
}
