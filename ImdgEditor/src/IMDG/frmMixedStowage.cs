using System.Drawing;
using System.Linq;

namespace ImdgEditor.IMDG
{
    /// <summary>
    /// Permitted mixed stowage for goods of class 1 (menu item hidden): the loaded
    /// TB_PERMITTED_MIXED_STOWAGE rows, Program.cMixedStowageClass, in load order.
    /// </summary>
    public class frmMixedStowage : frmRecordList
    {
        public frmMixedStowage()
            : base("frmMixedStowage", "Permitted mixed stowage for goods of class 1", new Size(430, 400),
                new[] { "Compatibility Group", "Compatibility Group", "Mixed Stowage" },
                () => Program.cMixedStowageClass.Select(c => new[] { c.sCompatibilityGroupFirst, c.sCompatibilityGroupSecond, c.sStowage }).ToArray())
        {
        }
    }
}
