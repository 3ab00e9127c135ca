namespace CalveDex
{
    /// <summary>
    /// The member lookup dialogs (online and offline) as the purchase history panel inside them
    /// calls them.
    /// </summary>
    public interface IVipInquire
    {
        /// <summary>Whether a card or mobile number is entered as a condition.</summary>
        bool HasTelOrVipID();

        /// <summary>Looks up the members that the entered conditions select.</summary>
        void QueryClick();
    }
}
