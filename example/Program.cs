/*
 * Sends the first argument to one command from the table and passes the remaining arguments to
 * that command. Missing or unknown commands print the usage lines to standard error and return 2.
 * A command that throws is reported as "error: " plus its message and returns 1. Otherwise the
 * command's own return value becomes the exit code.
 */
using System;
using System.Collections.Generic;

namespace Example
{
	/// <summary>One short command per part: dotnet run --project example -- &lt;command&gt; &lt;input…&gt;</summary>
	static class Program
	{
		static readonly Dictionary<string, (string Usage, Func<string [], int> Run)> commands = new () {
			["chat"] = ("chat <channel> <message…>   local server, two clients: one subscribes, the other sends", ChatCommands.Chat),
			["database"] = ("database [member…]         the [DefaultValue] text of a model member", DatabaseCommands.Database),
			["parseinfo"] = ("parseinfo <info-file>       the entries of a verified update-info file", MavapiCommands.ParseInfo),
			["update"] = ("update <vdf-folder>         Updater.Download for that folder (the licence check refuses every key)", MavapiCommands.Update),
			["connect"] = ("connect <file.ovpn>         start the VPN for a config through the service, print its states and log, stop it", OpenVpnCommands.Connect),
			["launch"] = ("launch <file.ovpn>          store the profile, start it with LaunchVPN, print its states, disconnect with DisconnectVPN", OpenVpnCommands.Launch),
			["ovpn"] = ("ovpn <file.ovpn>            parse an OpenVPN config: servers, auth type, check verdict, rendered config", OpenVpnCommands.Ovpn),
			["pattern"] = ("pattern <i,j,…>             cells (index row*3+column) → string, bytes, SHA-1", PatternCommands.Pattern),
			["setpattern"] = ("setpattern <i,j,…>          draw it twice on SetPatternActivity → what OnSetPattern got, SHA-1", PatternCommands.SetPattern),
		};

		static int Main (string [] args)
		{
			if (args.Length == 0 || !commands.TryGetValue (args [0], out var command)) {
				Console.Error.WriteLine ("usage: example <command> <input…>");
				foreach (var c in commands.Values)
					Console.Error.WriteLine ("  " + c.Usage);
				return 2;
			}
			try {
				// The slice drops the command name and is empty when only the name was given, so
				// "pattern 0,4,8" calls Pattern with ["0,4,8"].
				return command.Run (args [1..]);
			} catch (Exception e) {
				Console.Error.WriteLine ($"error: {e.Message}");
				return 1;
			}
		}
	}
}
