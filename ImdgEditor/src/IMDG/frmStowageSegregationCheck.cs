using System.Drawing;
using System.Linq;

namespace ImdgEditor.IMDG
{
    /// <summary>
    /// Stowage &amp; Segregation check (menu items hidden): the loaded TB_STOWAGE_CATEGORY rows,
    /// Program.cStowageCategoryClass, in load order.
    /// </summary>
    public class frmStowageSegregationCheck : frmRecordList
    {
        public frmStowageSegregationCheck()
            : base("frmStowageSegregationCheck", "Stowage & Segregation check", new Size(300, 300),
                new[] { "Stowage Category", "Stowage" },
                () => Program.cStowageCategoryClass.Select(c => new[] { c.sCategory, c.sStowage }).ToArray())
        {
        }
    }
}
