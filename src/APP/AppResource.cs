namespace MELDADEX.APP.Resources
{
	/// <summary>
	/// Holds the AppResource texts (AppResource.resx) that ResRmsData and ResAppText read.
	/// </summary>
	public class AppResource
	{
	}
}
