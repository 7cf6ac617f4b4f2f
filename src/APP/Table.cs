namespace MELDADEX.APP.Common
{
	/// <summary>
	/// The index of a table text form after the plain caption, as in "TABLE$1".
	/// </summary>
	public enum Table
	{
		Reference = 1,
		Nick = 2
	}
}
