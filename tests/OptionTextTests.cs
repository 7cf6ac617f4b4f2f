/*
 * Checks that option helpers turn a stored value into the text of its entry, and give the value's
 * own text when no entry matches.
 */
using System;
using MELDADEX.RMS.Common;
using Xunit;

public class OptionTextTests
{
	[Fact]
	public void OptionValueMapsAStoredValueToItsText()
	{
		Assert.Equal("0=Daily;1=Weekly;2=Monthly", rhSchedule.Option.Text.Increment(false));
		Assert.Equal("Weekly", rhSchedule.Option.Value.Increment(1));
		Assert.Equal("Drawer 2", rhCashiers.Option.Value.CashDrawerNumber(2L));
	}

	[Fact]
	public void AValueWithoutAnEntryGivesItsOwnText()
	{
		Assert.Equal("7", rhItemClass.Option.Value.ClassType(7));
		// Null and DBNull both give an empty string.
		Assert.Equal("", rhItemClass.Option.Value.ClassType(null));
		Assert.Equal("", rhItemClass.Option.Value.ClassType(DBNull.Value));
	}
}
