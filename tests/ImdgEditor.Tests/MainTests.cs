using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ImdgEditor;
using Xunit;

// Each job is started behind the USB check: Main is created and shown as Program.Main does, and the
// handler that the tool click's switch reaches is called directly.
public class MainTests
{
    /// <summary>
    /// Instance members only, public or not, so handlers and designer fields reached by name must
    /// not be static.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// GetField gives null for a name that is not on Main's own type, so a renamed field ends in a
    /// NullReferenceException rather than a failed assertion.
    /// </summary>
    static object Get(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
    /// <summary>
    /// GetMethod throws AmbiguousMatchException for an overloaded name. Exceptions from the handler
    /// arrive wrapped in TargetInvocationException.
    /// </summary>
    static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

    static Main Start()
    {
        Assert.NotNull(TestRoot.RunFolder);   // working directory set before Program's statics load the database
        Main main = new Main();
        main.Show();                          // Main_Load: IMDG Toolbar and the IMDG Code List window
        return main;
    }

    /// <summary>
    /// Boxes of the IMDG Code List window, indexed by field: the asserts read index 1 as the UN
    /// number and index 2 as the name.
    /// </summary>
    static string Shown(Main main, int field) => ((TextBox[])Get(main.g_fIMDGDB, "txtField"))[field].Text;
    static FarPoint.Win.Spread.SheetView Sheet(Form form) => (FarPoint.Win.Spread.SheetView)Get(form, "spsSpread");
    /// <summary>
    /// An empty sheet gives an empty array, which Assert.Empty relies on.
    /// </summary>
    static string[] Column(FarPoint.Win.Spread.SheetView sheet, int col) =>
        Enumerable.Range(0, sheet.RowCount).Select(r => sheet.Cells[r, col].Text).ToArray();

    [Fact]
    public void StartLoadsDatabaseAndShowsFirstEntry()
    {
        using (Main main = Start())
        {
            // These counts and entries belong to the test database in the run folder and change
            // with it.
            Assert.Equal(18, Program.cIMDGClass.Length);
            Assert.Equal(441, Program.cSegregationClass.Length);
            Assert.NotEmpty(Program.cMixedStowageClass);
            Assert.NotEmpty(Program.cStowageCategoryClass);
            Assert.NotEmpty(Program.cImageClass);
            Assert.Equal("0012", ((TextBox)Get(main, "txtUNNO")).Text);
            Assert.Equal("CARTRIDGES FOR WEAPONS, INERT PROJECTILE", Shown(main, 2));
            Assert.Equal("1.4S", Shown(main, 4));
        }
    }

    [Fact]
    public void BrowsesByUnNo()
    {
        using (Main main = Start())
        {
            TextBox txtUNNO = (TextBox)Get(main, "txtUNNO");
            txtUNNO.Text = "1100";                      // first entry at or above it
            Assert.Equal("MOTOR SPIRIT", Shown(main, 2));
            // Next steps from the entry shown, 1203, not from the 1100 typed, so it lands on 1230.
            Call(main, "NextButton");
            Assert.Equal("1230", txtUNNO.Text);
            Assert.Equal("METHANOL", Shown(main, 2));
            Call(main, "BackButton");
            Assert.Equal("1203", Shown(main, 1));
            Call(main, "LastButton");
            Assert.Equal("3291", Shown(main, 1));
            Call(main, "FirstButton");
            Assert.Equal("0012", Shown(main, 1));
            txtUNNO.Text = "9999";                      // above the last: the last entry
            Assert.Equal("CLINICAL WASTE, UNSPECIFIED, N.O.S.", Shown(main, 2));
            txtUNNO.Text = "1091";
            txtUNNO.Modified = true;                    // typed: the box snaps to the entry
            Assert.Equal("1203", txtUNNO.Text);
        }
    }

    [Fact]
    public void NextOnAnEmptyUnNoBoxDoesNothing()
    {
        using (Main main = Start())
        {
            TextBox txtUNNO = (TextBox)Get(main, "txtUNNO");
            // An empty box has no entry to step from: Next must leave it empty and must not throw.
            txtUNNO.Text = "";
            Call(main, "NextButton");
            Assert.Equal("", txtUNNO.Text);
        }
    }

    [Fact]
    public void FindsEntriesByField()
    {
        using (Main main = Start())
        {
            Call(main, "FindIMDG");
            Form find = main.g_fFindIMDG;
            string[] Search(int field, string text, bool wholeWord, bool matchCase)
            {
                ((ComboBox)Get(find, "cmbField")).SelectedIndex = field;
                ((TextBox)Get(find, "txtFindWhat")).Text = text;
                ((CheckBox)Get(find, "chkWholeWord")).Checked = wholeWord;
                ((CheckBox)Get(find, "chkMatchCase")).Checked = matchCase;
                // The sender is null, so the handler must not read it.
                Call(find, "btnSearch_Click", null, EventArgs.Empty);
                return Column(Sheet(find), 0);
            }
            // The database names are upper case, so lower-case "acid" only hits when case is
            // ignored.
            Assert.Equal(new[] { "1789" }, Search(15, "acid", false, false));              // Proper Shipping Name
            Assert.Empty(Search(15, "acid", false, true));
            Assert.Equal(new[] { "1090", "1203", "1230" }, Search(0, "3", true, false));   // Class or Division
            Assert.Equal(new[] { "1090" }, Search(15, "ACETONE", true, true));
        }
    }

    [Fact]
    public void ShowsSegregationTables()
    {
        using (Main main = Start())
        {
            Call(main, "SegregationTable");
            var sheet = Sheet(main.g_fSegregation);
            Assert.Equal("2", sheet.Cells[2, 8].Text);                 // 1.4 against 3
            Assert.Equal(Color.Yellow, sheet.Cells[2, 8].BackColor);
            Assert.Equal(Color.Red, sheet.Cells[0, 4].BackColor);      // 1.1 against 2: "4"
            Assert.Contains("Separated from", ((TextBox)Get(main.g_fSegregation, "textBox1")).Text);
            Call(main, "TableofSegregation");
            Assert.Contains(main.g_fTableofSegregation, main.MdiChildren);
            Call(main, "SegregationBetweenBulkandDG");
            Assert.Equal(Color.Red, Sheet(main.g_fSegregationBulkMaterial).Cells[0, 1].BackColor);
        }
    }

    [Fact]
    public void ListsSubstancesAlphabetically()
    {
        using (Main main = Start())
        {
            Call(main, "Substance");
            var sheet = Sheet(main.g_fSubstance);
            Assert.Equal(18, sheet.RowCount);
            Assert.Equal(new[] { "ACETONE", "", "3", "1090" }, Enumerable.Range(0, 4).Select(c => sheet.Cells[0, c].Text));
            Assert.Equal("SODIUM HYDROXIDE, SOLID", sheet.Cells[17, 0].Text);
        }
    }

    [Fact]
    public void OpensBookPages()
    {
        var pages = new (string handler, string title)[]
        {
            ("BookContent", "Contents"), ("BookGeneralProvisions", "1. General Provisions, Definitions and Training"),
            ("BookClassification", "2. Classification"), ("BookDangerousGoodsList", "3. Dangerous Goods List and Limited Quantities Exceptions"),
            ("BookPackingandTank", "4. Packing and Tank Provisions"), ("BookConsignmentProcedures", "5. Consignment Procedures"),
            ("BookConstructionandTesting", "6. Construction and Testing of Packagings, Intermediate Bulk Containers (IBCs), Large Packagings, Portable Tanks and Road Tank Vehicles"),
            ("BookProvisionsConcerningTransport", "7. Provisions Concerning Transport Operations"),
            ("BookListofGeneric", "Appendix A - List of Generic and N.O.S. Proper Shipping Names"), ("BookGlossaryofTerms", "Appendix B - Glossary of Terms"),
            ("BookEmergencyProcedures", "Supplement - Emergency Procedures"), ("BookMedicalFirstAidGuide", "Supplement - Medical First Aid Guide"),
            ("BookReportingProcedures", "Supplement - Reporting Procedures"), ("BookPackingCTUs", "Supplement - Packing CTUs"),
            ("BookUseofPesticides", "Supplement - Use of Pesticides"), ("BookNuclearFuels", "Supplement - Nuclear Fuels (INF Code)"),
            ("Appendix", "Supplement - Appendix"),
        };
        using (Main main = Start())
        {
            // Looked up on frmVolume1 itself: a private field declared there is not found through
            // a subclass's GetType(), and OfType also matches subclasses.
            string Page(Form f) => ((TextBox)typeof(ImdgEditor.Books.frmVolume1).GetField("txtPage", Any).GetValue(f)).Text;
            foreach (var page in pages)
            {
                Call(main, page.handler);
                Assert.Contains(page.title, main.MdiChildren.OfType<ImdgEditor.Books.frmVolume1>().Select(Page));
            }
            // one Volume 1 and one Volume 2 window showing the last page asked for, one window per Supplement page
            Assert.Equal(pages[7].title, Page(main.g_fVolume1));
            Assert.Equal(pages[9].title, Page(main.g_fVolume2));
            // The code list window, one Volume 1, one Volume 2, and the seven Supplement pages
            // (indexes 10 to 16).
            Assert.Equal(1 + 1 + 1 + 7, main.MdiChildren.Length);
        }
    }

    [Fact]
    public void ListsWindowsAndExits()
    {
        // No using block: Close disposes the form, and that is what is asserted.
        Main main = Start();
        Call(main, "FindIMDG");
        ToolStripMenuItem window = AllControls(main).OfType<MenuStrip>().SelectMany(m => m.Items.OfType<ToolStripMenuItem>()).First(i => i.Text == "Window");
        // The MDI window list is filled as the drop-down opens, so it is opened before its items
        // are read.
        window.ShowDropDown();
        Assert.Equal(new[] { "IMDG Code List", " Find IMDG" }, window.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
        window.HideDropDown();
        main.Close();                                  // Exit
        Assert.True(main.IsDisposed);
    }

    /// <summary>
    /// Depth first, each control before its children, so menu strips nested in panels are found
    /// too.
    /// </summary>
    static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
}
