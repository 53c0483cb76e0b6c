namespace SeriesDescription.HyperlinksParser
{
    /// <summary>
    /// A piece of plain text between hyperlinks.
    /// </summary>
    public class StringToken : IParsedToken
    {
        public StringToken(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
        public bool IsHyperlink { get { return false; } }
    }
}
