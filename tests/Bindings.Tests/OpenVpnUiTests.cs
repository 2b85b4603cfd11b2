/*
 * Holds two test classes. OpenVpnUiTests drives the file chooser, the file-picker helpers,
 * settings pages, general settings and a view pager through Host, each instance with its own app
 * Context under a temp folder. OpenVpnLaunchTests joins the VpnStatus collection and starts the
 * VPN through LaunchVPN, DisconnectVPN, RemoteAction and a C# remote-control service stub, reading
 * states from a Recorder. Store saves a parsed profile so the activities can find it by UUID or
 * name. The launch tests' Dispose stops the service and, if a VPN was active, waits for
 * NOT_RUNNING before deleting the folder.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.Support.V4n.App;
using Android.Support.V4n.View;
using DE.Ixrovik.Openvpn;
using DE.Ixrovik.Openvpn.Activities;
using DE.Ixrovik.Openvpn.Api;
using DE.Ixrovik.Openvpn.Core;
using DE.Ixrovik.Openvpn.Fragments;
using Xunit;

namespace Bindings.Tests
{
	public class OpenVpnUiTests : IDisposable
	{
		/// <summary>
		/// A certificate-only inline config: no auth-user-pass, so launching it asks for no
		/// credentials.
		/// </summary>
		const string Config = "client\ndev tun\nremote vpn.example.org 1194 udp\n<ca>\nCA\n</ca>\n<cert>\nCERT\n</cert>\n<key>\nKEY\n</key>\n";

		readonly string dir = Path.Combine (Path.GetTempPath (), "ovpn-ui-" + Guid.NewGuid ().ToString ("N"));
		readonly Context app;

		/// <summary>
		/// The app's folder is a subfolder of dir, so files written by HostFile sit outside the
		/// app's own storage.
		/// </summary>
		public OpenVpnUiTests () { app = new Context (Path.Combine (dir, "app")); }

		public void Dispose () { if (Directory.Exists (dir)) Directory.Delete (dir, true); }

		/// <summary>
		/// The folder is created here because nothing else creates dir before a host file is
		/// written.
		/// </summary>
		string HostFile (string name, byte [] data)
		{
			var path = Path.Combine (dir, name);
			Directory.CreateDirectory (dir);
			File.WriteAllBytes (path, data);
			return path;
		}

		/// <summary>
		/// The start data is shown as SelectPath, or, when it carries the inline tag, as
		/// InlineData. The base64 flag decides how ImportFile encodes the file.
		/// </summary>
		static FileSelect StartFileSelect (string startData, bool base64 = false)
		{
			var intent = new Intent ();
			intent.PutExtra (FileSelect.StartData, startData);
			intent.PutExtra (FileSelect.WindowTitle, "CA certificate");
			intent.PutExtra (FileSelect.DoBase64Encode, base64);
			return Host.Start (new FileSelect { Intent = intent });
		}

		[Fact]
		public void FileSelectFinishesWithThePickedPathOrTheImportedData ()
		{
			var path = HostFile ("ca.crt", new byte [] { 0x30, 0x82, 0xff });
			var picker = StartFileSelect (path);
			Assert.Equal (("CA certificate", path, ""), (picker.Title, picker.SelectPath, picker.InlineData));
			// SetFile finishes with Ok and returns the chosen path unchanged as the result.
			picker.SetFile (path);
			Assert.Equal (Result.Ok, Host.ResultOf (picker));
			Assert.Equal (path, Host.ResultDataOf (picker).GetStringExtra (FileSelect.ResultData));

			var importer = StartFileSelect (path, base64: true);
			importer.ImportFile (path);
			// Import gives name and content in tagged form. The bytes 30 82 FF encode in base64 as
			// MIL/, followed by a newline.
			Assert.Equal ("[[NAME]]ca.crt[[INLINE]]MIL/\n", Host.ResultDataOf (importer).GetStringExtra (FileSelect.ResultData));
		}

		[Fact]
		public void FileSelectTabsShowTheFileListOrTheInlineEditor ()
		{
			// The inline tag is stripped, so the editor text is just KEY. The list tab still opens
			// first.
			var picker = StartFileSelect (VpnProfile.InlineTag + "KEY");
			Assert.Equal ("KEY", picker.InlineData);
			Assert.IsType<FileSelectionFragment> (Host.FragmentsOf (picker).Single ());
			Host.SelectTab (picker, 1);
			Assert.IsType<InlineFileTab> (Host.FragmentsOf (picker).Single ());
			Host.SelectTab (picker, 0);
			Assert.IsType<FileSelectionFragment> (Host.FragmentsOf (picker).Single ());
			// Switching tabs never finishes the activity.
			Assert.Null (Host.ResultOf (picker));
		}

		[Fact]
		public void ImportingAMissingFileLeavesTheChooserOpenAndClearFinishesWithNoData ()
		{
			var picker = StartFileSelect (dir);
			// A missing file produces no result, and the chooser stays open.
			picker.ImportFile (Path.Combine (dir, "missing.pem"));
			Assert.Null (Host.ResultOf (picker));
			// Clearing finishes with Ok but with no result string.
			picker.ClearData ();
			Assert.Equal (Result.Ok, Host.ResultOf (picker));
			Assert.Null (Host.ResultDataOf (picker).GetStringExtra (FileSelect.ResultData));
		}

		[Fact]
		public void PickerIntentPerFileTypeAndPickedFileAsInlineData ()
		{
			var types = new [] { Utils.FileType.Pkcs12, Utils.FileType.OvpnConfig, Utils.FileType.TlsAuthFile };
			var intents = types.Select (t => Utils.GetFilePickerIntent (app, t)).ToList ();
			// Every picker intent asks for openable content with one category. Only the MIME type
			// differs per file type, and PKCS12 also accepts octet-stream.
			Assert.All (intents, i => Assert.Equal ((Intent.ACTION_GET_CONTENT, Intent.CATEGORY_OPENABLE), (i.Action, i.Categories.Single ())));
			Assert.Equal (new [] { "application/x-pkcs12", "application/x-openvpn-profile", "text/plain" }, intents.Select (i => i.Type));
			Assert.Contains ("application/octet-stream", intents [0].GetStringArrayExtra (Intent.EXTRA_MIME_TYPES));

			var picked = new Intent ().SetData (Android.Net.Uri.FromFile (new Java.IO.File (HostFile ("user.p12", new byte [] { 1, 2, 3 }))));
			// Binary PKCS12 content is base64-encoded: bytes 1, 2, 3 give AQID, plus a newline.
			// TLS-auth text below is kept as is, with no newline.
			Assert.Equal ("[[NAME]]user.p12[[INLINE]]AQID\n", Utils.GetFilePickerResult (Utils.FileType.Pkcs12, picked, app));
			var ta = new Intent ().SetData (Android.Net.Uri.FromFile (new Java.IO.File (HostFile ("ta.key", "STATIC KEY"u8.ToArray ()))));
			Assert.Equal ("[[NAME]]ta.key[[INLINE]]STATIC KEY", Utils.GetFilePickerResult (Utils.FileType.TlsAuthFile, ta, app));
			var gone = new Intent ().SetData (Android.Net.Uri.FromFile (new Java.IO.File (Path.Combine (dir, "gone.key"))));
			// A picked file that does not exist throws IOException instead of returning an empty
			// result.
			Assert.Throws<Java.IO.IOException> (() => Utils.GetFilePickerResult (Utils.FileType.TlsAuthFile, gone, app));
		}

		[Fact]
		public void FileTypeValuesRoundTrip ()
		{
			// Lookup by value returns the same instance, values are distinct across all eight
			// types, and an unknown value returns null.
			Assert.All (Utils.FileType.Values (), t => Assert.Same (t, Utils.FileType.GetFileTypeByValue (t.Value)));
			Assert.Equal (8, Utils.FileType.Values ().Select (t => t.Value).Distinct ().Count ());
			Assert.Null (Utils.FileType.GetFileTypeByValue (99));
		}

		/// <summary>
		/// Exposes the protected members. MProfile has to be set before LoadSettings reads from it.
		/// </summary>
		class ObscurePage : Settings_Obscure
		{
			public void Load (VpnProfile p) { MProfile = p; LoadSettings (); }
			public void Save () => SaveSettings ();
		}

		[Fact]
		public void SettingsPageSavesAcceptedValuesIntoTheProfile ()
		{
			var profile = new VpnProfile ("work") { MTunMtu = 1500, MConnectRetry = "5" };
			var page = new ObscurePage ();
			page.Load (profile);
			Assert.Equal ("1500", ((Android.Preferences.EditTextPreference) page.FindPreference ("tunMtu")).Text);
			// Entering returns whether the value was accepted. 1400 is taken; "soon" for
			// connectRetry and 40 for tunMtu are refused, leaving 5 and 1400 in the profile after
			// saving.
			Assert.True (Host.Enter (page.FindPreference ("tunMtu"), "1400"));
			Assert.True (Host.Enter (page.FindPreference ("persistTun"), true));
			Assert.False (Host.Enter (page.FindPreference ("connectRetry"), "soon"));
			page.Save ();
			Assert.Equal ((1400, true, "5"), (profile.MTunMtu, profile.MPersistTun, profile.MConnectRetry));
			Assert.False (Host.Enter (page.FindPreference ("tunMtu"), "40"));
			page.Save ();
			Assert.Equal (1400, profile.MTunMtu);
		}

		class AuthPage : Settings_Authentication
		{
			public void Load (VpnProfile p) { MProfile = p; LoadSettings (); }
			public void Save () => SaveSettings ();
		}

		[Fact]
		public void TlsAuthFilePickedInFileSelectIsSavedIntoTheProfile ()
		{
			var profile = new VpnProfile ("work") { MTLSAuthFilename = "old.key" };
			var screen = Host.Start (new Activity (), app: app);
			var page = new AuthPage ();
			// The page is shown in the activity before loading, and clicking tlsAuthFilename
			// starts FileSelect from that activity.
			Host.Show (screen, page);
			page.Load (profile);
			Assert.True (page.OnPreferenceClick (page.FindPreference ("tlsAuthFilename")));
			var picker = (FileSelect) Host.StartedBy (screen);
			// The chooser opens on the profile's current file name.
			Assert.Equal ("old.key", picker.SelectPath);
			// Importing finishes the chooser. Its tagged result reaches the profile only when the
			// page saves.
			picker.ImportFile (HostFile ("ta.key", "STATIC KEY"u8.ToArray ()));
			page.Save ();
			Assert.Equal ("[[NAME]]ta.key[[INLINE]]STATIC KEY", profile.MTLSAuthFilename);
		}

		class IpPage : Settings_IP
		{
			public void Load (VpnProfile p) { MProfile = p; LoadSettings (); }
			public void Save () => SaveSettings ();
		}

		[Fact]
		public void IpPageTakesOnlyAddressesAsDnsServers ()
		{
			var profile = new VpnProfile ("work") { MDNS1 = "10.0.0.53" };
			var page = new IpPage ();
			page.Load (profile);
			Assert.Equal ("10.0.0.53", page.FindPreference ("dns1").Summary);
			// A host name is refused for dns1, which keeps its old address; an IPv6 address is
			// accepted for dns2.
			Assert.False (Host.Enter (page.FindPreference ("dns1"), "dns.example.org"));
			Assert.True (Host.Enter (page.FindPreference ("dns2"), "2001:db8::53"));
			Assert.True (Host.Enter (page.FindPreference ("overrideDNS"), true));
			page.Save ();
			Assert.Equal (("10.0.0.53", "2001:db8::53", true), (profile.MDNS1, profile.MDNS2, profile.MOverrideDNS));
		}

		[Fact]
		public void GeneralSettingsKeepTheirSwitchesInTheDefaultPreferences ()
		{
			var screen = Host.Start (new Activity (), app: app);
			var page = new GeneralSettings ();
			Host.Show (screen, page);
			// The clear-log and reconnect switches both start checked with no stored preference.
			Assert.True (((Android.Preferences.CheckBoxPreference) page.FindPreference (LaunchVPN.Clearlog)).Checked);
			Assert.True (((Android.Preferences.CheckBoxPreference) page.FindPreference ("reconnectOnNetworkChange")).Checked);
			Assert.True (Host.Enter (page.FindPreference (LaunchVPN.Clearlog), false));
			Assert.True (Host.Enter (page.FindPreference ("useOldFileChooser"), true));
			// Entered values are written to the app's default shared preferences, where
			// LaunchVPN.Clearlog and Utils.AlwaysUseOldFileChooser read them back.
			Assert.False (Preferences.GetDefaultSharedPreferences (app).GetBoolean (LaunchVPN.Clearlog, true));
			Assert.True (Utils.AlwaysUseOldFileChooser (app));
		}

		class Page : Fragment { }

		/// <summary>
		/// Records each position the pager asks for, so the test can see how often items are
		/// created.
		/// </summary>
		class Pages : FragmentStatePagerAdapter
		{
			public readonly List<int> Asked = new List<int> ();
			readonly Fragment [] pages;
			public Pages (params Fragment [] pages) : base (new FragmentManager ()) { this.pages = pages; }
			public override int Count => pages.Length;
			public override Fragment GetItem (int position) { Asked.Add (position); return pages [position]; }
		}

		[Fact]
		public void PagerTakesCountAndItemsFromTheAdapter ()
		{
			var pages = new Fragment [] { new Page (), new Settings_IP (), new Page () };
			var adapter = new Pages (pages);
			var pager = new ViewPager (app);
			// Two page listings ask the adapter only once per position, 0, 1, 2; the second
			// listing reuses the fragments.
			Assert.Equal (pages, Host.Pages (pager, adapter));
			Assert.Equal (pages, Host.Pages (pager, adapter));
			Assert.Equal (new [] { 0, 1, 2 }, adapter.Asked);
			Assert.Equal (0, pager.Compare (pages [0], pages [0]));
			Assert.NotEqual (0, pager.Compare (pages [0], pages [1]));
		}
	}

	/// <summary>Jobs that start the VPN: the service and VpnStatus are process-wide, so these run one at a time with OpenVpnStatusTests.</summary>
	[Collection ("VpnStatus")]
	public class OpenVpnLaunchTests : IDisposable
	{
		const string Config = "client\ndev tun\nremote vpn.example.org 1194 udp\n<ca>\nCA\n</ca>\n<cert>\nCERT\n</cert>\n<key>\nKEY\n</key>\n";

		/// <summary>
		/// Own folder per instance; the app Context is the folder itself.
		/// </summary>
		readonly string dir = Path.Combine (Path.GetTempPath (), "ovpn-launch-" + Guid.NewGuid ().ToString ("N"));
		readonly Context app;
		readonly Recorder rec = new Recorder ();

		public OpenVpnLaunchTests ()
		{
			app = new Context (dir);
			VpnStatus.AddLogListener (rec);
			VpnStatus.AddStateListener (rec);
			// Drops states that arrived during registration, so this test's waits begin from its
			// own reports.
			while (rec.States.TryTake (out _)) { }
		}

		public void Dispose ()
		{
			// Read before stopping, because stopping ends the active state. Waiting only when it
			// was active avoids a ten-second timeout when no VPN ran.
			bool active = VpnStatus.IsVPNActive;
			ServiceHost.StopService (new Intent (app, typeof (OpenVPNService)));
			if (active)
				Stopped ();
			VpnStatus.RemoveLogListener (rec);
			VpnStatus.RemoveStateListener (rec);
			if (Directory.Exists (dir))
				Directory.Delete (dir, true);
		}

		class Recorder : Java.Lang.Object, VpnStatus.ILogListener, VpnStatus.IStateListener
		{
			public readonly BlockingCollection<string> Logs = new BlockingCollection<string> ();
			public readonly BlockingCollection<(string State, string Message, ConnectionStatus Level)> States = new BlockingCollection<(string, string, ConnectionStatus)> ();
			public void NewLog (LogItem item) => Logs.Add (item.GetString (null));
			public void UpdateState (string state, string msg, int resid, ConnectionStatus level) => States.Add ((state, msg, level));
			public void SetConnectedVPN (string uuid) { }
		}

		/// <summary>The states reported up to and including the first of that level.</summary>
		List<(string State, string Message, ConnectionStatus Level)> Until (ConnectionStatus level)
		{
			var seen = new List<(string, string, ConnectionStatus)> ();
			// Unlike the status tests' version, the wait ends after ten seconds with no state and
			// throws a TimeoutException naming the level.
			while (rec.States.TryTake (out var s, TimeSpan.FromSeconds (10))) {
				seen.Add (s);
				if (s.Level == level)
					return seen;
			}
			throw new TimeoutException ("no state " + level);
		}

		/// <summary>Waits until the openvpn process has ended (EXITING comes first, NOT_RUNNING last).</summary>
		void Stopped ()
		{
			// EXITING is also at LevelNotconnected, so Until can return at it. The loop repeats
			// until the last state returned is NOT_RUNNING.
			while (Until (ConnectionStatus.LevelNotconnected).Last ().State != "NOT_RUNNING") { }
		}

		static Intent Shortcut (string extra, string value)
		{
			// ACTION_MAIN with one string extra, which LaunchVPN reads as a profile key or name.
			var intent = new Intent (Intent.ACTION_MAIN);
			intent.PutExtra (extra, value);
			return intent;
		}

		VpnProfile Store (string name, string config = Config)
		{
			var parser = new ConfigParser ();
			parser.ParseConfig (new Java.IO.StringReader (config));
			var profile = parser.ConvertProfile ();
			// The name is set after conversion so that lookups by ExtraName find it, for example
			// "office".
			profile.MName = name;
			var pm = ProfileManager.GetInstance (app);
			pm.AddProfile (profile);
			pm.SaveProfile (app, profile);
			pm.SaveProfileList (app);
			return profile;
		}

		[Fact]
		public void LaunchVpnStartsTheStoredProfileAndAnUnknownOneNothing ()
		{
			var unknown = Guid.NewGuid ().ToString ();
			var nothing = Host.Start (new LaunchVPN { Intent = Shortcut (LaunchVPN.ExtraKey, unknown) }, app: app);
			Assert.Equal (Result.Canceled, Host.ResultOf (nothing));
			// The unknown key produces a Canceled result and one log line. No state arrives within
			// 200 ms, so no connection was attempted.
			Assert.Equal ("No profile has the UUID or name " + unknown, rec.Logs.Take ());
			Assert.False (rec.States.TryTake (out _, 200));

			var office = Store ("office");
			var launch = Host.Start (new LaunchVPN { Intent = Shortcut (LaunchVPN.ExtraKey, office.UUIDString) }, app: app);
			// A known UUID yields a result and the same eight states as a direct service start,
			// and it becomes the last connected profile.
			Assert.NotNull (Host.ResultOf (launch));
			Assert.Equal (new [] { "WRITING_CONFIG", "RESOLVE", "WAIT", "AUTH", "GET_CONFIG", "ASSIGN_IP", "ADD_ROUTES", "CONNECTED" },
				Until (ConnectionStatus.LevelConnected).Select (s => s.State));
			Assert.Equal (office.UUIDString, VpnStatus.LastConnectedVPNProfile);
		}

		[Fact]
		public void LaunchVpnAsksForUserAndPasswordAndStartsOnlyWhenConfirmed ()
		{
			// auth-user-pass without an inline block leaves the credentials empty, so LaunchVPN
			// opens a dialog.
			var office = Store ("office", Config + "auth-user-pass\n");
			var cancelled = Host.Start (new LaunchVPN { Intent = Shortcut (LaunchVPN.ExtraKey, office.UUIDString) }, app: app);
			Assert.True (Host.CancelDialog (cancelled));
			// Cancelling the dialog reports PASSWORD_NEEDED and then NOT_RUNNING, without
			// connecting.
			Assert.Equal (new [] { "PASSWORD_NEEDED", "NOT_RUNNING" }, Until (ConnectionStatus.LevelNotconnected).Select (s => s.State));
			Assert.False (VpnStatus.IsVPNActive);

			var launch = Host.Start (new LaunchVPN { Intent = Shortcut (LaunchVPN.ExtraKey, office.UUIDString) }, app: app);
			Assert.True (Host.Type (launch, "alice", "s3cret"));
			Assert.True (Host.Press (launch, DialogButtonType.Positive));
			Assert.Equal ("CONNECTED", Until (ConnectionStatus.LevelConnected).Last ().State);
			// A fresh Context reloads the profile from storage, so the typed user name was saved
			// into it.
			Assert.Equal ("alice", ProfileManager.Get (new Context (dir), office.UUIDString).MUsername);
		}

		[Fact]
		public void DisconnectVpnStopsTheVpnOnlyWhenConfirmed ()
		{
			var office = Store ("office");
			// This launch finds the profile by its name, not its UUID.
			Host.Start (new LaunchVPN { Intent = Shortcut (LaunchVPN.ExtraName, "office") }, app: app);
			Until (ConnectionStatus.LevelConnected);

			var cancelled = Host.Start (new DisconnectVPN (), app: app);
			Assert.True (Host.CancelDialog (cancelled));
			var declined = Host.Start (new DisconnectVPN (), app: app);
			Assert.True (Host.Press (declined, DialogButtonType.Negative));
			// Cancelling and pressing Negative both give Canceled and leave the VPN running with
			// the same last profile.
			Assert.Equal ((Result.Canceled, Result.Canceled), (Host.ResultOf (cancelled), Host.ResultOf (declined)));
			Assert.True (VpnStatus.IsVPNActive);
			Assert.Equal (office.UUIDString, ProfileManager.GetLastConnectedProfile (app).UUIDString);

			var confirmed = Host.Start (new DisconnectVPN (), app: app);
			Assert.True (Host.Press (confirmed, DialogButtonType.Positive));
			Assert.NotNull (Host.ResultOf (confirmed));
			// Confirming clears the last connected profile before the process has finished
			// stopping.
			Assert.Null (ProfileManager.GetLastConnectedProfile (app));
			Stopped ();
			Assert.False (VpnStatus.IsVPNActive);
		}

		[Fact]
		public void RemoteActionConnectsTheProfileItNamesAndDisconnects ()
		{
			var office = Store ("office");
			// The CONNECT action names the profile by ExtraName, and a separate DISCONNECT action
			// stops it.
			var connect = new Intent ("de.ixrovik.openvpn.api.CONNECT");
			connect.PutExtra (RemoteAction.ExtraName, "office");
			Host.Start (new RemoteAction { Intent = connect }, app: app);
			Until (ConnectionStatus.LevelConnected);
			Assert.Equal (office.UUIDString, VpnStatus.LastConnectedVPNProfile);
			Host.Start (new RemoteAction { Intent = new Intent ("de.ixrovik.openvpn.api.DISCONNECT") }, app: app);
			Stopped ();
		}

		/// <summary>A remote-control service implemented in C#: profiles of the app's ProfileManager, started and stopped for the client, whose status callbacks hear each state.</summary>
		class ApiService : OpenVPNAPIServiceStub, VpnStatus.IStateListener
		{
			readonly Context context;
			readonly List<IOpenVPNStatusCallback> callbacks = new List<IOpenVPNStatusCallback> ();
			string uuid;
			public ApiService (Context context) { this.context = context; }
			ProfileManager Manager => ProfileManager.GetInstance (context);

			public override APIVpnProfile AddNewVPNProfile (string name, bool userEditable, string config)
			{
				var parser = new ConfigParser ();
				parser.ParseConfig (new Java.IO.StringReader (config));
				var profile = parser.ConvertProfile ();
				profile.MName = name;
				profile.MUserEditable = userEditable;
				Manager.AddProfile (profile);
				Manager.SaveProfile (context, profile);
				Manager.SaveProfileList (context);
				// The returned descriptor carries the stored profile's UUID, which StartProfile
				// later takes.
				return new APIVpnProfile (profile.UUIDString, profile.Name, userEditable);
			}

			/// <summary>
			/// AddNewVPNProfile always returns a new descriptor, so this is true whenever parsing
			/// does not throw.
			/// </summary>
			public override bool AddVPNProfile (string name, string config) => AddNewVPNProfile (name, true, config) != null;
			public override IList<APIVpnProfile> Profiles => Manager.Profiles.Select (p => new APIVpnProfile (p.UUIDString, p.Name, p.MUserEditable)).ToList ();
			public override void StartProfile (string uuid) => Host.Start (new LaunchVPN { Intent = Shortcut (LaunchVPN.ExtraKey, uuid) }, app: context);
			/// <summary>
			/// Starting with the StartService action returns the running service instance, which is
			/// then stopped.
			/// </summary>
			public override void Disconnect () => ((OpenVPNService) ServiceHost.StartService (context, new Intent (context, typeof (OpenVPNService)).SetAction (OpenVPNService.StartService))).StopVPN (false);
			public override void RemoveProfile (string uuid) => Manager.RemoveProfile (context, ProfileManager.Get (context, uuid));
			public override void StartVPN (string config) => throw new NotSupportedException ();
			public override void Pause () => throw new NotSupportedException ();
			public override void Resume () => throw new NotSupportedException ();
			public override Intent Prepare (string packageName) => null;
			public override Intent PrepareVPNService () => null;
			public override bool ProtectSocket (Android.OS.ParcelFileDescriptor fd) => false;
			/// <summary>
			/// The lock guards callbacks, because UpdateState iterates them on whatever thread
			/// reports a state.
			/// </summary>
			public override void RegisterStatusCallback (IOpenVPNStatusCallback cb) { lock (callbacks) callbacks.Add (cb); VpnStatus.AddStateListener (this); }
			public override void UnregisterStatusCallback (IOpenVPNStatusCallback cb) { }
			public void SetConnectedVPN (string uuid) => this.uuid = uuid;
			public void UpdateState (string state, string msg, int resid, ConnectionStatus level)
			{
				lock (callbacks)
					foreach (var cb in callbacks)
						cb.StateChanged (uuid, state, msg, level);
			}
		}

		class StatusCallback : Java.Lang.Object, IOpenVPNStatusCallback
		{
			public readonly BlockingCollection<(string Uuid, string State, ConnectionStatus Level)> States = new BlockingCollection<(string, string, ConnectionStatus)> ();
			public Android.OS.IBinder AsBinder () => throw new NotSupportedException ();
			public void StateChanged (string uuid, string state, string message, ConnectionStatus level) => States.Add ((uuid, state, level));
		}

		[Fact]
		public void RemoteClientAddsStartsAndDisconnectsThroughTheServiceStub ()
		{
			var service = new ApiService (app);
			// AsInterface on the service's binder returns a proxy rather than the ApiService
			// itself, so every call below crosses the stub.
			var api = OpenVPNAPIServiceStub.AsInterface (service.AsBinder ());
			Assert.IsNotType<ApiService> (api);
			var office = api.AddNewVPNProfile ("office", false, Config);
			Assert.True (api.AddVPNProfile ("home", Config.Replace ("vpn.example.org", "home.example.org")));
			// Sorted by name because the manager's order is not asserted.
			Assert.Equal (new [] { ("home", true), ("office", false) }, api.Profiles.Select (p => (p.MName, p.MUserEditable)).OrderBy (p => p.MName));
			var heard = new StatusCallback ();
			api.RegisterStatusCallback (heard);
			api.StartProfile (office.MUUID);
			Assert.Equal ("SUCCESS,10.8.0.2,vpn.example.org,1194,,", Until (ConnectionStatus.LevelConnected).Last ().Message);
			Assert.Equal (office.MUUID, VpnStatus.LastConnectedVPNProfile);
			// The ten-second token bounds the wait. States before CONNECTED are consumed and
			// skipped.
			var connected = heard.States.GetConsumingEnumerable (new System.Threading.CancellationTokenSource (TimeSpan.FromSeconds (10)).Token).First (s => s.State == "CONNECTED");
			Assert.Equal ((office.MUUID, ConnectionStatus.LevelConnected), (connected.Uuid, connected.Level));
			api.Disconnect ();
			Stopped ();
			// Needed because UnregisterStatusCallback leaves the service registered as a state
			// listener.
			VpnStatus.RemoveStateListener (service);
			Assert.False (VpnStatus.IsVPNActive);
		}

		[Fact]
		public void WithoutAKeyOrProviderAppNothingIsSignedAndCertificateBytesStillParse ()
		{
			var keystore = new VpnProfile ("keystore") { MAlias = "client" };
			var external = new VpnProfile ("app") { MAuthenticationType = VpnProfile.TypeExternalApp, MAlias = "client", MExternalAuthenticator = "org.example.certs" };
			// A keystore alias and an external-app alias fail the same way when no key or provider
			// exists: no key, no certificates, no signature, and one log line from
			// CheckForRestart.
			foreach (var p in new [] { keystore, external }) {
				Assert.Null (p.KeystoreKey);
				Assert.Null (p.GetExternalCertificates (app));
				Assert.Null (p.GetSignedData (app, "AQI=", true));
				p.CheckForRestart (app);
				Assert.Equal ("No certificate for alias client: the VPN cannot restart", rec.Logs.Take ());
			}
			var spinner = new Spinner (app);
			ExtAuthHelper.SetExternalAuthProviderSpinnerList (spinner, "org.example.certs");
			// With no provider app installed, the provider spinner lists nothing.
			Assert.Equal (0, spinner.Count);

			using var key = ECDsa.Create ();
			// Two self-signed certificates from one ECDSA key, valid for a day, used only as parse
			// input.
			var certs = new [] { "CN=client", "CN=ca" }.Select (n => new CertificateRequest (n, key, HashAlgorithmName.SHA256).CreateSelfSigned (DateTimeOffset.Now, DateTimeOffset.Now.AddDays (1))).ToArray ();
			var pem = Encoding.ASCII.GetBytes (string.Join ("\n", certs.Select (c => c.ExportCertificatePem ())));
			// Concatenated PEM text parses into both certificates in order. A single DER blob
			// parses into exactly one.
			Assert.Equal (certs.Select (c => c.RawData), ExtAuthHelper.ToCertificates (pem).Select (c => c.GetEncoded ()));
			Assert.Equal (certs [1].RawData, ExtAuthHelper.ToCertificates (certs [1].RawData).Single ().GetEncoded ());
		}
	}
}
