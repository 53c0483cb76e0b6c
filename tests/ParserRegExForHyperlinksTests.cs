/*
 * Checks that ParserRegExForHyperlinks.ParseHyperlinks splits text into ordered plain and
 * hyperlink tokens. The helper flattens each token to a "link:" or "text:" prefixed string, so a
 * whole parse compares against one expected array.
 */
using System.Collections.Generic;
using System.Linq;
using SeriesDescription.HyperlinksParser;
using Xunit;

namespace SeriesDescription.Tests
{
    public class ParserRegExForHyperlinksTests
    {
        private static List<string> Parse(string text)
        {
            // HyperlinkParagraph.AddText parses its text this way.
            return new ParserRegExForHyperlinks().ParseHyperlinks(text)
                .Select(t => (t.IsHyperlink ? "link:" : "text:") + t.Value)
                .ToList();
        }

        [Fact]
        public void SplitsTextIntoPlainAndLinkTokensInOrder()
        {
            // Both a bare www address and an http URL count as links, and the spaces around them
            // stay in the text tokens.
            Assert.Equal(
                new[] { "text:See ", "link:www.example.org", "text: and ", "link:http://data.example.com/series/gdp.csv", "text: for more." },
                Parse("See www.example.org and http://data.example.com/series/gdp.csv for more."));
        }

        /// <summary>
        /// Surrounding CRLF is trimmed, a link at either end produces no empty text token, and the
        /// single space between adjacent links becomes its own token.
        /// </summary>
        [Theory]
        [InlineData("\r\nNo link here.\r\n", new[] { "text:No link here." })]
        [InlineData("https://example.org starts it", new[] { "link:https://example.org", "text: starts it" })]
        [InlineData("It ends with ftp://ftp.example.org/pub", new[] { "text:It ends with ", "link:ftp://ftp.example.org/pub" })]
        [InlineData("www.a.com www.b.org", new[] { "link:www.a.com", "text: ", "link:www.b.org" })]
        public void TrimsLineBreaksAndLeavesNoEmptyTokensAroundLinks(string text, string[] expected)
        {
            Assert.Equal(expected, Parse(text));
        }
    }
}
