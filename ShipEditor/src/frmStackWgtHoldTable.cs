namespace ShipEditor
{
    /// <summary>
    /// Stack weight of the hold rows: column c is hRowInf[c + 1], as in frmTCGHoldTable.
    /// </summary>
    public class frmStackWgtHoldTable : frmRowValueTable
    {
        public frmStackWgtHoldTable()
            : base("frmStackWgtHoldTable", "Stack Weight of Hold Table", Program.gShip.iHMaxRows,
                (r, c) => Program.gBay[r].hRowInf[c + 1].sNo,
                (r, c) => Program.gBay[r].hRowInf[c + 1].fStkWgt,
                (r, c, v) => Program.gBay[r].hRowInf[c + 1].fStkWgt = v)
        {
        }
    }
}
