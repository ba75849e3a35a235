// Stand-in for DevExpress Utils (DevExpress.Utils, DevExpress.Utils.Menu, DevExpress.Utils.Svg): appearance/format holders and popup menu items.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True }
    public enum FormatType { None, Numeric, DateTime }
    public enum HorzAlignment { Default, Center, Far }
    public enum WordWrap { Default, Wrap }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string Format(object value)
        {
            if (value == null || value == System.DBNull.Value) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is System.IFormattable f)
                return f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is ignored here; the real KeyShortcut keeps it.
        /// </summary>
        public KeyShortcut(Keys key)
        {
        }
    }

    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }
}

namespace DevExpress.Utils.Svg
{
    // Holds the SVG document; the stand-in controls do not draw it.
    public class SvgImage
    {
        byte[] data;

        public static SvgImage FromStream(System.IO.Stream stream)
        {
            var copy = new System.IO.MemoryStream();
            stream.CopyTo(copy);
            return new SvgImage { data = copy.ToArray() };
        }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
    }

    public class DXMenuItemCollection : CollectionBase
    {
        public DXMenuItem this[int index] => (DXMenuItem)List[index];

        public void Remove(DXMenuItem item)
        {
            List.Remove(item);
        }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }

    // The grid's own menu entries: the stand-in grid has none.
    public class DXPopupMenu : DXSubMenuItem
    {
    }
}
