// Stand-in for the Infragistics NetAdvantage for Windows Forms libraries Infragistics.Shared, Infragistics.Win,
// .Misc, .UltraWinEditors, .UltraWinStatusBar, .UltraWinTabControl, .UltraWinTree and .UltraWinProgressBar
// (plus one type for the namespaces the suite names only in using lines), built on WinForms controls with
// only the members the suite's programs use. The toolbars are in Toolbars.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;

namespace Infragistics.Shared
{
    /// <summary>An object with a key inside a keyed collection.</summary>
    public class KeyedSubObjectBase
    {
        public string Key { get; internal set; }
        internal IList owner;
        public int Index => owner?.IndexOf(this) ?? -1;
    }

    /// <summary>Base of the keyed collections: index or key (case-insensitive) look-up, add and remove.</summary>
    public class KeyedSubObjectsCollection<T> : IEnumerable where T : KeyedSubObjectBase
    {
        internal readonly List<T> list = new List<T>();
        internal virtual void OnChanged() { }
        public int Count => list.Count;
        public T this[int index] => list[index];
        public T this[string key] => list.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase))
            ?? throw new ArgumentException("Key not found: " + key);
        internal T Find(string key) => list.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
        public void Add(T item) { item.owner = list; list.Add(item); OnChanged(); }
        public void AddRange(T[] items) { foreach (var i in items) { i.owner = list; list.Add(i); } OnChanged(); }
        public void RemoveAt(int index) { list.RemoveAt(index); OnChanged(); }
        public void Clear() { list.Clear(); OnChanged(); }
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }
}

namespace Infragistics.Win
{
    public enum BackHatchStyle { Default, None, WideUpwardDiagonal }
    public enum DefaultableBoolean { Default, True, False }
    public enum GradientStyle { Default, None, Horizontal, Vertical, VerticalBump }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
    public enum UIElementBorderStyle { Default, None, Dotted, Etched, InsetSoft, Solid }

    /// <summary>Look of an element: colours, font, image, alignment. Owners apply it when it changes.</summary>
    public class Appearance
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        FontData fontData;
        internal event Action Changed;
        T G<T>([CallerMemberName] string n = null) => values.TryGetValue(n, out var o) ? (T)o : default(T);
        void S(object v, [CallerMemberName] string n = null) { values[n] = v; Changed?.Invoke(); }
        internal bool Has(string n) => values.ContainsKey(n);
        internal void Raise() => Changed?.Invoke();

        public Color BackColor { get => G<Color>(); set => S(value); }
        public Color BackColor2 { get => G<Color>(); set => S(value); }
        public GradientStyle BackGradientStyle { get => G<GradientStyle>(); set => S(value); }
        public BackHatchStyle BackHatchStyle { get => G<BackHatchStyle>(); set => S(value); }
        public Color BorderColor { get => G<Color>(); set => S(value); }
        public Color ForeColor { get => G<Color>(); set => S(value); }
        public FontData FontData => fontData ?? (fontData = new FontData(this));
        public object Image { get => G<object>(); set => S(value); }
        public Image ImageBackground { get => G<Image>(); set => S(value); }
        public ImageBackgroundStyle ImageBackgroundStyle { get => G<ImageBackgroundStyle>(); set => S(value); }
        public HAlign ImageHAlign { get => G<HAlign>(); set => S(value); }
        public VAlign ImageVAlign { get => G<VAlign>(); set => S(value); }
        public HAlign TextHAlign { get => G<HAlign>(); set => S(value); }
        public VAlign TextVAlign { get => G<VAlign>(); set => S(value); }
        public string TextHAlignAsString { get => TextHAlign.ToString(); set => TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        public string TextVAlignAsString { get => TextVAlign.ToString(); set => TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }

        /// <summary>Replaces an owner's appearance, re-wiring its change handler, and applies it.</summary>
        internal static Appearance Attach(Appearance old, Appearance value, Action apply)
        {
            if (old != null) old.Changed -= apply;
            if (value != null) value.Changed += apply;
            return value;
        }

        internal Image GetImage(ImageList list) => Image as Image
            ?? (Image is int i && list != null && i >= 0 && i < list.Images.Count ? list.Images[i] : null);

        internal Font GetFont(Font current) => fontData == null || (fontData.Name == null && fontData.SizeInPoints <= 0) ? null
            : new Font(fontData.Name ?? current.Name, fontData.SizeInPoints > 0 ? fontData.SizeInPoints : current.SizeInPoints, current.Style);

        static ContentAlignment Align(ContentAlignment cur, HAlign h, VAlign v)
        {
            int k = (int)Math.Round(Math.Log((int)cur, 2)), ch = k % 4, cv = k / 4;
            if (h != HAlign.Default) ch = (int)h - 1;
            if (v != VAlign.Default) cv = (int)v - 1;
            return (ContentAlignment)(1 << (cv * 4 + ch));
        }

        /// <summary>
        /// Applies only back and fore colour, background image, font, image and alignment;
        /// BackColor2, BackGradientStyle, BackHatchStyle and BorderColor are never used, so no
        /// gradient, hatch or border colour is drawn, unlike Infragistics, which paints them.
        /// </summary>
        internal void ApplyTo(Control c)
        {
            if (Has("BackColor")) try { c.BackColor = BackColor; } catch (ArgumentException) { } // a transparent colour on a control without it
            if (Has("ForeColor")) c.ForeColor = ForeColor;
            // Both Tiled and Stretched stretch the image here, and only Centered centres it,
            // whereas Infragistics tiles an image whose style is Tiled.
            if (Has("ImageBackground")) { c.BackgroundImage = ImageBackground; c.BackgroundImageLayout = ImageBackgroundStyle == ImageBackgroundStyle.Centered ? ImageLayout.Center : ImageLayout.Stretch; }
            var f = GetFont(c.Font); if (f != null) c.Font = f;
            var img = GetImage(null);
            if (c is Label l)
            {
                if (img != null) l.Image = img;
                l.TextAlign = Align(l.TextAlign, TextHAlign, TextVAlign); l.ImageAlign = Align(l.ImageAlign, ImageHAlign, ImageVAlign);
            }
            else if (c is ButtonBase b)
            {
                if (img != null) b.Image = img;
                b.TextAlign = Align(b.TextAlign, TextHAlign, TextVAlign);
            }
            else if (c is PictureBox p && Has("Image")) p.Image = img;
        }

        internal void ApplyTo(ToolStripItem it)
        {
            if (Has("BackColor")) it.BackColor = BackColor;
            if (Has("ForeColor")) it.ForeColor = ForeColor;
            var f = GetFont(it.Font); if (f != null) it.Font = f;
            if (TextHAlign != HAlign.Default || TextVAlign != VAlign.Default) it.TextAlign = Align(it.TextAlign, TextHAlign, TextVAlign);
        }
    }

    /// <summary>Font settings of an appearance.</summary>
    public class FontData
    {
        readonly Appearance owner; string name; float size;
        internal FontData(Appearance owner) { this.owner = owner; }
        public string Name { get => name; set { name = value; owner.Raise(); } }
        public float SizeInPoints { get => size; set { size = value; owner.Raise(); } }
    }

    /// <summary>Items of a combo tool's drop-down list.</summary>
    public class ValueList
    {
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
    }

    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public override string ToString() => DisplayText;
    }

    public class ValueListItemsCollection : IEnumerable
    {
        internal readonly List<ValueListItem> list = new List<ValueListItem>();
        internal event Action Changed;
        public int Count => list.Count;
        public ValueListItem this[int index] => list[index];
        public ValueListItem Add(object dataValue) { var i = new ValueListItem(dataValue, dataValue?.ToString()); list.Add(i); Changed?.Invoke(); return i; }
        public void Clear() { list.Clear(); Changed?.Invoke(); }
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }
}

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, HeaderLine, RectangularSolid, RoundedCornersA, RoundedSolid }
    public enum GroupBoxCaptionAlignment { Default, Near, Center, Far }
    public enum GroupBoxHeaderPosition { Default, TopOnBorder }
    public enum GroupBoxViewStyle { Default, Office2007 }

    /// <summary>
    /// A plain WinForms Button in this stub, with none of the Infragistics members such as
    /// Appearance.
    /// </summary>
    public class UltraButton : Button { }

    public class UltraLabel : Label
    {
        Appearance app;
        public Appearance Appearance { get => app ?? (Appearance = new Appearance()); set { app = Appearance.Attach(app, value, Apply); Apply(); } }
        void Apply() => app?.ApplyTo(this);
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        Appearance app, header;
        public Appearance Appearance { get => app ?? (Appearance = new Appearance()); set { app = Appearance.Attach(app, value, Apply); Apply(); } }
        public Appearance HeaderAppearance { get => header ?? (HeaderAppearance = new Appearance()); set { header = Appearance.Attach(header, value, Apply); Apply(); } }
        /// <summary>
        /// These four style settings are only stored, and the box still draws as a plain GroupBox,
        /// unlike Infragistics, which draws its border style, caption alignment, header position
        /// and view style from them.
        /// </summary>
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        void Apply() { app?.ApplyTo(this); if (header != null && header.Has("ForeColor")) ForeColor = header.ForeColor; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraPictureBox : PictureBox
    {
        Appearance app;
        public Appearance Appearance { get => app ?? (Appearance = new Appearance()); set { app = Appearance.Attach(app, value, Apply); Apply(); } }
        public Color BorderShadowColor { get; set; }
        public new UIElementBorderStyle BorderStyle
        {
            get => style;
            set { style = value; base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        UIElementBorderStyle style;
        void Apply() => app?.ApplyTo(this);
    }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    /// <summary>Progress bar (Minimum, Maximum, Value, Update()).</summary>
    public class UltraProgressBar : ProgressBar { }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Named only in using lines by the suite; this namespace needs one type.</summary>
    public enum AutoFitStyle { None, ResizeAllColumns }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    /// <summary>Named only in using lines by the suite; this namespace needs one type.</summary>
    public class UltraScrollBar : HScrollBar { }
}

namespace Infragistics.Win.UltraWinTabs
{
    /// <summary>Named only in using lines by the suite; this namespace needs one type.</summary>
    public enum TabCloseButtonVisibility { Default, Always, Never }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum KeyState { NumLock, CapsLock, ScrollLock, Insert }
    public enum KeyStateDisplayStyle { Default, AlwaysDisplay }
    public enum PanelStyle { Text, AutoStatusText, Button, Control, Date, KeyState, Time }

    public class KeyStateInfo
    {
        public KeyStateDisplayStyle DisplayStyle { get; set; }
        public KeyState Key { get; set; }
        public string OnText { get; set; }
        public object Tag { get; set; }
    }

    public class ProgressBarInfo { public string Label { get; set; } }

    /// <summary>A status bar panel: a label (text, time or key state) or the control it hosts, of the given width.</summary>
    public class UltraStatusPanel : KeyedSubObjectBase
    {
        internal UltraStatusBar bar;
        internal readonly Label label = new Label { TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        Appearance app; Control control; PanelStyle style; int width = 100; UIElementBorderStyle border;
        internal Control View => style == PanelStyle.Control && control != null ? control : label;
        public Appearance Appearance { get => app ?? (Appearance = new Appearance()); set { app = Appearance.Attach(app, value, Apply); Apply(); } }
        public UIElementBorderStyle BorderStyle { get => border; set { border = value; label.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; } }
        public Control Control { get => control; set { control = value; bar?.Relayout(); } }
        public KeyStateInfo KeyStateInfo { get; } = new KeyStateInfo();
        public ProgressBarInfo ProgressBarInfo { get; } = new ProgressBarInfo();
        public PanelStyle Style { get => style; set { style = value; bar?.Relayout(); } }
        public string Text { get => label.Text; set => label.Text = value; }
        public int Width { get => width; set { width = value; bar?.Relayout(); } }
        public UltraStatusPanel() { BorderStyle = UIElementBorderStyle.Default; }
        void Apply() => app?.ApplyTo(label);

        /// <summary>Time and key-state panels show the current time or the key's state.</summary>
        internal void Tick()
        {
            // Only Time and KeyState panels are updated here, so a Date panel stays blank, unlike
            // Infragistics, which shows the current date. A Button panel is a plain label here
            // rather than a button.
            if (style == PanelStyle.Time) label.Text = DateTime.Now.ToShortTimeString();
            if (style != PanelStyle.KeyState) return;
            var k = KeyStateInfo.Key == KeyState.Insert ? Keys.Insert : KeyStateInfo.Key == KeyState.NumLock ? Keys.NumLock : KeyStateInfo.Key == KeyState.ScrollLock ? Keys.Scroll : Keys.CapsLock;
            bool on; try { on = Control.IsKeyLocked(k); } catch (NotSupportedException) { on = false; }
            label.Text = KeyStateInfo.OnText ?? KeyStateInfo.Key.ToString();
            label.Enabled = on;
            label.Visible = on || KeyStateInfo.DisplayStyle == KeyStateDisplayStyle.AlwaysDisplay;
        }
    }

    public class StatusPanelsCollection : KeyedSubObjectsCollection<UltraStatusPanel>
    {
        readonly UltraStatusBar bar;
        internal StatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }
        internal override void OnChanged() { foreach (var p in list) p.bar = bar; bar.Relayout(); }
    }

    /// <summary>Status bar docked at the bottom; lays its panels out left to right.</summary>
    public class UltraStatusBar : Control
    {
        readonly Timer timer = new Timer { Interval = 1000 };
        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
            Dock = DockStyle.Bottom; Height = 23;
            timer.Tick += (s, e) => { foreach (UltraStatusPanel p in Panels) p.Tick(); };
            timer.Start();
        }
        public StatusPanelsCollection Panels { get; }
        /// <summary>
        /// Only stored in this stub, so no size grip is drawn whatever its value, whereas
        /// Infragistics shows a grip when it is True.
        /// </summary>
        public DefaultableBoolean SizeGripVisible { get; set; }
        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); Relayout(); }

        internal void Relayout()
        {
            int x = 0;
            foreach (UltraStatusPanel p in Panels)
            {
                foreach (var c in new[] { p.label, p.Control }) if (c != null && c != p.View && c.Parent == this) Controls.Remove(c);
                var v = p.View;
                if (v.Parent != this) Controls.Add(v);
                v.SetBounds(x, 1, p.Width, Height - 2);
                p.Tick();
                x += p.Width + 2;
            }
        }
    }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public class SelectedTabChangedEventArgs : EventArgs { }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>A tab; its page control fills the tab page while the tab is shown.</summary>
    public class UltraTab : KeyedSubObjectBase
    {
        internal readonly TabPage page = new TabPage();
        UltraTabPageControl tabPage;
        public string Text { get => page.Text; set => page.Text = value; }
        public UltraTabPageControl TabPage
        {
            get => tabPage;
            set { tabPage = value; value.Dock = DockStyle.Fill; page.Controls.Add(value); }
        }
    }

    public class UltraTabPageControl : Panel { }
    public class UltraTabSharedControlsPage : UltraTabPageControl { }

    public class UltraTabsCollection : KeyedSubObjectsCollection<UltraTab>
    {
        readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }
        internal override void OnChanged()
        {
            foreach (var t in list) if (!owner.TabPages.Contains(t.page)) owner.TabPages.Add(t.page);
            foreach (TabPage p in owner.TabPages.Cast<TabPage>().ToList()) if (!list.Any(t => t.page == p)) owner.TabPages.Remove(p);
        }
    }

    /// <summary>Tab control: page controls the designer adds wait for their tab, then show in its tab page.</summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        public UltraTabControl() { Tabs = new UltraTabsCollection(this); }
        public UltraTabsCollection Tabs { get; }
        public UltraTab ActiveTab => SelectedIndex >= 0 && SelectedIndex < Tabs.Count ? Tabs[SelectedIndex] : null;
        /// <summary>
        /// Only stored here, so the controls on this page do not appear on any tab, unlike
        /// Infragistics, which shows shared controls on every tab.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public event SelectedTabChangedEventHandler SelectedTabChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs()); }
        protected override Control.ControlCollection CreateControlsInstance() => new PageCollection(this);
        public void BeginInit() { }
        public void EndInit() { }

        class PageCollection : TabControl.ControlCollection
        {
            public PageCollection(TabControl owner) : base(owner) { }
            public override void Add(Control value) { if (!(value is UltraTabPageControl)) base.Add(value); }
        }
    }
}

namespace Infragistics.Win.UltraWinTree
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

    /// <summary>Node collection of a tree or node.</summary>
    public class TreeNodesCollection : IEnumerable
    {
        readonly TreeNodeCollection nodes;
        internal TreeNodesCollection(TreeNodeCollection nodes) { this.nodes = nodes; }
        public int Count => nodes.Count;
        public UltraTreeNode this[int index] => (UltraTreeNode)nodes[index];
        public UltraTreeNode Add(string key, string text) { var n = new UltraTreeNode { Key = key, Text = text }; nodes.Add(n); return n; }
        public void AddRange(UltraTreeNode[] items) => nodes.AddRange(items);
        public void RemoveAt(int index) => nodes.RemoveAt(index);
        public IEnumerator GetEnumerator() => nodes.GetEnumerator();
    }

    public class UltraTreeNode : TreeNode
    {
        public UltraTreeNode() { Nodes = new TreeNodesCollection(base.Nodes); }
        public string Key { get => Name; set => Name = value; }
        public new TreeNodesCollection Nodes { get; }
        public bool Expanded { get => IsExpanded; set { if (value) Expand(); else Collapse(); } }
        public bool Selected { get => IsSelected; set { if (value && TreeView != null) TreeView.SelectedNode = this; } }
    }

    /// <summary>Tree view whose nodes have keys; AfterActivate follows the selection.</summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        public UltraTree() { Nodes = new TreeNodesCollection(base.Nodes); }
        public new TreeNodesCollection Nodes { get; }
        public UltraTreeNode ActiveNode { get => SelectedNode as UltraTreeNode; set => SelectedNode = value; }
        /// <summary>
        /// DrawsFocusRect and ImageTransparentColor are only stored and do not change how this tree
        /// draws, whereas Infragistics uses them for the focus rectangle and image transparency.
        /// </summary>
        public DefaultableBoolean DrawsFocusRect { get; set; }
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get => LineColor; set => LineColor = value; }
        public UltraTreeNode GetNodeByKey(string key) => base.Nodes.Find(key, true).FirstOrDefault() as UltraTreeNode;
        public event AfterNodeChangedEventHandler AfterActivate;
        protected override void OnAfterSelect(TreeViewEventArgs e) { base.OnAfterSelect(e); AfterActivate?.Invoke(this, new NodeEventArgs(e.Node as UltraTreeNode)); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
