/*
 * Checks the setup access rules and token names: Build lists the group header and its rules, and
 * GetName turns the codes after a token's key into words.
 */
using MELDADEX.APP.Common;
using MELDADEX.RMS.Common;
using Xunit;

public class arAdminSetupTests
{
	[Fact]
	public void BuildGivesTheSetupRulesUnderTheirTokens()
	{
		rrAccessRule[] rules = arAdminSetup.Build();

		// The group header under the bare key comes first, then the rules in token order.
		Assert.Equal(new[] { arAdminSetup.KEY, atAdminSetup.View, atAdminSetup.Configuration, atAdminSetup.NumberSeries },
			System.Array.ConvertAll(rules, rule => rule.ID));
		Assert.Equal(new[] { "Setup", "View", "Add and edit Configuration", "Add and edit Number Series" },
			System.Array.ConvertAll(rules, rule => rule.Name));
		Assert.False(rules[0].IsRule);
		Assert.Null(rules[1].ParentID);
		Assert.Equal(atAdminSetup.View, rules[3].ParentID);
		Assert.Equal("Setup Modify Number Series", arAdminSetup.GetName(atAdminSetup.NumberSeries));
	}

	[Fact]
	public void GetNameReadsOnlyTokensOfItsKey()
	{
		Assert.Equal("Setup", arAdminSetup.GetName(arAdminSetup.KEY));
		// A token of another key, or null, gives no name.
		Assert.Null(arAdminSetup.GetName("60.10"));
		Assert.Null(arAdminSetup.GetName(null));
		// An unknown code after the key adds nothing to the name.
		Assert.Equal("Setup", arAdminSetup.GetName("50.99"));
		Assert.Equal("Setup View", arAdminSetup.GetName(atAdminSetup.View));
		// The codes are read in turn, and each adds its own words.
		Assert.Equal("Setup View Modify Configuration Modify Number Series", arAdminSetup.GetName("50.00.10.21"));
	}

	[Fact]
	public void GetCarriesTheTokenItsNameAndNoError()
	{
		rrAccessToken token = arAdminSetup.Get(atAdminSetup.Configuration);

		Assert.Equal(atAdminSetup.Configuration, token.Token);
		Assert.Equal("Setup Modify Configuration", token.Name);
		Assert.Null(token.Error);
	}
}
