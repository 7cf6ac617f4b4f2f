namespace MELDADEX.APP.Common
{
	/// <summary>
	/// One access rule, or a group header, of a data class.
	/// </summary>
	public class rrAccessRule
	{
		public string ID { get; }
		public string Name { get; }
		public string ParentID { get; private set; }
		public bool IsRule { get; }
		public bool Allowed { get; }

		public rrAccessRule(string id, string name, bool isRule, bool allowed)
		{
			ID = id;
			Name = name;
			IsRule = isRule;
			Allowed = allowed;
		}

		/// <summary>
		/// The rule key.rule, not allowed until granted.
		/// </summary>
		public static rrAccessRule Get(string key, string rule, string name)
		{
			return Get(key, rule, name, null);
		}

		public static rrAccessRule Get(string key, string rule, string name, string parentId)
		{
			return new rrAccessRule(key + "." + rule, name, true, false) { ParentID = parentId };
		}
	}
}
