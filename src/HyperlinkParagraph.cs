/*
 * A paragraph that turns plain text into runs and clickable hyperlinks. AddText hands the text to
 * the regex parser, and ParagraphElementsFactory turns each token into an inline. The inlines are
 * appended after whatever the paragraph already holds, and ClearText removes them all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows;
using SeriesDescription.HyperlinksParser;

namespace SeriesDescription
{
    public partial class HyperlinkParagraph : Paragraph
    {
        public bool UseImages { get;set;}
        public HyperlinkParagraph()
        {
            InitializeComponent();
        }
        protected void addParsedTokensToParagraph(List<IParsedToken> tokens)
        { 
            var lastToken = tokens.Last();
            foreach (var token in tokens)
            {
                // True for at most the final token, and only when UseImages is set; the comparison
                // is by reference.
                var insertImage = UseImages && token == lastToken;
                var element = ParagraphElementsFactory.Create(token, insertImage);
                this.Inlines.Add(element.InlineElement);
            }
        }
        internal void ClearText()
        {
            Inlines.Clear();
        }
        public void AddText(string text)
        {
            // Returning here also keeps tokens.Last() from being called on an empty list, since
            // the parser returns at least one token for any non-empty text.
            if (String.IsNullOrEmpty(text))
                return;
            var hyperlinkParser = new ParserRegExForHyperlinks();
            var tokens = hyperlinkParser.ParseHyperlinks(text);
            addParsedTokensToParagraph(tokens);
        }

    }
}
