/*
 * Decides whether a URL matches a whitespace-separated pattern: IsMatch sorts the terms into
 * required "And:" terms and optional others, and IsTermMatch tests one term as a regex, an
 * extension or a case-insensitive substring.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Jp.Valdafen.ImgCollector
{
    /// <summary>
    /// 空白で区切った語で URL を判定します。
    /// "Regex:" は正規表現、"Extent:" は拡張子、そのほかの語は URL に含まれるかどうか（大文字小文字を区別しない）で判定します。
    /// 語の先頭に "And:" を付けるとその語も一致する必要があり、"Or:"（既定）の語はどれかが一致すれば足ります。
    /// </summary>
    public class WordFilter
    {
        private const string AndPrefix = "And:";
        private const string OrPrefix = "Or:";
        private const string RegexPrefix = "Regex:";
        private const string ExtentPrefix = "Extent:";

        public string Pattern { get; set; }

        /// <summary>URL が条件に一致するかどうかを返します。Pattern が空なら一致しません。</summary>
        public bool IsMatch(Uri url)
        {
            // A null separator splits on any whitespace, so a term, a regex included, cannot
            // contain spaces.
            string[] terms = (Pattern ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            string[] andTerms = terms.Where(t => t.StartsWith(AndPrefix, StringComparison.OrdinalIgnoreCase)).Select(t => t.Substring(AndPrefix.Length)).ToArray();
            string[] orTerms = terms.Where(t => !t.StartsWith(AndPrefix, StringComparison.OrdinalIgnoreCase))
                .Select(t => t.StartsWith(OrPrefix, StringComparison.OrdinalIgnoreCase) ? t.Substring(OrPrefix.Length) : t).ToArray();

            // Every And term must match and, if any other terms exist, at least one of them: "jpg
            // And:Regex:^https" matches an https URL containing "jpg".
            return terms.Length > 0
                && andTerms.All(t => IsTermMatch(t, url))
                && (orTerms.Length == 0 || orTerms.Any(t => IsTermMatch(t, url)));
        }

        private static bool IsTermMatch(string term, Uri url)
        {
            if (term.StartsWith(RegexPrefix, StringComparison.OrdinalIgnoreCase))
            {
                return Regex.IsMatch(url.AbsoluteUri, term.Substring(RegexPrefix.Length), RegexOptions.IgnoreCase);
            }
            if (term.StartsWith(ExtentPrefix, StringComparison.OrdinalIgnoreCase))
            {
                string ext = term.Substring(ExtentPrefix.Length);
                // Leading dots are ignored on both sides and only the path is looked at, so
                // "Extent:.png" matches a path ending in ".PNG" whatever the query holds.
                return string.Equals(Path.GetExtension(url.AbsolutePath).TrimStart('.'), ext.TrimStart('.'), StringComparison.OrdinalIgnoreCase);
            }
            return url.AbsoluteUri.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
