using System.Text.RegularExpressions;

namespace PeltaLio.Shared.Helpers
{
	public static class ServiceHelper
	{
		/// <summary>
		/// Parses just the cache id out of the standard Jsession id which is in the form:
		/// 0000CacheID:ActionID
		/// </summary>
		/// <returns>The cache identifier from jsession identifier.</returns>
		/// <param name="jsessionId">Jsession identifier.</param>
		public static string GetCacheIdFromJSessionId(string jsessionId)
		{
			if (string.IsNullOrWhiteSpace(jsessionId))
			{
				return string.Empty;
			}

			// The pattern ignores whitespace, so spaces are not matched. Exactly four leading
			// zeros are required, and the id may hold letters, digits, underscores and hyphens. An
			// input like "0000ab-12:x9" gives "ab-12".
			var expression = new Regex(@"
			^ 0{4} (?<CacheId>[-\w]+) : \w+ $
			",
				RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace | RegexOptions.ExplicitCapture |
				RegexOptions.IgnoreCase);

			Match match = expression.Match(jsessionId);

			if (match.Success)
			{
				return match.Groups["CacheId"].Value;
			}

			// A token that does not match gives an empty string, the same as a blank one.
			return string.Empty;
		}
	}
}
