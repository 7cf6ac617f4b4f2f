/*
 * Checks the table, field and option labels read from the resources, both through the RMS helpers
 * and through ResAppText, and what a lookup gives back when a text form is missing.
 */
using MELDADEX.APP.Common;
using MELDADEX.APP.Resources;
using MELDADEX.RMS.Common;
using Xunit;

public class ResTextTests
{
	[Fact]
	public void TableAndFieldLabelsComeFromTheResources()
	{
		Assert.Equal("Cashiers", rhCashiers.TableName);
		Assert.Equal("Cashier", rhCashiers.TableReference);
		Assert.Equal("Clerk", rhCashiers.TableNick);
		Assert.Equal("Customer", rhCustomer.TableReference);
		Assert.Equal("Account Type", rhCustomer.Field.AccountType);
		Assert.Equal("Department", rhItem.Field.Department);
		Assert.Equal("Sub Description 2", rhItem.Field.SubDescription2);
		Assert.Equal("GracePeriod", rhAccountType.Field.GracePeriod);
	}

	[Fact]
	public void AppTextsComeThroughResAppText()
	{
		Assert.Equal("Receipt Reprints", rhReceiptReprint.TableName);
		Assert.Equal("Receipt Reprint", rhReceiptReprint.TableReference);
		Assert.Equal("Return", rhReceiptReprint.Option.Value.TranCodeEnum(1));
		Assert.Equal("Tip Transaction", rhTipTranList.TableReference);
		Assert.Equal("Card Tokens", rhTokenList.TableName);
		Assert.Equal("CardNumber", rhTokenList.Field.CardNumber);
	}

	[Fact]
	public void LookupsFallBackStepByStep()
	{
		// Table.Nick casts to 2, so this reads the Nick form of CATEGORY through ResAppText.
		Assert.Equal("Categories", ResAppText.Table("CATEGORY", (int)Table.Nick));
		// An unknown table is expected to give its own key back for the reference form.
		Assert.Equal("NOSUCHTABLE", ResRmsData.Table("NOSUCHTABLE", (int)Table.Reference));
		Assert.StartsWith("0=Standard;", rhItem.Option.Text.ItemType(true));
	}
}
