using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
#region arAdminSetup
/// <summary>
/// AdminSetup allow rules as defined below.
/// </summary>
public static class arAdminSetup
{
	/// <summary>
	/// The AccessKey value for this data class definition.
	/// </summary>
	public const string KEY = "50";

	/// <summary>
	/// Read-only, View access.
	/// </summary>
	private const string VIEW_RULE = "00"; //00

	/// <summary>
	/// Add, Edit access.
	/// </summary>
	private const string SETUP_RULE = "10"; //10

	/// <summary>
	/// Addin Hook access.
	/// </summary>
	private const string HOOK_RULE = "21"; //21

	/// <summary>
	/// Get the name from access tokens.
	/// </summary>
	public static string NAME { get { return "Setup"; } }

	/// <summary>
	/// Build the name from access tokens.
	/// </summary>
	/// <param name="token">
	/// The text being parsed.
	/// </param>
	public static string GetName(string token)
	{
		// A null parser means the token holds no entry for KEY, so the caller gets null rather
		// than the bare "Setup" name.
		AccessTokenParser parser = AccessTokenParser.Get(token, KEY);
		if (parser == null) return null;
		AccessTokenBuilder name_builder = new AccessTokenBuilder(' ', NAME);
		// The result is ignored: when the rule code is empty or unknown, the name stays just
		// "Setup".
		BuildName(name_builder, parser);
		return name_builder.ToString();
	}

	/// <summary>
	/// Recursive name builder.
	/// </summary>
	private static bool BuildName(AccessTokenBuilder name_builder, AccessTokenParser parser)
	{
		if (name_builder == null) return false;
		if (parser == null) return false;
		if (parser.Empty) return false;
		// One rule code is read per call and matched against the two-character codes below; a
		// known code then recurses for the rest.
		switch (parser.Next())
			{
			case VIEW_RULE: //00
				return name_builder.Add(_._VIEW_RULE) | BuildName(name_builder, parser);

			case SETUP_RULE: //10
				// Names pass false, while Build passes true, so the name text and the rule text
				// can differ for the same rule.
				return name_builder.Add(_._SETUP_RULE(false)) | BuildName(name_builder, parser);

			case HOOK_RULE: //21
				return name_builder.Add(_._HOOK_RULE(false)) | BuildName(name_builder, parser);
			}
		return false;
	}

	/// <summary>
	/// Get the error from access tokens.
	/// </summary>
	/// <param name="token">
	/// The text being parsed.
	/// </param>
	public static string GetError(string token)
	{
		// Always null, so tokens built by Get never carry an error text.
		return null;
	}

	/// <summary>
	/// The token instance from an AccessToken text.
	/// </summary>
	/// <param name="token">
	/// The text being parsed.
	/// </param>
	public static rrAccessToken Get(string token)
	{
		return new rrAccessToken(
		  token,
		  GetName(token),
		  GetError(token));
	}

	/// <summary>
	/// Build the access token rules.
	/// </summary>
	public static rrAccessRule[] Build()
	{
		// The first entry is the group header, built from KEY and NAME.
		System.Collections.Generic.List<rrAccessRule> rule = new System.Collections.Generic.List<rrAccessRule>
		{
			new rrAccessRule(KEY, NAME, false, false)
		};

		// The view rule is created first because the setup and hook rules take its ID as their
		// parent.
		rrAccessRule view_rule = rrAccessRule.Get(KEY, VIEW_RULE, _._VIEW_RULE);
		rule.Add(view_rule);
		rule.Add(rrAccessRule.Get(KEY, SETUP_RULE, _._SETUP_RULE(true), view_rule.ID));
		rule.Add(rrAccessRule.Get(KEY, HOOK_RULE, _._HOOK_RULE(true), view_rule.ID));
		return rule.ToArray();
	}

	/// <summary>
	/// Private instance constants
	/// </summary>
	private static class _
	{
		/// <summary>
		/// Read-only view access.
		/// </summary>
		public static string _VIEW_RULE
		{
			get
			{
				return rhAccessToken.View;
			}
		}

		/// <summary>
		/// Create an instance specific token.
		/// </summary>
		public static string _SETUP_RULE(bool value)
		{
			return rhAccessToken.ModifyToken
			  ("Configuration", value);
		}
		/// <summary>
		/// Create an instance specific token.
		/// </summary>
		public static string _HOOK_RULE(bool value)
		{
			// The hook rule is keyed on the number series table caption, not on a fixed word.
			return rhAccessToken.ModifyToken
			  (rhNumberSeries.TableName, value);
		}
	}
}
#endregion //arAdminSetup
}//MELDADEX.RMS.Common
