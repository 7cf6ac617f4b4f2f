using MELDADEX.APP.Resources;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// Number series table texts, read from ResAppText.
	/// </summary>
	public static class rhNumberSeries
	{
		private const string TABLE_REF_KEY = "NUMBERSERIES";

		public static string TableName
		{
			get { return ResAppText.Table(TABLE_REF_KEY); }
		}
	}
}
