// Stand-in for the POS device library PosIO: the magnetic card reader, which turns the text a
// swipe types (";track data=…?") into the card number.
namespace PosIO
{
    public interface ICardReader
    {
        string GetCardNo(string rawInput);
    }

    public class CardReaderAxicon : ICardReader
    {
        /// <summary>The number between the start sentinel ';' and the separator '='; typed text, trimmed.</summary>
        public string GetCardNo(string rawInput)
        {
            string text = rawInput.Trim().TrimStart(';').TrimEnd('?');
            int separator = text.IndexOf('=');
            return separator < 0 ? text : text.Substring(0, separator);
        }
    }
}
