namespace CbfEditor.Properties {
    // Stands in for the designer-generated resource class: one property per toolbar image frmMain uses
    // (blank placeholders in Resources.resx).
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("CbfEditor.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Equipment_02 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Equipment_02"))); } }

        internal static System.Drawing.Bitmap Standard_31 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_31"))); } }

        internal static System.Drawing.Bitmap Standard_04 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_04"))); } }

        internal static System.Drawing.Bitmap Standard_02 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_02"))); } }

        internal static System.Drawing.Bitmap Standard_14 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_14"))); } }

        internal static System.Drawing.Bitmap CFS_16 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CFS_16"))); } }

        internal static System.Drawing.Bitmap Yard_05 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Yard_05"))); } }

        internal static System.Drawing.Bitmap Document_13 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Document_13"))); } }

        internal static System.Drawing.Bitmap Standard_15 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_15"))); } }

        internal static System.Drawing.Bitmap Standard_16 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_16"))); } }

        internal static System.Drawing.Bitmap Standard_17 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_17"))); } }

        internal static System.Drawing.Bitmap Equipment_03 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Equipment_03"))); } }

        internal static System.Drawing.Bitmap Document_14 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Document_14"))); } }

        internal static System.Drawing.Bitmap Standard_311 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Standard_311"))); } }

        internal static System.Drawing.Bitmap ShipPlan_28 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShipPlan_28"))); } }
    }
}
