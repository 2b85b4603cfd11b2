/*
 * Checks that DefaultValue gives back its text with spaces, leading zeros and quotes unchanged,
 * and that a property without it has no such attribute.
 */
using System.Reflection;
using Brabevik.Database;
using Xunit;

namespace Bindings.Tests
{
	public class DatabaseTests
	{
		class Row
		{
			[DefaultValue (" 0042 \"x\" ")] public string Code { get; set; }
			public string Plain { get; set; }
		}

		[Fact]
		public void DefaultValueGivesBackItsTextExactly ()
		{
			Assert.Equal (" 0042 \"x\" ", typeof (Row).GetProperty (nameof (Row.Code)).GetCustomAttribute<DefaultValueAttribute> ().Value);
			Assert.Null (typeof (Row).GetProperty (nameof (Row.Plain)).GetCustomAttribute<DefaultValueAttribute> ());
		}
	}
}
