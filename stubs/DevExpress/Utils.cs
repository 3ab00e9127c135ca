// Stand-in for DevExpress.Utils (DevExpress WinForms): appearance and format settings that the
// project's designers set on editors and grids. Plain holders of the values that are set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        private readonly AppearanceOptions _Options = new AppearanceOptions();
        private readonly TextOptions _TextOptions = new TextOptions();
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get { return _Options; } }
        public TextOptions TextOptions { get { return _TextOptions; } }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>
    /// Only Center here; the DevExpress enum also has Default, Near and Far, and its DefaultBoolean
    /// also has Default.
    /// </summary>
    public enum HorzAlignment { Center }
    public enum DefaultBoolean { True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum EditorShowMode { MouseDown, Click }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        internal string Format(object value)
        {
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString) || value == null || value is DBNull)
                return Convert.ToString(value);
            return string.Format(FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}", value);
        }
    }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is ignored here, whereas a DevExpress KeyShortcut keeps it.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    public class SuperToolTip
    {
    }
}
