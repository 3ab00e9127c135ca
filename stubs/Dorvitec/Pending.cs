// Placeholders for part 5's Dorvitec.Windows.FormConsoleBase (the suite's console window) and
// Dorvitec.Generic.WsDorvitecModule.ObjectState: only what FormRecallbar compiles against. The
// integrator deletes this file when merging part 5.
using System.Windows.Forms;

namespace Dorvitec.Windows
{
    public class FormConsoleBase : Form
    {
    }
}

namespace Dorvitec.Generic.WsDorvitecModule
{
    public enum ObjectState { Null }
}
