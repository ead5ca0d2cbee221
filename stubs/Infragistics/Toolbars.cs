// Stand-in for Infragistics.Win.UltraWinToolbars (NetAdvantage for Windows Forms): the toolbars manager shows
// its main menu bar as a MenuStrip and its other toolbars as ToolStrips in the form's dock areas. Tools with
// the same key share one SharedProps (the root tool's), so a change at run time shows in menus and toolbars.
// Only the members the suite's programs use; look-only settings are kept and ignored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Imitates the Infragistics toolbars manager with WinForms strips: once DockWithinContainer is
    /// set, EndInit builds a strip for each toolbar inside dock-area controls it adds to the form,
    /// and later tool or toolbar changes rebuild them. Placed tools are clones that resolve to the
    /// root tool of their key, so checked states, selections and text live on the root. Sync copies
    /// shared settings onto the strip items. A process-wide message filter turns key presses into
    /// tool clicks.
    /// </summary>
    public enum DockedPosition { Top, Left, Right, Bottom, Floating }
    public enum DropDownArrowStyle { Default, None, Standard, Segmented }
    public enum GrabHandleStyle { Default, None, Hidden, Border, Office2000, VisualStudio2005 }
    public enum ToolDisplayStyle { DefaultForToolType, ImageAndText, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyInMenus }
    public enum ToolTipDisplayStyle { Default, Standard, BalloonTip }
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, WindowsXPCommand, Office2007 }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class ToolClickEventArgs : ToolEventArgs
    {
        public ToolClickEventArgs(ToolBase tool, ListToolItem listToolItem) : base(tool) { ListToolItem = listToolItem; }
        public ListToolItem ListToolItem { get; }
    }

    public class AppearancesSmall
    {
        readonly ToolBase tool; internal Appearance app;
        internal AppearancesSmall(ToolBase tool) { this.tool = tool; }
        public Appearance Appearance { get => app ?? (Appearance = new Appearance()); set { app = Appearance.Attach(app, value, tool.Changed); tool.Changed(); } }
    }

    public class AppearancesLarge
    {
        readonly ToolBase tool; internal Appearance app;
        internal AppearancesLarge(ToolBase tool) { this.tool = tool; }
        public Appearance Appearance { get => app ?? (Appearance = new Appearance()); set { app = Appearance.Attach(app, value, tool.Changed); tool.Changed(); } }
        public Appearance AppearanceOnMenu { get; set; }
        public Appearance HotTrackAppearanceOnToolbar { get; set; }
    }

    /// <summary>Settings of one placement of a tool.</summary>
    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
        public int Width { get; set; }
    }

    /// <summary>Settings shared by all placements of a tool key.</summary>
    public class SharedProps
    {
        readonly ToolBase tool;
        string caption, tip; bool visible = true, enabled = true; Shortcut shortcut; ToolDisplayStyle display; int width;
        internal string customized;
        internal SharedProps(ToolBase tool) { this.tool = tool; AppearancesSmall = new AppearancesSmall(tool); AppearancesLarge = new AppearancesLarge(tool); }
        void S<T>(ref T field, T value) { field = value; tool.Changed(); }
        public AppearancesLarge AppearancesLarge { get; }
        public AppearancesSmall AppearancesSmall { get; }
        public string Caption { get => caption; set => S(ref caption, value); }
        public string CustomizerCaption { get; set; }
        public ToolDisplayStyle DisplayStyle { get => display; set => S(ref display, value); }
        public bool Enabled { get => enabled; set => S(ref enabled, value); }
        public Shortcut Shortcut { get => shortcut; set => S(ref shortcut, value); }
        public string ToolTipText { get => tip; set => S(ref tip, value); }
        public bool Visible { get => visible; set => S(ref visible, value); }
        public int Width { get => width; set => S(ref width, value); }
        internal string Text => customized ?? caption ?? tool.Key;
        internal Image Image(ImageList list) => AppearancesSmall.app?.GetImage(list) ?? AppearancesLarge.app?.GetImage(list);
    }

    /// <summary>A tool. Placements on toolbars and menus are separate objects keyed as they were added (the root tool's
    /// key, case aside); they read and write the root tool's SharedProps, and a click reports the placement clicked.</summary>
    public abstract class ToolBase : KeyedSubObjectBase
    {
        readonly SharedProps shared; InstanceProps instance;
        internal ToolsCollectionBase coll;
        protected ToolBase(string key) { Key = key; shared = new SharedProps(this); }
        internal UltraToolbarsManager Manager => coll?.ToolbarsManager;
        internal ToolBase Root => Manager?.Tools.Find(Key) ?? this;
        public ToolsCollectionBase ParentCollection => coll;
        public SharedProps SharedProps => Root.shared;
        public SharedProps SharedPropsInternal => SharedProps;
        public InstanceProps InstanceProps => instance ?? (instance = new InstanceProps());
        public string CustomizedCaption { get => SharedProps.customized ?? SharedProps.Caption ?? ""; set { SharedProps.customized = value; Changed(); } }
        public event ToolClickEventHandler ToolClick;
        internal void Changed() => Manager?.Sync();
        internal void OnToolClick(ToolClickEventArgs e) => ToolClick?.Invoke(this, e);
        internal ToolBase Clone() { var t = (ToolBase)MemberwiseClone(); t.instance = null; t.coll = null; return t; }
    }

    public abstract class PopupToolBase : ToolBase { protected PopupToolBase(string key) : base(key) { } }
    public class ButtonTool : ToolBase { public ButtonTool(string key) : base(key) { } }
    public class TaskPaneTool : ToolBase { public TaskPaneTool(string key) : base(key) { } }
    public class MdiWindowListTool : ToolBase { public MdiWindowListTool(string key) : base(key) { } }
    public class LabelTool : ToolBase { public LabelTool(string key) : base(key) { } }
    public class PopupControlContainerTool : PopupToolBase { public PopupControlContainerTool(string key) : base(key) { } }

    public class PopupMenuTool : PopupToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(this); }
        public ToolsCollection Tools { get; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    /// <summary>Hosts the form's control named ControlName.</summary>
    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
        internal Control control;
    }

    /// <summary>Two-state button; in an option set checking one unchecks the others. Setting Checked raises ToolClick.</summary>
    public class StateButtonTool : ToolBase
    {
        bool isChecked;
        public StateButtonTool(string key) : base(key) { }
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }
        public string OptionSetKey { get; set; }
        public bool Checked { get => ((StateButtonTool)Root).isChecked; set => ((StateButtonTool)Root).SetChecked(value, this); }
        internal bool IsChecked => ((StateButtonTool)Root).isChecked;

        void SetChecked(bool value, ToolBase from)
        {
            if (isChecked == value) return;
            isChecked = value;
            if (value && !string.IsNullOrEmpty(OptionSetKey) && Manager != null)
                foreach (var s in Manager.Tools.list.OfType<StateButtonTool>())
                    if (s != this && string.Equals(s.OptionSetKey, OptionSetKey, StringComparison.OrdinalIgnoreCase)) s.isChecked = false;
            Changed();
            Manager?.RaiseToolClick(from, null);
        }

        internal void Click()
        {
            var r = (StateButtonTool)Root; bool allowAllUp = string.IsNullOrEmpty(r.OptionSetKey) || (Manager?.OptionSets.Find(r.OptionSetKey)?.AllowAllUp ?? true);
            if (r.isChecked && !allowAllUp) Manager?.RaiseToolClick(this, null);
            else r.SetChecked(!r.isChecked, this);
        }
    }

    /// <summary>Drop-down list of ValueList items; a changed selection raises ToolValueChanged.</summary>
    public class ComboBoxTool : ToolBase
    {
        int index = -1; string text = "";
        public ComboBoxTool(string key) : base(key) { ValueList.ValueListItems.Changed += () => { if (index >= Items.Count) index = -1; Changed(); }; }
        ComboBoxTool R => (ComboBoxTool)Root;
        internal ValueListItemsCollection Items => R.ValueList.ValueListItems;
        public ValueList ValueList { get; } = new ValueList();
        public int SelectedIndex { get => R.index; set => R.Set(value, null, this); }
        public object SelectedItem => SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex] : null;
        public string Text
        {
            get => SelectedItem?.ToString() ?? R.text;
            set => R.Set(Items.list.FindIndex(i => i.DisplayText == value), value, this);
        }
        internal void Set(int i, string t, ToolBase from)
        {
            if (i >= Items.Count) i = -1;
            if (i == index && t == text) return;
            index = i; text = t;
            Changed();
            Manager?.RaiseValueChanged(from);
        }
    }

    /// <summary>Text box; typed text raises ToolValueChanged.</summary>
    public class TextBoxTool : ToolBase
    {
        string text = ""; Appearance edit;
        public TextBoxTool(string key) : base(key) { }
        TextBoxTool R => (TextBoxTool)Root;
        public string Text { get => R.text; set => R.Set(value, this); }
        public Appearance EditAppearance => R.edit ?? (R.edit = Appearance.Attach(null, new Appearance(), R.Changed));
        internal void Set(string t, ToolBase from)
        {
            if (t == text) return;
            text = t;
            Changed();
            Manager?.RaiseValueChanged(from);
        }
    }

    /// <summary>
    /// MaskedEditTool here is a plain text box: no input mask is kept or applied, unlike the
    /// library's masked editor.
    /// </summary>
    public class MaskedEditTool : TextBoxTool { public MaskedEditTool(string key) : base(key) { } }

    public class ListToolItem
    {
        public ListToolItem(string key, string text) { Key = key; Text = text; }
        public string Key { get; }
        public string Text { get; }
    }

    public class ListToolItemsCollection : IEnumerable
    {
        readonly List<ListToolItem> list = new List<ListToolItem>();
        public int Count => list.Count;
        public ListToolItem this[int index] => list[index];
        public ListToolItem Add(string key, string text) { var i = new ListToolItem(key, text); list.Add(i); return i; }
        public void Clear() => list.Clear();
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>A list of items shown in a menu; a click raises ToolClick with e.ListToolItem.</summary>
    public class ListTool : ToolBase
    {
        public ListTool(string key) : base(key) { }
        public ListToolItemsCollection ListToolItems { get; } = new ListToolItemsCollection();
    }

    public class OptionSet : KeyedSubObjectBase
    {
        public OptionSet(string key) { Key = key; }
        public bool AllowAllUp { get; set; } = true;
    }
    public class OptionSetCollection : KeyedSubObjectsCollection<OptionSet> { }

    public class RibbonTab : KeyedSubObjectBase
    {
        public RibbonTab(string key) { Key = key; }
        public string Caption { get; set; }
    }
    public class RibbonTabCollection : KeyedSubObjectsCollection<RibbonTab> { }
    /// <summary>
    /// Ribbon tabs are only stored; nothing in this stub shows them, while the library can display
    /// them as a ribbon.
    /// </summary>
    public class Ribbon { public RibbonTabCollection NonInheritedRibbonTabs { get; } = new RibbonTabCollection(); }
    public class MenuSettings { public Appearance Appearance { get; set; } }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyleDocked { get; set; }
        public DefaultableBoolean FillEntireRow { get; set; }
        public GrabHandleStyle GrabHandleStyle { get; set; }
        public DefaultableBoolean ShowToolTips { get; set; }
        public Appearance ToolAppearance { get; set; }
        public ToolDisplayStyle ToolDisplayStyle { get; set; }
        public int ToolSpacing { get; set; }
    }

    public class ToolsCollectionBase : KeyedSubObjectsCollection<ToolBase>
    {
        public virtual UltraToolbarsManager ToolbarsManager => null;
        internal override void OnChanged() { foreach (var t in list) t.coll = this; ToolbarsManager?.StructureChanged(); }
    }

    /// <summary>The manager's own tools: one root tool per key.</summary>
    public class RootToolsCollection : ToolsCollectionBase
    {
        readonly UltraToolbarsManager manager;
        internal RootToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }
        public override UltraToolbarsManager ToolbarsManager => manager;
    }

    /// <summary>Tools placed on a toolbar or a popup menu.</summary>
    public class ToolsCollection : ToolsCollectionBase
    {
        readonly object owner;
        internal ToolsCollection(object owner) { this.owner = owner; }
        public override UltraToolbarsManager ToolbarsManager => owner is UltraToolbar t ? t.manager : ((ToolBase)owner).Manager;
        public ToolBase AddTool(string key) { var t = ToolbarsManager.Tools[key].Clone(); Add(t); return t; }
    }

    public class UltraToolbar : KeyedSubObjectBase
    {
        internal UltraToolbarsManager manager; internal ToolStrip strip;
        DockedPosition position; bool visible = true;
        public UltraToolbar(string key) { Key = key; Tools = new ToolsCollection(this); }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public DockedPosition DockedPosition { get => position; set { position = value; manager?.StructureChanged(); } }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public int Height => strip?.Height ?? 0;
        public int Width => strip?.Width ?? 0;
        public bool IsMainMenuBar { get; set; }
        public ToolsCollection NonInheritedTools => Tools;
        public ToolsCollection Tools { get; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public bool ShowInToolbarList { get; set; } = true;
        public string Text { get; set; }
        public bool Visible { get => visible; set { visible = value; manager?.ShowStrips(); } }
    }

    public class UltraToolbarsCollection : KeyedSubObjectsCollection<UltraToolbar>
    {
        readonly UltraToolbarsManager manager;
        internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }
        internal override void OnChanged() { foreach (var t in list) t.manager = manager; manager.StructureChanged(); }
    }

    /// <summary>A docked edge of the form; lays out its toolbars by row and column.</summary>
    public class UltraToolbarsDockArea : Control
    {
        UltraToolbarsManager manager; DockedPosition position; bool inLayout;
        public DockedPosition DockedPosition
        {
            get => position;
            set { position = value; Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : value == DockedPosition.Bottom ? DockStyle.Bottom : DockStyle.Top; }
        }
        public UltraToolbarsManager ToolbarsManager { get => manager; set { manager?.areas.Remove(this); manager = value; manager?.areas.Add(this); } }
        bool Horizontal => position == DockedPosition.Top || position == DockedPosition.Bottom;
        protected override void OnResize(EventArgs e) { base.OnResize(e); Relayout(); }

        internal void Relayout()
        {
            if (inLayout || manager == null) return;
            inLayout = true;
            int across = 0;
            var bars = manager.Toolbars.list.Where(t => t.strip != null && t.strip.Parent == this && t.strip.Visible);
            foreach (var row in bars.GroupBy(t => t.DockedRow).OrderBy(g => g.Key))
            {
                var items = row.OrderBy(t => t.DockedColumn).ToList();
                // Mono's MenuStrip.PreferredSize grows with its own height when AutoSize is off, so a menu bar
                // takes the height of its tallest item.
                int along = 0, thick = items.Max(t => Horizontal ? (t.strip is MenuStrip ms && ms.Items.Count > 0 ? ms.Items.Cast<ToolStripItem>().Max(i => i.GetPreferredSize(Size.Empty).Height + i.Margin.Vertical) + ms.Padding.Vertical : t.strip.PreferredSize.Height) : t.strip.PreferredSize.Width);
                foreach (var t in items)
                {
                    bool fill = t.IsMainMenuBar || t.Settings.FillEntireRow == DefaultableBoolean.True || manager.ToolbarSettings.FillEntireRow == DefaultableBoolean.True;
                    int len = t == items.Last() && fill ? (Horizontal ? Width : Height) - along : (Horizontal ? t.strip.PreferredSize.Width : t.strip.PreferredSize.Height);
                    t.strip.Bounds = Horizontal ? new Rectangle(along, across, len, thick) : new Rectangle(across, along, thick, len);
                    along += len;
                }
                across += thick;
            }
            if (Horizontal) Height = across; else Width = across;
            inLayout = false;
        }
    }

    /// <summary>Holds the tools and toolbars of a form; builds the menu bar and tool strips at EndInit and
    /// rebuilds them when toolbars or tools are added or removed later.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> areas = new List<UltraToolbarsDockArea>();
        bool initializing, built, syncing, visible = true;
        public UltraToolbarsManager() : this(null) { }
        public UltraToolbarsManager(IContainer container) { container?.Add(this); Tools = new RootToolsCollection(this); Toolbars = new UltraToolbarsCollection(this); }

        public RootToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; }
        public OptionSetCollection OptionSets { get; } = new OptionSetCollection();
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public ImageList ImageListSmall { get; set; }
        public bool Visible { get => visible; set { visible = value; ShowStrips(); } }
        public event ToolClickEventHandler ToolClick;
        public event ToolEventHandler ToolValueChanged;

        // Look-only settings.
        public Appearance Appearance { get; set; }
        public int DesignerFlags { get; set; }
        public Appearance DockAreaAppearance { get; set; }
        public Appearance DockAreaVerticalAppearance { get; set; }
        public Appearance HorizontalToolbarGrabHandleAppearance { get; set; }
        public Color ImageTransparentColor { get; set; }
        /// <summary>
        /// The user cannot drag, float or hide toolbars in this stub, so LockToolbars and the
        /// toolbar AllowFloating and AllowHiding settings change nothing here, unlike the library.
        /// </summary>
        public bool LockToolbars { get; set; }
        /// <summary>
        /// Kept but ignored; when this is set, the library merges an MDI child's toolbars into the
        /// parent's.
        /// </summary>
        public bool MdiMergeable { get; set; }
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public bool Office2007UICompatibility { get; set; }
        public Ribbon Ribbon { get; } = new Ribbon();
        public int ShowFullMenusDelay { get; set; }
        /// <summary>
        /// No quick customize button is shown here, whatever this holds, unlike the library.
        /// </summary>
        public bool ShowQuickCustomizeButton { get; set; }
        public bool ShowShortcutsInToolTips { get; set; }
        public ToolbarStyle Style { get; set; }
        public ToolTipDisplayStyle ToolTipDisplayStyle { get; set; }
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Build(); }
        internal void StructureChanged() { if (built && !initializing) Build(); }

        internal void RaiseToolClick(ToolBase tool, ListToolItem item)
        {
            var e = new ToolClickEventArgs(tool, item);
            tool.OnToolClick(e);
            ToolClick?.Invoke(this, e);
        }
        internal void RaiseValueChanged(ToolBase tool) { if (!syncing) ToolValueChanged?.Invoke(this, new ToolEventArgs(tool)); }

        void Click(ToolBase t) { if (t is StateButtonTool sb) sb.Click(); else RaiseToolClick(t, null); }

        /// <summary>The tool as the user reaches it: its first placement, main menu bar first, else the root tool.</summary>
        ToolBase Placement(ToolBase root) =>
            Toolbars.list.OrderBy(b => !b.IsMainMenuBar).SelectMany(b => Placements(b.Tools)).FirstOrDefault(p => p.Root == root) ?? root;
        static IEnumerable<ToolBase> Placements(ToolsCollectionBase tools) =>
            tools.list.SelectMany(p => new[] { p }.Concat(p.Root is PopupMenuTool m ? Placements(m.Tools) : Enumerable.Empty<ToolBase>()));

        protected override void Dispose(bool disposing) { live.Remove(this); base.Dispose(disposing); }

        void Build()
        {
            built = true;
            if (!live.Contains(this)) live.Add(this);
            if (filter == null) Application.AddMessageFilter(filter = new ShortcutFilter());
            var form = DockWithinContainer;
            if (form == null) return;
            foreach (var tb in Toolbars.list.Where(t => t.strip != null)) { Drop(tb.strip.Items); tb.strip.Dispose(); tb.strip = null; }
            foreach (var tb in Toolbars.list)
            {
                // Floating toolbars are docked at the top here, and FloatingLocation and
                // FloatingSize are never read, unlike the library, which shows a floating toolbar
                // in its own window.
                var pos = tb.DockedPosition == DockedPosition.Floating ? DockedPosition.Top : tb.DockedPosition;
                var area = areas.FirstOrDefault(a => a.DockedPosition == pos && !a.IsDisposed);
                if (area == null) { area = new UltraToolbarsDockArea { DockedPosition = pos, ToolbarsManager = this }; form.Controls.Add(area); }
                var strip = tb.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                strip.GripStyle = ToolStripGripStyle.Hidden; strip.Dock = DockStyle.None; strip.AutoSize = false; strip.Tag = tb;
                if (pos == DockedPosition.Left || pos == DockedPosition.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                Fill(strip.Items, tb.Tools, tb.IsMainMenuBar);
                tb.strip = strip;
                area.Controls.Add(strip);
            }
            ShowStrips();
        }

        internal void ShowStrips()
        {
            foreach (var tb in Toolbars.list.Where(t => t.strip != null)) tb.strip.Visible = tb.Visible && visible;
            Sync();
        }

        void Fill(ToolStripItemCollection items, ToolsCollectionBase tools, bool menu)
        {
            foreach (var t in tools.list)
            {
                if (t.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new GroupSeparator { tool = t });
                // Mono's finalizer of a strip item left undisposed (a form whose constructor failed) disposes its
                // hosted control off the UI thread and ends the process, so the items are freed only by Dispose.
                foreach (var it in Items(t, menu)) { GC.SuppressFinalize(it); items.Add(it); }
            }
        }

        /// <summary>The strip items for one placed tool; list and window-list tools give one item per entry.</summary>
        IEnumerable<ToolStripItem> Items(ToolBase t, bool menu)
        {
            var root = t.Root;
            ToolStripItem item;
            switch (root)
            {
                case PopupMenuTool p:
                    return new[] { Popup(t, menu, d => Fill(d.DropDownItems, p.Tools, true)) };
                case ListTool l when menu:
                    return l.ListToolItems.Cast<ListToolItem>().Select(li => (ToolStripItem)new ToolStripMenuItem(li.Text, null, (s, e) => RaiseToolClick(t, li)));
                case ListTool l:
                    return new[] { Popup(t, false, d => d.DropDownItems.AddRange(Items(t, true).ToArray())) };
                case MdiWindowListTool _ when menu:
                    var f = DockWithinContainer as Form;
                    return (f?.MdiChildren ?? new Form[0]).Select(c => (ToolStripItem)new ToolStripMenuItem(c.Text, null, (s, e) => c.Activate()) { Checked = c == f.ActiveMdiChild });
                case MdiWindowListTool _:
                    return new[] { Popup(t, false, d => d.DropDownItems.AddRange(Items(t, true).ToArray())) };
                case PopupControlContainerTool _:
                    // The drop-down stays empty in this stub; the library shows the tool's popup
                    // control in it.
                    return new[] { Popup(t, menu, d => { }) };
                case ComboBoxTool c:
                    var cb = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                    cb.SelectedIndexChanged += (s, e) => { if (!syncing) ((ComboBoxTool)t).SelectedIndex = cb.SelectedIndex; };
                    item = cb; break;
                case TextBoxTool x:
                    var tx = new ToolStripTextBox();
                    tx.TextChanged += (s, e) => { if (!syncing) ((TextBoxTool)t).Text = tx.Text; };
                    item = tx; break;
                case ControlContainerTool cc:
                    cc.control = cc.control ?? DockWithinContainer.Controls.Find(cc.ControlName ?? "", true).FirstOrDefault();
                    if (cc.control == null) return new ToolStripItem[0];
                    var panel = new HostPanel { Size = cc.control.Size };
                    cc.control.Location = Point.Empty; panel.Controls.Add(cc.control);
                    item = new ToolStripControlHost(panel); break;
                case LabelTool _:
                    item = new ToolStripLabel(); item.Click += (s, e) => RaiseToolClick(t, null); break;
                default:
                    item = menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
                    item.Click += (s, e) => Click(t);
                    break;
            }
            item.Tag = t;
            return new[] { item };
        }

        /// <summary>A drop-down item whose entries are made anew each time it opens.</summary>
        ToolStripItem Popup(ToolBase t, bool menu, Action<ToolStripDropDownItem> fill)
        {
            var d = menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            d.Tag = t;
            fill(d);
            d.DropDownOpening += (s, e) => { Drop(d.DropDownItems); fill(d); Sync(d.DropDownItems); };
            return d;
        }

        /// <summary>Shows the current shared settings in every strip item.</summary>
        internal void Sync()
        {
            if (!built || syncing) return;
            syncing = true;
            try { foreach (var tb in Toolbars.list.Where(t => t.strip != null)) Sync(tb.strip.Items); }
            finally { syncing = false; }
            foreach (var tb in Toolbars.list.Where(t => t.strip != null)) tb.strip.PerformLayout();
            foreach (var a in areas) a.Relayout();
        }

        void Sync(ToolStripItemCollection items)
        {
            bool old = syncing; syncing = true;
            foreach (ToolStripItem it in items)
            {
                if (it.Tag is ToolBase t) Sync(it, t);
                if (it is GroupSeparator g) g.Available = g.tool.SharedProps.Visible;
                if (it is ToolStripDropDownItem d) Sync(d.DropDownItems);
            }
            syncing = old;
        }

        void Sync(ToolStripItem it, ToolBase t)
        {
            var root = t.Root; var sp = root.SharedProps;
            bool menu = it.IsOnDropDown || it.Owner is MenuStrip;
            var image = sp.Image(ImageListSmall);
            it.Available = sp.Visible; it.Enabled = sp.Enabled;
            if (sp.ToolTipText != null) it.ToolTipText = sp.ToolTipText;
            int width = t.InstanceProps.Width > 0 ? t.InstanceProps.Width : sp.Width;
            sp.AppearancesSmall.app?.ApplyTo(it);
            if (it is ToolStripControlHost host)
            {
                if (width > 0) { host.AutoSize = false; host.Width = width; if (host.Control is HostPanel hp && hp.Controls.Count > 0) hp.Controls[0].Width = width; }
                if (it is ToolStripComboBox cb && root is ComboBoxTool c)
                {
                    var texts = c.Items.list.Select(i => i.DisplayText ?? "").ToArray();
                    if (!texts.SequenceEqual(cb.Items.Cast<object>().Select(o => o.ToString()))) { cb.Items.Clear(); cb.Items.AddRange(texts); }
                    if (cb.SelectedIndex != c.SelectedIndex) cb.SelectedIndex = c.SelectedIndex;
                }
                if (it is ToolStripTextBox tx && root is TextBoxTool x)
                {
                    if (tx.Text != (x.Text ?? "")) tx.Text = x.Text ?? "";
                    x.EditAppearance.ApplyTo(tx.TextBox);
                }
                return;
            }
            it.Text = sp.Text; it.Image = image;
            var ds = sp.DisplayStyle;
            it.DisplayStyle = ds == ToolDisplayStyle.TextOnlyAlways || (menu && ds == ToolDisplayStyle.TextOnlyInMenus) ? ToolStripItemDisplayStyle.Text
                : menu || ds == ToolDisplayStyle.ImageAndText || ds == ToolDisplayStyle.TextOnlyInMenus || image == null || root is LabelTool ? ToolStripItemDisplayStyle.ImageAndText
                : ToolStripItemDisplayStyle.Image;
            bool check = root is StateButtonTool s && s.IsChecked;
            if (it is ToolStripMenuItem mi)
            {
                mi.Checked = check;
                mi.ShortcutKeyDisplayString = sp.Shortcut == Shortcut.None ? null : TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)sp.Shortcut);
            }
            if (it is ToolStripButton b) b.Checked = check;
        }

        /// <summary>Tool settings (shortcuts, visibility) and toolbar layout, as XML.</summary>
        public void SaveComponentSettings() => SaveComponentSettings(UserConfigPath());
        public void SaveComponentSettings(string fileName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            using (var s = File.Create(fileName)) SaveComponentSettings(s);
        }
        public void SaveComponentSettings(Stream stream)
        {
            new XDocument(new XElement("configuration", new XElement("toolbarsManager",
                Tools.list.Select(t => new XElement("tool", new XAttribute("key", t.Key), new XAttribute("shortcut", t.SharedProps.Shortcut), new XAttribute("visible", t.SharedProps.Visible))),
                Toolbars.list.Select(t => new XElement("toolbar", new XAttribute("key", t.Key), new XAttribute("visible", t.Visible), new XAttribute("position", t.DockedPosition),
                    new XAttribute("row", t.DockedRow), new XAttribute("column", t.DockedColumn)))))).Save(stream);
        }

        public void LoadComponentSettings() { var f = UserConfigPath(); if (File.Exists(f)) LoadComponentSettings(f); }
        public void LoadComponentSettings(string fileName) { using (var s = File.OpenRead(fileName)) LoadComponentSettings(s); }
        public void LoadComponentSettings(Stream stream)
        {
            var root = XDocument.Load(stream).Root?.Element("toolbarsManager");
            if (root == null) return;
            foreach (var e in root.Elements("tool"))
            {
                var t = Tools.Find((string)e.Attribute("key"));
                if (t == null) continue;
                t.SharedProps.Shortcut = (Shortcut)Enum.Parse(typeof(Shortcut), (string)e.Attribute("shortcut"));
                t.SharedProps.Visible = (bool)e.Attribute("visible");
            }
            foreach (var e in root.Elements("toolbar"))
            {
                var t = Toolbars.Find((string)e.Attribute("key"));
                if (t == null) continue;
                t.DockedRow = (int)e.Attribute("row"); t.DockedColumn = (int)e.Attribute("column");
                t.DockedPosition = (DockedPosition)Enum.Parse(typeof(DockedPosition), (string)e.Attribute("position"));
                t.Visible = (bool)e.Attribute("visible");
            }
        }

        static readonly List<UltraToolbarsManager> live = new List<UltraToolbarsManager>();
        static ShortcutFilter filter;

        /// <summary>A key pressed in a form (or a control in it) clicks the enabled tool of that form's manager
        /// whose SharedProps.Shortcut it is, on a menu, a toolbar or neither.</summary>
        class ShortcutFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x100 && m.Msg != 0x104) return false;
                var keys = ((Keys)(int)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
                for (var c = Control.FromChildHandle(m.HWnd); c != null; c = c.Parent)
                    foreach (var mg in live.Where(x => x.DockWithinContainer == c).ToList())
                    {
                        var t = mg.Tools.list.FirstOrDefault(x => x.SharedProps.Shortcut != Shortcut.None && (Keys)x.SharedProps.Shortcut == keys && x.SharedProps.Enabled);
                        if (t != null) { mg.Click(mg.Placement(t)); return true; }
                    }
                return false;
            }
        }

        /// <summary>Holds a ControlContainerTool's control, which belongs to the form and outlives the strip item.</summary>
        class HostPanel : Panel { public override Size GetPreferredSize(Size proposed) => Controls.Count > 0 ? Controls[0].Size : Size; }

        /// <summary>Removes and disposes strip items, first taking the form's hosted controls out of them.</summary>
        static void Drop(ToolStripItemCollection items)
        {
            var old = items.Cast<ToolStripItem>().ToList();
            items.Clear();
            foreach (var it in old)
            {
                if (it is ToolStripControlHost h && h.Control is HostPanel p) p.Controls.Clear();
                if (it is ToolStripDropDownItem d) Drop(d.DropDownItems);
                it.Dispose();
            }
        }

        /// <summary>Separator shown before a tool that starts a group, while that tool is visible.</summary>
        class GroupSeparator : ToolStripSeparator { internal ToolBase tool; }

        static string UserConfigPath() => ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
    }
}
