using System;
using MELDADEX.APP.Resources;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// Access token texts, read from ResAppText.
	/// </summary>
	public static class rhAccessToken
	{
		private const string TABLE_REF_KEY = "ACCESSTOKEN";
		private const string View_Field = "View";
		private const string Modify_Field = "Modify";

		public static string View
		{
			get { return ResAppText.Field(TABLE_REF_KEY, View_Field); }
		}

		/// <summary>
		/// The Modify text for name: the name form when alt is false, the rule form when true.
		/// </summary>
		public static string ModifyToken(string name, bool alt)
		{
			return String.Format(ResAppText.Culture,
				ResAppText.FieldOption(TABLE_REF_KEY, Modify_Field, alt), name);
		}
	}
}
