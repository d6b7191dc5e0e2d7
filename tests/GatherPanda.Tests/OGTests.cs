/*
 * Checks that OG.GetHtml cuts the text between a start and an end marker, and that OG.GetHtmls
 * returns every such cut. An empty start marker means the start of the text and an empty end
 * marker means the end. A missing marker yields a fixed no-match string.
 */
using TelreDor;
using Xunit;

namespace GatherPanda.Tests
{
    public class OGTests
    {
        /// <summary>
        /// The title holds quotes, a backslash and a CRLF, which must come back unchanged.
        /// </summary>
        private const string Page = "<html>\r\n<head><title>He said \"hi\" C:\\dir\r\nnext</title></head>\r\n<body>x</body></html>";

        [Fact]
        public void GetHtmlCutsTextBetweenMarkersKeepingQuotesBackslashesAndLineBreaks()
        {
            Assert.Equal("He said \"hi\" C:\\dir\r\nnext", OG.GetHtml("<title>", "</title>", Page));
            Assert.Equal("<html>\r\n<head><title>", OG.GetHtml("", "He said", Page));
            Assert.Equal("x</body></html>", OG.GetHtml("<body>", "", Page));
            Assert.Equal("x \"2012\" y", OG.GetHtml("<p>", "", "<p>x \"2012\" y"));
        }

        [Fact]
        public void GetHtmlSaysNoMatchWhenAMarkerIsMissing()
        {
            Assert.Equal("没匹配的内容", OG.GetHtml("<h1>", "</title>", Page));
            Assert.Equal("没匹配的内容", OG.GetHtml("<title>", "</h1>", Page));
            // the end marker counts only after the start marker
            Assert.Equal("没匹配的内容", OG.GetHtml("<body>", "<head>", Page));
        }

        [Fact]
        public void GetHtmlsGivesEveryMatchInOrderWithRegexCharactersTakenLiterally()
        {
            Assert.Equal(new object[] { "a", "b \"c\"" }, OG.GetHtmls("<li>", "</li>", "<ul><li>a</li><li>b \"c\"</li></ul>"));
            // The ( and * in the markers must be matched literally, not as regex syntax.
            Assert.Equal(new object[] { "1", "2" }, OG.GetHtmls("(*", "*)", "(*1*) x (*2*)"));
            Assert.Empty(OG.GetHtmls("<p>", "</p>", "<ul></ul>"));
        }
    }
}
