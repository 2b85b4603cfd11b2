/*
 * Declares the C# view of a Java status interface that is also an Android IInterface, so it can be
 * passed through a binder. Each member's Register attribute ties it to a Java method name and JNI
 * signature. It also names a handler on IServiceStatusInvoker, which the runtime uses when Java
 * calls a C# implementation.
 */
using System;
using Android.Runtime;

namespace DE.Ixrovik.Openvpn.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='de.ixrovik.openvpn.core']/interface[@name='IServiceStatus']"
	[Register ("de/ixrovik/openvpn/core/IServiceStatus", "", "DE.Ixrovik.Openvpn.Core.IServiceStatusInvoker")]
	public partial interface IServiceStatus : global::Android.OS.IInterface
	{
		string LastConnectedVPN {
			[Register ("getLastConnectedVPN", "()Ljava/lang/String;", "GetGetLastConnectedVPNHandler:DE.Ixrovik.Openvpn.Core.IServiceStatusInvoker, Binding.Android.OpenVPN")] get;
		}

		global::DE.Ixrovik.Openvpn.Core.TrafficHistory TrafficHistory {
			[Register ("getTrafficHistory", "()Lde/ixrovik/openvpn/core/TrafficHistory;", "GetGetTrafficHistoryHandler:DE.Ixrovik.Openvpn.Core.IServiceStatusInvoker, Binding.Android.OpenVPN")] get;
		}

		/// <summary>
		/// Per the JNI signature, this takes an IStatusCallbacks and returns a
		/// ParcelFileDescriptor; UnregisterStatusCallback takes the same callback type back.
		/// </summary>
		[Register ("registerStatusCallback", "(Lde/ixrovik/openvpn/core/IStatusCallbacks;)Landroid/os/ParcelFileDescriptor;", "GetRegisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_Handler:DE.Ixrovik.Openvpn.Core.IServiceStatusInvoker, Binding.Android.OpenVPN")]
		global::Android.OS.ParcelFileDescriptor RegisterStatusCallback (global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks p0);

		/// <summary>
		/// The JNI signature is (String, int, String) with a void return, and p1 crosses as a plain
		/// Java int.
		/// </summary>
		[Register ("setCachedPassword", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSetCachedPassword_Ljava_lang_String_ILjava_lang_String_Handler:DE.Ixrovik.Openvpn.Core.IServiceStatusInvoker, Binding.Android.OpenVPN")]
		void SetCachedPassword (string p0, int p1, string p2);

		[Register ("unregisterStatusCallback", "(Lde/ixrovik/openvpn/core/IStatusCallbacks;)V", "GetUnregisterStatusCallback_Lde_ixrovik_openvpn_core_IStatusCallbacks_Handler:DE.Ixrovik.Openvpn.Core.IServiceStatusInvoker, Binding.Android.OpenVPN")]
		void UnregisterStatusCallback (global::DE.Ixrovik.Openvpn.Core.IStatusCallbacks p0);
	}
}
