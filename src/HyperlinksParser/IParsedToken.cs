/*
 * A parsed text piece, with a flag for whether it is a hyperlink.
 */
namespace SeriesDescription.HyperlinksParser
{
    public interface IParsedToken
    {
        string Value { get;  }
        bool IsHyperlink { get;  }
    }
}
