using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrotia.Mavapi.Update {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrotia.mavapi.update']/interface[@name='Module']"
	[Register ("com/dalrotia/mavapi/update/Module", "", "Com.Dalrotia.Mavapi.Update.IModuleInvoker")]
	public partial interface IModule : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update']/interface[@name='Module']/method[@name='afterDownload' and count(parameter)=0]"
		[Register ("afterDownload", "()Lcom/dalrotia/mavapi/UpdaterResult;", "GetAfterDownloadHandler:Com.Dalrotia.Mavapi.Update.IModuleInvoker, Com.Dalrotia.Mavapi")]
		global::Com.Dalrotia.Mavapi.UpdaterResult? AfterDownload ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update']/interface[@name='Module']/method[@name='afterUpdate' and count(parameter)=1 and parameter[1][@type='com.dalrotia.mavapi.UpdaterResult']]"
		[Register ("afterUpdate", "(Lcom/dalrotia/mavapi/UpdaterResult;)V", "GetAfterUpdate_Lcom_dalrotia_mavapi_UpdaterResult_Handler:Com.Dalrotia.Mavapi.Update.IModuleInvoker, Com.Dalrotia.Mavapi")]
		void AfterUpdate (global::Com.Dalrotia.Mavapi.UpdaterResult? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update']/interface[@name='Module']/method[@name='beforeDownload' and count(parameter)=2 and parameter[1][@type='com.dalrotia.mavapi.update.model.ModuleEntry'] and parameter[2][@type='com.dalrotia.mavapi.update.model.ModuleEntry']]"
		[Register ("beforeDownload", "(Lcom/dalrotia/mavapi/update/model/ModuleEntry;Lcom/dalrotia/mavapi/update/model/ModuleEntry;)Lcom/dalrotia/mavapi/UpdaterResult;", "GetBeforeDownload_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Lcom_dalrotia_mavapi_update_model_ModuleEntry_Handler:Com.Dalrotia.Mavapi.Update.IModuleInvoker, Com.Dalrotia.Mavapi")]
		global::Com.Dalrotia.Mavapi.UpdaterResult? BeforeDownload (global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry? p0, global::Com.Dalrotia.Mavapi.Update.Model.ModuleEntry? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update']/interface[@name='Module']/method[@name='beforeUpdate' and count(parameter)=2 and parameter[1][@type='com.dalrotia.mavapi.MavapiConfig'] and parameter[2][@type='android.content.Context']]"
		[Register ("beforeUpdate", "(Lcom/dalrotia/mavapi/MavapiConfig;Landroid/content/Context;)Lcom/dalrotia/mavapi/UpdaterResult;", "GetBeforeUpdate_Lcom_dalrotia_mavapi_MavapiConfig_Landroid_content_Context_Handler:Com.Dalrotia.Mavapi.Update.IModuleInvoker, Com.Dalrotia.Mavapi")]
		global::Com.Dalrotia.Mavapi.UpdaterResult? BeforeUpdate (global::Com.Dalrotia.Mavapi.MavapiConfig? p0, global::Android.Content.Context? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrotia.mavapi.update']/interface[@name='Module']/method[@name='installPath' and count(parameter)=0]"
		[Register ("installPath", "()Ljava/lang/String;", "GetInstallPathHandler:Com.Dalrotia.Mavapi.Update.IModuleInvoker, Com.Dalrotia.Mavapi")]
		string? InstallPath ();

	}
}
