/*
 * Declares a check on whether a given CheckID may be returned.
 */
namespace CalveDex
{
    public interface IFormRetailReturnSelect
    {
        bool CheckAllowReturn(string CheckID);
    }

}
