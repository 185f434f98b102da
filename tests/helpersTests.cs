/*
 * Unit tests for the helpers checks: each feeds sample text, directly or through a temporary file,
 * and asserts the expected verdict.
 */
using System.IO;
using meparsemarkup;
using Xunit;

public class helpersTests
{
	/// <summary>
	/// Stores text in a fresh temporary file so file-based checks can read it.
	/// </summary>
	static string Write (string text)
	{
		string path = Path.GetTempFileName ();
		File.WriteAllText (path, text);
		return path;
	}
	[Fact]
	public void IsNumeric ()
	{
		Assert.True (helpers.IsNumeric ("0123"));
		Assert.False (helpers.IsNumeric ("12a3"));
		Assert.False (helpers.IsNumeric (""));
	}
	[Fact]
	public void IsDelimited ()
	{
		int count;
		Assert.True (helpers.IsDelimited (Write ("a\tb\tc\n1\t2\t3"), out count));
		Assert.Equal (3, count);
		// Commas alone are expected not to count as delimited.
		Assert.False (helpers.IsDelimited (Write ("a,b,c"), out count));
		Assert.False (helpers.IsDelimited (Write (""), out count));
	}
	[Fact]
	public void IsMARC ()
	{
		Assert.True (helpers.IsMARC (Write ("00714cam  2200205 a 4500")));
		Assert.False (helpers.IsMARC (Write ("<record>")));
	}
}
