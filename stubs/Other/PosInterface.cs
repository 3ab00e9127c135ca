// Stand-in for the suite's plug-in interfaces (PosInterface): IValidateVip, the plug-in that
// PluginManager may name to check a new member before the quick registration saves it.
using System.Data;
using System.Windows.Forms;

namespace PosInterface
{
    public interface IValidateVip
    {
        /// <summary>False stops the registration.</summary>
        bool Validate(string module, Form owner, DataTable data, string formName);
    }
}
