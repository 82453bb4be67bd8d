using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace ELDELIA.Utilities
{
    public static class StringExtensions
    {
        private static readonly Regex UrlRegex = new(@"https?://[^\s<>""']+", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// HTML-encodes the text and turns each http:// or https:// address into a link that opens in a new tab.
        /// </summary>
        public static string ToLink(this string text)
        {
            var result = new StringBuilder();
            int start = 0;
            foreach (Match match in UrlRegex.Matches(text))
            {
                result.Append(WebUtility.HtmlEncode(text[start..match.Index]));
                string url = WebUtility.HtmlEncode(match.Value);
                result.Append($"<a href=\"{url}\" target=\"_blank\">{url}</a>");
                start = match.Index + match.Length;
            }

            result.Append(WebUtility.HtmlEncode(text[start..]));
            return result.ToString();
        }
    }
}
