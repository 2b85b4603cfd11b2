// Java side of com.dalrotia.mavapi.update.Module: the hooks an updatable module gives the updater (null result = go on).
using Android.Content;
using com.dalrotia.mavapi.update.model;

namespace com.dalrotia.mavapi.update
{
	public interface Module
	{
		UpdaterResult beforeUpdate (MavapiConfig config, Context context);
		UpdaterResult beforeDownload (ModuleEntry local, ModuleEntry remote);
		UpdaterResult afterDownload ();
		void afterUpdate (UpdaterResult result);
		string installPath ();
	}
}
