// Stand-in for DevExpress.Utils (appearance holders and enums), on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum ToolTipAnchor { Default, Object, Cursor }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is ignored here; DevExpress keeps it.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    public class AppearanceObject
    {
        Font _font;
        internal Control Owner;
        public AppearanceObject() { Options = new AppearanceOptions(this); }
        /// <summary>
        /// Unlike DevExpress, setting Font here does not turn on UseFont, so the font reaches Owner
        /// only after UseFont is set.
        /// </summary>
        public Font Font { get => _font; set { _font = value; Apply(); } }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; } = new TextOptions();
        internal Font UsedFont => Options.UseFont ? _font : null;
        internal void Apply() { if (Owner != null && UsedFont != null) Owner.Font = UsedFont; }
        internal DataGridViewContentAlignment? Alignment =>
            !Options.UseTextOptions ? (DataGridViewContentAlignment?)null :
            TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter :
            TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceOptions
    {
        readonly AppearanceObject _owner;
        bool _useFont;
        internal AppearanceOptions(AppearanceObject owner) { _owner = owner; }
        public bool UseFont { get => _useFont; set { _useFont = value; _owner.Apply(); } }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
}
