namespace MELDADEX.APP.Common
{
	/// <summary>
	/// An access token text with its name and error text.
	/// </summary>
	public class rrAccessToken
	{
		public string Token { get; }
		public string Name { get; }
		public string Error { get; }

		public rrAccessToken(string token, string name, string error)
		{
			Token = token;
			Name = name;
			Error = error;
		}
	}
}
