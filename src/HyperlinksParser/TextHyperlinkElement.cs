/*
 * Builds a clickable hyperlink whose run shows the link text, padded with a space on each side and
 * underlined. Any exception while building it or setting its address is shown in a message box
 * instead of being rethrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SeriesDescription.HyperlinksParser
{
    public class TextHyperlinkElement : HyperlinkElement
    {
        public TextHyperlinkElement(string text)
        {
            // The padding is only for display; setHyperlinkCommons gets the unpadded text as the
            // address.
            var run = new Run(" " + text + " ");
            run.TextDecorations = TextDecorations.Underline;

            try
            {
                _hyperlink = new Hyperlink(run);
                _hyperlink.TextDecorations = TextDecorations.Underline;

                setHyperlinkCommons(text);
            }
            catch (Exception ie)
            {
                MessageBox.Show(ie.ToString());
            }
        }

    }
}
