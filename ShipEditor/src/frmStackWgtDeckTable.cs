namespace ShipEditor
{
    /// <summary>
    /// Stack weight of the deck rows: column c is dRowInf[c], as in frmTCGDeckTable.
    /// </summary>
    public class frmStackWgtDeckTable : frmRowValueTable
    {
        public frmStackWgtDeckTable()
            : base("frmStackWgtDeckTable", "Stack Weight of Deck Table", Program.gShip.iDMaxRows,
                (r, c) => Program.gBay[r].dRowInf[c].sNo,
                (r, c) => Program.gBay[r].dRowInf[c].fStkWgt,
                (r, c, v) => Program.gBay[r].dRowInf[c].fStkWgt = v)
        {
        }
    }
}
