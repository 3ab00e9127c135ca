// Stand-in for Regent.*, the older name of the suite's framework: thin subclasses of, and
// hand-ons to, the Dorvitec stand-ins.
using Dorvitec.Generic;
using Dorvitec.Windows;

namespace Regent.Windows
{
    public class FormDialogRegent : FormDialogDorvitec
    {
    }

    public class UserControlRegent : UserControlDorvitec
    {
    }

    public class ButtonRegent : ButtonDorvitec
    {
    }

    public class LabelRegent : LabelDorvitec
    {
    }

    public class TextBoxRegent : TextBoxDorvitec
    {
    }

    public class PanelRegent : PanelDorvitec
    {
    }

    public class DataGridViewRegent : DataGridViewDorvitec
    {
    }
}

namespace Regent.Generic
{
    public class WebServiceRegentModule : WebServiceDorvitecModule
    {
    }

    public class WebServiceRegentGeneric : WebServiceDorvitecGeneric
    {
    }

    public static class GenericObject
    {
        public static string ConvertToString(object value) { return Dorvitec.Generic.GenericObject.ConvertToString(value); }
    }
}
