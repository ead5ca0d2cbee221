namespace ShipEditor
{
    /// <summary>
    /// Hatch-cover clearance of the hold rows: column c is hRowInf[c + 1], as in frmTCGHoldTable.
    /// </summary>
    public class frmHtchCvrClrTable : frmRowValueTable
    {
        public frmHtchCvrClrTable()
            : base("frmHtchCvrClrTable", "Hatch Cover Clearance Table", Program.gShip.iHMaxRows,
                (r, c) => Program.gBay[r].hRowInf[c + 1].sNo,
                (r, c) => Program.gBay[r].hRowInf[c + 1].fHclear,
                (r, c, v) => Program.gBay[r].hRowInf[c + 1].fHclear = v)
        {
        }
    }
}
