/*
 * Splits text into an ordered list of plain and hyperlink tokens.
 */
using System.Collections.Generic;

namespace SeriesDescription.HyperlinksParser
{
    public interface IParserForHyperlinks
    {
        List<IParsedToken> ParseHyperlinks(string text);
    }
}
