/*
 * Maps a parsed token to its inline element. Hyperlink tokens become TextHyperlinkElement and all
 * others become InlineText. The insertImages flag does not change which element is returned.
 */
using System.Windows;

namespace SeriesDescription.HyperlinksParser
{
    public static class ParagraphElementsFactory
    {
        public static IParagraphElement Create(IParsedToken token, bool insertImages)
        {
            if (!token.IsHyperlink)
               return new InlineText(token.Value);
            else if (token.IsHyperlink)
                return new TextHyperlinkElement(token.Value);
            else
                return null;
        }
        
    }

}
