/*
 * Wraps a piece of plain text in a WPF Run, so the paragraph can add it as an inline unchanged.
 */
using System.Windows;
using System.Windows.Documents;

namespace SeriesDescription.HyperlinksParser
{
    public class InlineText : IParagraphElement
    {
        private readonly Run run;
        public InlineText(string text)
        {
            run = new Run(text);
        }

        public Inline InlineElement { get { return run; } }
    }
}
