using System;
using System.Text;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// Joins texts with a separator, skipping empty ones.
	/// </summary>
	public class AccessTokenBuilder
	{
		private char _Separator;
		private StringBuilder _Text;

		public AccessTokenBuilder(char separator, string text)
		{
			_Separator = separator;
			_Text = new StringBuilder(text);
		}

		/// <summary>
		/// Appends the separator and text; false, with nothing added, for an empty text.
		/// </summary>
		public bool Add(string text)
		{
			if (String.IsNullOrEmpty(text)) return false;
			_Text.Append(_Separator).Append(text);
			return true;
		}

		public override string ToString()
		{
			return _Text.ToString();
		}
	}
}
