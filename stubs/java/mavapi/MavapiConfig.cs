// Java side of com.dalrotia.mavapi.MavapiConfig, its Builder and UpdateServer: the updater's settings, kept as given.
using System.IO;
using Android.Content;
using Android.Runtime;
using Java.Lang;

namespace com.dalrotia.mavapi
{
	/// <summary>A built configuration. Engine options (detection flags, recursion, size) are engine option strings.</summary>
	public sealed class MavapiConfig : Object
	{
		internal sealed class Settings
		{
			internal Context context;
			internal string installPath, engineDataPath, keyPath, vdfPath, productCode, scanMode, proxyHost;
			internal string archiveMaxRecursion, optimizeForSize, detectAdspy, detectAdware, detectAppl, detectPfs, detectPua, detectSpr;
			internal int proxyPort;
			internal long connectTimeout, readTimeout;
			internal bool randomizeUpdateServerList;
			internal string [] targetModules = { update.ModuleVDF.moduleName };
			internal UpdateServer [] updateServers = new UpdateServer [0];
			internal Settings Copy () => (Settings) MemberwiseClone ();
		}

		readonly Settings s;
		MavapiConfig (Settings settings) { s = settings; }

		static string Option (bool value) => value ? "true" : "false";
		static string Under (string path, string name) => path == null ? null : Path.Combine (path, name);

		public string getInstallPath () => s.installPath;
		public string getEngineDataPath () => s.engineDataPath;
		public string getKeyPath () => s.keyPath;
		/// <summary>The definitions folder: the one set, else the install folder.</summary>
		public string getVDFPath () => s.vdfPath ?? s.installPath;
		public string getEnginePath () => s.installPath;
		public string getLibPath () => Under (s.installPath, "lib");
		public string getTempPath () => Under (s.installPath, "tmp");
		public string getProductCode () => s.productCode;
		public string getScanMode () => s.scanMode;
		public string getProxyHost () => s.proxyHost;
		public int getProxyPort () => s.proxyPort;
		public long getConnectTimeout () => s.connectTimeout;
		public long getReadTimeout () => s.readTimeout;
		public bool isRandomizeUpdateServerList () => s.randomizeUpdateServerList;
		public JavaList getTargetModules () => new JavaList (s.targetModules);
		public JavaList getUpdateServers () => new JavaList (s.updateServers);
		public string getArchiveMaxRecursion () => s.archiveMaxRecursion;
		public string getOptimizeForSize () => s.optimizeForSize;
		public string getDetectAdspy () => s.detectAdspy;
		public string getDetectAdware () => s.detectAdware;
		public string getDetectAppl () => s.detectAppl;
		public string getDetectPfs () => s.detectPfs;
		public string getDetectPua () => s.detectPua;
		public string getDetectSpr () => s.detectSpr;

		public void setDetectAdspy (bool value) => s.detectAdspy = Option (value);
		public void setDetectAdware (bool value) => s.detectAdware = Option (value);
		public void setDetectAppl (bool value) => s.detectAppl = Option (value);
		public void setDetectPfs (bool value) => s.detectPfs = Option (value);
		public void setDetectPua (bool value) => s.detectPua = Option (value);
		public void setDetectSpr (bool value) => s.detectSpr = Option (value);

		public class UpdateServer : Object
		{
			readonly string address;
			readonly string [] sslPins;

			public UpdateServer (string address) : this (address, null) { }
			public UpdateServer (string address, string [] sslPins)
			{
				this.address = address;
				this.sslPins = (string []) sslPins?.Clone () ?? new string [0];
			}

			public virtual string getAddress () => address;
			public virtual JavaList getSslPins () => new JavaList (sslPins);
		}

		public class Builder : Object
		{
			readonly Settings s = new Settings ();

			public Builder (Context context) { s.context = context; }

			Builder Set (System.Action change) { change (); return this; }

			public virtual Builder setInstallPath (string path) => Set (() => s.installPath = path);
			public virtual Builder setEngineDataPath (string path) => Set (() => s.engineDataPath = path);
			public virtual Builder setKeyPath (string path) => Set (() => s.keyPath = path);
			public virtual Builder setVdfPath (string path) => Set (() => s.vdfPath = path);
			public virtual Builder setProductCode (string code) => Set (() => s.productCode = code);
			public virtual Builder setScanMode (string mode) => Set (() => s.scanMode = mode);
			public virtual Builder setProxy (string host, int port) => Set (() => { s.proxyHost = host; s.proxyPort = port; });
			public virtual Builder setConnectTimeout (long ms) => Set (() => s.connectTimeout = ms);
			public virtual Builder setReadTimeout (long ms) => Set (() => s.readTimeout = ms);
			public virtual Builder setRandomizeUpdateServerList (bool value) => Set (() => s.randomizeUpdateServerList = value);
			public virtual Builder setTargetModules (string [] modules) => Set (() => s.targetModules = (string []) modules?.Clone () ?? new string [0]);
			public virtual Builder setUpdateServers (UpdateServer [] servers) => Set (() => s.updateServers = (UpdateServer []) servers?.Clone () ?? new UpdateServer [0]);
			public virtual Builder setArchiveMaxRecursion (long depth) => Set (() => s.archiveMaxRecursion = depth.ToString ());
			public virtual Builder setOptimizeForSize (bool value) => Set (() => s.optimizeForSize = Option (value));
			public virtual Builder setDetectAdspy (bool value) => Set (() => s.detectAdspy = Option (value));
			public virtual Builder setDetectAdware (bool value) => Set (() => s.detectAdware = Option (value));
			public virtual Builder setDetectAppl (bool value) => Set (() => s.detectAppl = Option (value));
			public virtual Builder setDetectPfs (bool value) => Set (() => s.detectPfs = Option (value));
			public virtual Builder setDetectPua (bool value) => Set (() => s.detectPua = Option (value));
			public virtual Builder setDetectSpr (bool value) => Set (() => s.detectSpr = Option (value));

			/// <summary>A configuration holding a copy of the settings so far (later setter calls do not change it).</summary>
			public virtual MavapiConfig build () => new MavapiConfig (s.Copy ());
		}
	}
}
