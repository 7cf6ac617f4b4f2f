using System;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// Reads the rule codes of an access token: the class key, then rule codes, joined by '.'.
	/// </summary>
	public class AccessTokenParser
	{
		private const char SEPARATOR = '.';

		private string[] _Codes;
		private int _Index;

		/// <summary>
		/// A parser over the rule codes after key, or null when the token is empty or holds another
		/// key.
		/// </summary>
		public static AccessTokenParser Get(string token, string key)
		{
			if (String.IsNullOrEmpty(token)) return null;
			string[] codes = token.Split(SEPARATOR);
			if (codes[0] != key) return null;
			AccessTokenParser parser = new AccessTokenParser();
			parser._Codes = codes;
			parser._Index = 1;
			return parser;
		}

		/// <summary>
		/// True when no rule code is left.
		/// </summary>
		public bool Empty
		{
			get { return _Index >= _Codes.Length; }
		}

		public string Next()
		{
			return _Codes[_Index++];
		}
	}
}
