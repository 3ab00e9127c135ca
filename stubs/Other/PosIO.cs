// Stand-in for the suite's POS device layer (PosIO): the card reader, which turns the text a
// swipe types into the card number.
namespace PosIO
{
    public interface ICardReader
    {
        string GetCardNo(string raw);
    }

    public class CardReaderAxicon : ICardReader
    {
        /// <summary>The number of a swiped track (";number=...?"), or the typed text as it is.</summary>
        public string GetCardNo(string raw)
        {
            return raw.Trim().TrimStart(';').Split('=', '?')[0];
        }
    }
}
