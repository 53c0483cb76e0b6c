/*
 * Splits text into ordered plain-text and hyperlink tokens. Each regex match is replaced by a
 * marker pair, and the result is split on the marker word. Each "||||||" piece is then paired with
 * the next match in order, so hyperlink tokens keep their original matched text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace SeriesDescription.HyperlinksParser
{
    public class ParserRegExForHyperlinks: IParserForHyperlinks 
    {
        Regex regex = new Regex(@"(((http|ftp|https|ftps|sftp)://)|(www\.))+(([a-zA-Z0-9\._-]+\.[a-zA-Z]{2,6})|([0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}))(/[a-zA-Z0-9\&amp;%_\./-~-]*)?");

        #region IParserForHyperlinks Members

        public List<IParsedToken> ParseHyperlinks(string text)
        {
            // Strips only leading and trailing carriage returns and line feeds; inner line breaks
            // stay in the plain tokens.
            text = text.Trim('\r', '\n');

            var tokens = new List<IParsedToken>();

            var matchCollection = regex.Matches(text);

            // With no match, the whole trimmed text becomes a single plain token.
            if (matchCollection.Count == 0)
            {
                tokens.Add(new StringToken(text));
                return tokens;
            }

            var replacementAsString = "my_replacement||||||my_replacement";
            // For text A, link L, text B, this yields A + "my_replacement||||||my_replacement" +
            // B, and the split below gives [A, "||||||", B]; adjacent links give consecutive
            // "||||||" pieces because empty entries are dropped.
            var replacedStr = regex.Replace(text,replacementAsString);

            var tokenDelimiter = new string[] { "my_replacement" };
            var tokenized = replacedStr.Split(tokenDelimiter, StringSplitOptions.RemoveEmptyEntries);

            var matchIndex = 0;
            for (int i = 0; i < tokenized.Count(); i++)
            {
                if (tokenized[i] == "||||||")
                {
                    // matchIndex advances once per marker piece, keeping the nth marker aligned
                    // with the nth match.
                    tokens.Add(new HyperlinkToken(matchCollection[matchIndex].Value));
                    matchIndex++;
                }
                else
                {
                    tokens.Add(new StringToken(tokenized[i]));
                }
            }
            return tokens;

        }

        bool ContainsHyperlink(String txt)
        {
            return regex.IsMatch(txt);
        }

        #endregion

    }
}
