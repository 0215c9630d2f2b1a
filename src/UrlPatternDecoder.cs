/*
 * Expands ranges from left to right: each '[' is paired with the next ']', the text before it is
 * appended to every partial result, and each partial result is multiplied by every number in the
 * range; the text after the last range is added at the end.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Jp.Valdafen.ImgCollector
{
    /// <summary>
    /// "[a-b]" の形の範囲を含む URL を、範囲のすべての番号の URL に展開します。
    /// 番号は a と同じ桁数になるよう 0 で埋め、範囲が複数あるときは左から順にすべての組み合わせを作ります。
    /// </summary>
    public class UrlPatternDecoder
    {
        public IEnumerable<string> Decode(string url)
        {
            List<string> results = new List<string> { "" };
            int position = 0;
            int open;
            while ((open = url.IndexOf('[', position)) >= 0)
            {
                int close = url.IndexOf(']', open);
                if (close < 0)
                {
                    throw new UrlPatternExeption("「[」に対応する「]」がありません。", open, null);
                }
                int hyphen = url.IndexOf('-', open, close - open);
                if (hyphen < 0)
                {
                    throw new UrlPatternExeption("範囲に「-」がありません。", close, null);
                }
                int from = ParseBound(url, open + 1, hyphen);
                int to = ParseBound(url, hyphen + 1, close);
                if (from > to)
                {
                    throw new UrlPatternExeption("範囲の始まりが終わりより大きくなっています。", open + 1, null);
                }

                string text = url.Substring(position, open - position);
                // The width comes from the text of the lower bound: "[08-10]" gives format D2 and
                // 08, 09, 10, while "[8-10]" gives 8, 9, 10.
                string format = "D" + (hyphen - open - 1);
                results = results.SelectMany(r => Enumerable.Range(from, to - from + 1).Select(n => r + text + n.ToString(format))).ToList();
                position = close + 1;
            }
            // A URL with no '[' comes back unchanged as the only result.
            return results.Select(r => r + url.Substring(position)).ToList();
        }

        private static int ParseBound(string url, int start, int end)
        {
            int value;
            // NumberStyles.None accepts digits only, so an empty bound, a sign or a space raises
            // the exception at the bound's start.
            if (!int.TryParse(url.Substring(start, end - start), NumberStyles.None, CultureInfo.InvariantCulture, out value))
            {
                throw new UrlPatternExeption("範囲の値が数値ではありません。", start, null);
            }
            return value;
        }
    }
}
