/*
 * Checks how UrlPatternDecoder expands bracketed numeric ranges, and the character offset it
 * reports in UrlPatternExeption for malformed patterns.
 */
using System.Linq;
using Xunit;

namespace Jp.Valdafen.ImgCollector.Tests
{
    public class UrlPatternTests
    {
        static string[] Decode(string url)
        {
            return new UrlPatternDecoder().Decode(url).ToArray();
        }

        [Fact]
        public void RangesArePaddedAndCombinedLeftToRight()
        {
            Assert.Equal(new[] { "http://h/p.html" }, Decode("http://h/p.html"));
            // Zero padding follows the width of the start bound: [08-11] gives two digits, while
            // [9-10] gives 9 and then 10.
            Assert.Equal(new[] { "img08.jpg", "img09.jpg", "img10.jpg", "img11.jpg" }, Decode("img[08-11].jpg"));
            Assert.Equal(new[] { "p9.html", "p10.html" }, Decode("p[9-10].html"));
            // The leftmost range varies slowest, like an outer loop.
            Assert.Equal(new[] { "a1_01", "a1_02", "a2_01", "a2_02" }, Decode("a[1-2]_[01-02]"));
        }

        [Theory]
        [InlineData("http://127.0.0.1:8000/p[1-.html", 23)]
        [InlineData("p[12].html", 4)]
        [InlineData("p[x-3].html", 2)]
        [InlineData("p[1-].html", 4)]
        [InlineData("p[5-3].html", 2)]
        [InlineData("p[1-2]q[3-1]", 8)]
        public void PatternErrorsNameThePosition(string url, int position)
        {
            UrlPatternExeption ex = Assert.Throws<UrlPatternExeption>(() => Decode(url));
            Assert.Equal(position, ex.CharPosition);
        }
    }
}
