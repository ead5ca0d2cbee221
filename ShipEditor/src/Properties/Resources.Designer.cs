namespace ShipEditor.Properties {
    // Strongly typed access to Properties/Resources.resx: the 42 images the forms use (blank placeholders).
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ShipEditor.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap _12 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_12", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap _13 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_13", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap add {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap BG {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("BG", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap calculator {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("calculator", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Check {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Check", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap close_select {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close_select", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Copy {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Copy", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap del_copy {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("del_copy", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Drawicon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Drawicon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Equipment_02 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Equipment_02", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Equipment_15 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Equipment_15", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Erase {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Erase", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap guide {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("guide", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap HatchCoverClear {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("HatchCoverClear", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap insert16 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("insert16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap LEFT {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LEFT", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ModeMove {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ModeMove", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap MouseCursor {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MouseCursor", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap New {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("New", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Paste {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Paste", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Play {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Play", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap refresh1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("refresh1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap resize {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("resize", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap RIGHT {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RIGHT", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Searchicon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Searchicon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ShipCenterBottom {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShipCenterBottom", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ShipCenterTop {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShipCenterTop", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ShipLeft1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShipLeft1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ShipPlan_07 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShipPlan_07", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ShipPlan_08 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShipPlan_08", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ShipPlan_20 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShipPlan_20", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ShipPlan_40 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShipPlan_40", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ShipRight1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShipRight1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap sort16 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sort16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Standard_04 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_04", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Standard_09 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_09", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Standard_16 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Standard_31 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_31", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Statistics_06 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Statistics_06", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tableexplorer {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tableexplorer", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Top_BG {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Top_BG", resourceCulture))); }
        }
    }
}
