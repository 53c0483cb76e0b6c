/*
 * Lets a paragraph take any parsed element as a WPF inline.
 */
using System.Windows.Documents;

namespace SeriesDescription.HyperlinksParser
{
    public interface IParagraphElement
    {
        Inline InlineElement{get;}
    }
}
