/*
 * Shows one dangerous goods entry, read-only, across four tab pages with one labelled text box per
 * field. InitializeComponent builds all 48 boxes from g_sCaption. It splits them into pages at the
 * g_nPageStart bounds and hooks the Load handler. SetIMDGData then copies an entry's 48 values
 * into the boxes in that same column order. On Load the first loaded entry is shown, and later
 * calls to SetIMDGData replace it with another entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ImdgEditor.Class;

namespace ImdgEditor.IMDG
{
    /// <summary>
    /// IMDG Code List: shows one TB_IMDG entry. The fields sit on the pages named in
    /// IMDGFunction.SetIMDGClass (columns 0-15, page2 16-24, page3 25-26, page4 27-47). Main moves
    /// it through the list with SetIMDGData; StowagePlanner opens it too.
    /// </summary>
    public class frmIMDGDB : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabIMDG;
        /// <summary>
        /// Indexed by field column, 0 to 47. Every box is created in InitializeComponent, so the
        /// constructor must run that before SetIMDGData writes to any of them.
        /// </summary>
        private System.Windows.Forms.TextBox[] txtField = new System.Windows.Forms.TextBox[48];

        // One caption per IMDGClass field, in column order; g_nPageStart holds each page's first field.
        private static readonly string[] g_sCaption = new string[]
        {
            "UN ID", "UN No", "Proper Shipping Name", "Packing Group", "Class or Division", "Subsidiary Risk(s)",
            "Clear of Living Quarters", "Away from Sources of Heat", "Away from Foodstuffs", "Stowage Category",
            "Class or Division (Extended)", "Segregation (Extended)", "Flash Point", "Marine Pollutant",
            "Special Provisions", "Limited Quantities",
            "Packing Instruction", "Packing Provisions", "IBC Instruction", "IBC Provisions", "Tank Instruction (IMO)",
            "Tank Instruction (UN)", "Tank Provisions", "EmS", "MFAG",
            "Stowage and Segregation", "Properties and Observations",
            "Restriction (Port)", "Restriction (Operator)", "Restriction (Vessel)", "Other Rule (PSA)", "Other Rule (LPK)",
            "Other Rule (CFR49)", "Other Rule (Sri Lanka)", "General Remark", "Flash Point Unit", "Cargo Type",
            "Limited Quantities (D)", "Limited Quantities Unit", "Segregation 2 (Extended)", "Cargo Type Name",
            "Cargo Type 1", "Cargo Type 2", "Cargo Type 3", "Cargo Case", "Subsidiary Risks 2",
            "Shade from Radiant Heat", "Limited Quantities Excepted"
        };
        /// <summary>
        /// Page p holds fields g_nPageStart[p] up to g_nPageStart[p + 1] - 1, so the last entry,
        /// 48, only closes page 4 and must equal txtField's length. For example, page 2 gets fields
        /// 16 to 24, which is nine boxes.
        /// </summary>
        private static readonly int[] g_nPageStart = new int[] { 0, 16, 25, 27, 48 };
        /// <summary>
        /// Tab titles, one per g_nPageStart range; its length sets how many pages
        /// InitializeComponent builds.
        /// </summary>
        private static readonly string[] g_sPage = new string[] { "General", "Packing / Tank / EmS", "Stowage and Segregation", "Restrictions / Others" };

        public frmIMDGDB()
        {
            // Must come before any SetIMDGData call, because it creates the tab pages and every
            // text box.
            this.InitializeComponent();
            this.Icon = new Icon(Program.ICON_IMDG_EDITOR_PATH);
        }

        private void frmIMDGDB_Load(object sender, System.EventArgs e)
        {
            // Main.Open sets its UN No box before this form exists, so the first entry is shown here.
            if (Program.cIMDGClass.Length > 0)
            {
                // Runs only when at least one entry is loaded; an empty list leaves every box
                // blank.
                this.SetIMDGData(Program.cIMDGClass[0]);
            }
        }

        /// <summary>
        /// Overwrites all 48 boxes from one entry. Value i lands in the box captioned
        /// g_sCaption[i], so the array below must keep the caption order. The loop reads it by
        /// txtField's length, so it must hold all 48 values.
        /// </summary>
        public void SetIMDGData(IMDGClass p_cIMDGClass)
        {
            string[] arrValue = new string[]
            {
                p_cIMDGClass.sUNID, p_cIMDGClass.sUNNO, p_cIMDGClass.ProperShippingName, p_cIMDGClass.PackingGroup,
                p_cIMDGClass.ClassOrDivision, p_cIMDGClass.SubsidiaryRisk, p_cIMDGClass.ClearLivingQuarters,
                p_cIMDGClass.SourcesOfHeat, p_cIMDGClass.FoodStuffs, p_cIMDGClass.ExtendStowage,
                p_cIMDGClass.ExtendClassOrDivision, p_cIMDGClass.ExtendSegregation, p_cIMDGClass.FlashPoint,
                p_cIMDGClass.MarinePollutant, p_cIMDGClass.SpecialProvisions, p_cIMDGClass.LimitedQuantities,
                //page2
                p_cIMDGClass.PackingInstruction, p_cIMDGClass.PackingProvisions, p_cIMDGClass.IBCInstruction,
                p_cIMDGClass.IBCProvisions, p_cIMDGClass.TankInstructionIMO, p_cIMDGClass.TankInstructionUN,
                p_cIMDGClass.TankInstructionProvisions, p_cIMDGClass.EMS, p_cIMDGClass.MFAG,
                //page3
                p_cIMDGClass.StowageAndSegregation, p_cIMDGClass.PropertiesAndObservations,
                //page4
                p_cIMDGClass.RestrictionPort, p_cIMDGClass.RestrictionOperator, p_cIMDGClass.RestrictionVessel,
                p_cIMDGClass.OtherrulePSA, p_cIMDGClass.OtherruleLPK, p_cIMDGClass.OtherruleCFR49,
                p_cIMDGClass.OtherruleSrilanka, p_cIMDGClass.GeneralRemark, p_cIMDGClass.FlashPointU,
                p_cIMDGClass.CargoType, p_cIMDGClass.LimitedQuantitiesD, p_cIMDGClass.LimitedQUnit,
                p_cIMDGClass.ExtendSegregation2, p_cIMDGClass.CargoTypeName, p_cIMDGClass.CargoType1,
                p_cIMDGClass.CargoType2, p_cIMDGClass.CargoType3, p_cIMDGClass.Cargocase, p_cIMDGClass.ExtendGroup,
                p_cIMDGClass.ShadeFromRadiant, p_cIMDGClass.LimiedQantitiesExceped
            };
            for (int i = 0; i < this.txtField.Length; i++)
            {
                this.txtField[i].Text = arrValue[i];
            }
        }

        /// <summary>
        /// Lays out each page top-down: nTop starts at 8 and grows by the box height plus 5 after
        /// every field, and each label sits 3 pixels below its box's top. Boxes on page 3 are
        /// multiline and 200 high, so the second one starts at 8 + 205 = 213. Every box is
        /// read-only, so the form never edits an entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabIMDG = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            this.tabIMDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabIMDG.Name = "tabIMDG";
            for (int p = 0; p < g_sPage.Length; p++)
            {
                System.Windows.Forms.TabPage tabPage = new System.Windows.Forms.TabPage(g_sPage[p]);
                tabPage.AutoScroll = true;
                int nTop = 8;
                for (int i = g_nPageStart[p]; i < g_nPageStart[p + 1]; i++)
                {
                    System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                    label.Location = new System.Drawing.Point(8, nTop + 3);
                    label.Size = new System.Drawing.Size(200, 17);
                    label.Text = g_sCaption[i];
                    this.txtField[i] = new System.Windows.Forms.TextBox();
                    this.txtField[i].Location = new System.Drawing.Point(212, nTop);
                    // Page 3 holds the two long texts.
                    this.txtField[i].Multiline = (p == 2);
                    this.txtField[i].ReadOnly = true;
                    this.txtField[i].ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                    this.txtField[i].Size = new System.Drawing.Size(560, (p == 2) ? 200 : 21);
                    tabPage.Controls.Add(label);
                    tabPage.Controls.Add(this.txtField[i]);
                    nTop += this.txtField[i].Height + 5;
                }
                this.tabIMDG.TabPages.Add(tabPage);
            }
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tabIMDG);
            this.Name = "frmIMDGDB";
            this.Text = "IMDG Code List";
            this.Load += new System.EventHandler(this.frmIMDGDB_Load);
            this.ResumeLayout(false);
        }
    }
}
