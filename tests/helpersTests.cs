using System.IO;
using meparsemarkup;
using Xunit;

public class helpersTests
{
	[Fact]
	public void IsNumeric ()
	{
		Assert.True (helpers.IsNumeric ("0123"));
		Assert.False (helpers.IsNumeric ("12a3"));
		Assert.False (helpers.IsNumeric (""));
	}
}
