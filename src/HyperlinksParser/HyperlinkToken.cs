namespace SeriesDescription.HyperlinksParser
{
    /// <summary>
    /// A hyperlink address as the parser matched it.
    /// </summary>
    public class HyperlinkToken : IParsedToken
    {
        public HyperlinkToken(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
        public bool IsHyperlink { get { return true; } }
    }
}
