namespace CodeEditor.Properties {
    // Stands in for the designer-generated resource class: one property per toolbar image frmMain uses
    // (blank placeholders in Resources.resx).
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("CodeEditor.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap New { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("New"))); } }

        internal static System.Drawing.Bitmap Standard_31 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_31"))); } }

        internal static System.Drawing.Bitmap Standard_04 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_04"))); } }

        internal static System.Drawing.Bitmap Cut { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cut"))); } }

        internal static System.Drawing.Bitmap Copy { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Copy"))); } }

        internal static System.Drawing.Bitmap Paste { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Paste"))); } }

        internal static System.Drawing.Bitmap Yard_01 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Yard_01"))); } }

        internal static System.Drawing.Bitmap _6 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("6"))); } }

        internal static System.Drawing.Bitmap _7 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("7"))); } }

        internal static System.Drawing.Bitmap Equipment_06 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Equipment_06"))); } }

        internal static System.Drawing.Bitmap Document_13 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Document_13"))); } }

        internal static System.Drawing.Bitmap Equipment_12 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Equipment_12"))); } }

        internal static System.Drawing.Bitmap ShipPlan_41 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShipPlan_41"))); } }

        internal static System.Drawing.Bitmap Monitoring_34 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Monitoring_34"))); } }

        internal static System.Drawing.Bitmap Monitoring_02 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Monitoring_02"))); } }
    }
}
