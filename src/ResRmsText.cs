/*
 * Looks up localized strings for the RMS client from the ResRmsText resources in this same
 * assembly, always using the application's current culture. The resource manager is created on the
 * first lookup and then reused.
 */
using System;

namespace MELDADEX.RMS.Common
{
	/// <summary>
	/// Common text for RMS client.
	/// </summary>
	public static class ResRmsText
	{
		public static System.Globalization.CultureInfo Culture
		{
			get { return MELDADEX.APP.Resources.ResAppText.Culture; }
		}

		public static string Text(string key)
		{
			return _Resource.GetString(key, Culture);
		}
		/// <summary>
		/// A missing key makes GetString return null, and String.Format then throws
		/// ArgumentNullException.
		/// </summary>
		public static string Text(string key, params object[] par)
		{
			return String.Format(Culture,
				_Resource.GetString(key, Culture), par);
		}

		private static System.Resources.ResourceManager _Resource
		{
			get
			{
				if (_resource == null)
				{
					System.Reflection.Assembly assembly =
						typeof(ResRmsText).Assembly;

					_resource = new System.Resources.ResourceManager(
						CLASS_NAME, assembly);
				}
				return _resource;
			}
		}
		private static System.Resources.ResourceManager
			_resource = null;
		private const string CLASS_NAME = "MELDADEX.RMS.Common.ResRmsText";
	}
}
