/*
 * Prints the text of the DefaultValue attribute on Account's properties, for the names given as
 * arguments or, when there are none, for all three properties. A name that is not a public
 * property of Account throws ArgumentException. A property without the attribute prints "(no
 * default)".
 */
using System;
using System.Reflection;
using Brabevik.Database;

namespace Example
{
	static class DatabaseCommands
	{
		/// <summary>A model as a database layer declares it: each column with its default as text.</summary>
		public class Account
		{
			[DefaultValue ("0.00")] public decimal Balance { get; set; }
			[DefaultValue ("active")] public string Status { get; set; }
			[DefaultValue ("1970-01-01 00:00:00")] public DateTime Opened { get; set; }
		}

		public static int Database (string [] args)
		{
			var names = args.Length > 0 ? args : new [] { nameof (Account.Balance), nameof (Account.Status), nameof (Account.Opened) };
			foreach (var name in names) {
				var member = typeof (Account).GetProperty (name) ?? throw new ArgumentException ($"Account has no member {name}");
				var attribute = member.GetCustomAttribute<DefaultValueAttribute> ();
				Console.WriteLine ($"{name} = {(attribute == null ? "(no default)" : "\"" + attribute.Value + "\"")}");
			}
			return 0;
		}
	}
}
