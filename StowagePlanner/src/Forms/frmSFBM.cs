/*
 * Shows, for each bulkhead, the shear force and bending moment from the global stability model
 * beside their sea and port allowances, as values and percentages in a spreadsheet, with a graph
 * above and summary labels beside it. The constructor runs the calculations, then format() fills
 * the sheet, the four percentage arrays and the max lists, and LblFillOut() turns those lists into
 * labels. On Load, callPic() builds the graph from the scales and arrays format() produced, and
 * the stored bounds are applied. RefreshForm repeats the calculation and rebuild and passes the
 * new arrays to the existing graph. Resizes run SizeChange, which depends on the sheet sizes
 * format() recorded, and the form and graph are shared through Program.gFrmSFBM and
 * Program.gpicSFBM.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using StowagePlanner.Controls;
using System.Drawing.Text;
using System.Collections.Generic;

namespace StowagePlanner.Forms
{
    /// <summary>
    /// frmSFBM에 대한 요약 설명입니다.
    /// </summary>
    public class frmSFBM : System.Windows.Forms.Form
    {

        #region 인스턴스 변수 선언


        /// <summary>
        /// Sheet width with no vertical scroll bar; set in format() and used by SizeChange when
        /// every row fits.
        /// </summary>
        private int fpsSFBMWid;

        /// <summary>
        /// Height the sheet needs to show all rows, computed in format(); SizeChange compares it
        /// with the lower panel to decide whether a scroll bar will appear.
        /// </summary>
        private int fpsSFBMHgt;

        /// <summary>
        /// Sheet width plus room for a vertical scroll bar; it also sets the constructor's starting
        /// form width.
        /// </summary>
        private int fpsSFBMScrollWid;

        private System.Windows.Forms.SplitContainer splitSFBM;

        private System.Windows.Forms.SplitContainer splitContainer1;

        private System.Windows.Forms.Panel pnlRadio;

        /// <summary>
        /// Host for the graph control: callPic adds the graph here, and SizeChange keeps the graph
        /// the same size as this panel.
        /// </summary>
        public System.Windows.Forms.Panel pnlSFBM;

        private System.Windows.Forms.GroupBox gbxGraph;

        private System.Windows.Forms.SplitContainer splitContainer2;

        public FarPoint.Win.Spread.FpSpread fpsSFBM;

        private FarPoint.Win.Spread.SheetView fpsSFBM_Sheet1;

        private System.Windows.Forms.Panel pnlLbl;

        /// <summary>
        /// Written by format() only when a bulkhead raises the sea SF percentage maximum.
        /// </summary>
        private System.Windows.Forms.Label lblMaxSFPer;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label lblMaxBMPer;

        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Written by LblFillOut from the sorted SF/BM lists.
        /// </summary>
        private System.Windows.Forms.Label lblMaxBM;

        private System.Windows.Forms.Label lbl6;

        private System.Windows.Forms.Label lblMaxSF;

        private System.Windows.Forms.Label lbl5;


        private System.Windows.Forms.Label lblDrfAft;

        private System.Windows.Forms.Label lbl3;

        private System.Windows.Forms.Label lblDrfFor;

        private System.Windows.Forms.Label lbl2;

        private System.Windows.Forms.Label lblTrim;

        private System.Windows.Forms.Label lbl4;

        private System.Windows.Forms.Label lblDisp;

        private System.Windows.Forms.Label lbl1;

        private System.Windows.Forms.Panel pnlSFBMLgd;

        private System.Windows.Forms.RadioButton rbtnStress;

        private System.Windows.Forms.RadioButton rbtnTank;

        private System.Windows.Forms.RadioButton rbtnCargo;

        private System.Windows.Forms.RadioButton rbtnNormal;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Scale handed to the graph's constructor in callPic. RefreshForm does not reset it, so it
        /// keeps the largest positive harbour limit seen on this form, and a graph already built
        /// keeps the value it was created with.
        /// </summary>
        public float maxSFvalue = 1; //.줌 최대값

        public float maxBMvalue = 1; //.줌 최대값

        /// <summary>
        /// Signed SF of each matched bulkhead, in bulkhead order; entry k lines up with
        /// ListMaxBM[k] and ListMaxIdx[k].
        /// </summary>
        List<double> ListMaxSF = new List<double>();

        List<double> ListMaxBM = new List<double>();

        /// <summary>
        /// Holds the same values as ListMaxSF but is sorted in place into descending order by
        /// LblFillOut, which is why it is cleared before each rebuild.
        /// </summary>
        List<double> ListMaxSFSort = new List<double>();

        List<double> ListMaxBMSort = new List<double>();

        /// <summary>
        /// Bulkhead index (not frame index) for each list entry, used to look up the frame number
        /// shown in the labels.
        /// </summary>
        List<int> ListMaxIdx = new List<int>();

        ArrayList MaxSF = new ArrayList();

        ArrayList MaxBM = new ArrayList();


        #endregion

        #region 클래스 생성 및 소멸
        public frmSFBM()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
            // Stability and SF/BM results must be computed before format() and LblFillOut(), which
            // read them.
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);


            Program.gStability.CalcStability();
            Program.gStability.CalcSFBM();

            // Setting this.Size below can raise Resize, which runs SizeChange and reads fpsSFBMHgt
            // and the sheet widths, so format() has to run first.
            format();
            LblFillOut();

            // This initial size is only a starting point; frmSFBM_Load replaces it with the stored
            // size and location.
            this.Size = new Size(fpsSFBMScrollWid + pnlLbl.Width + 20, 600);

            // For this horizontal splitter, the distance is the height of the upper panel that
            // holds the graph and the Graph group box.
            splitSFBM.SplitterDistance = 250;
        }

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메소드입니다. 
        /// 이 메소드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitSFBM = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlSFBM = new System.Windows.Forms.Panel();
            this.pnlRadio = new System.Windows.Forms.Panel();
            this.gbxGraph = new System.Windows.Forms.GroupBox();
            this.rbtnStress = new System.Windows.Forms.RadioButton();
            this.rbtnTank = new System.Windows.Forms.RadioButton();
            this.rbtnCargo = new System.Windows.Forms.RadioButton();
            this.rbtnNormal = new System.Windows.Forms.RadioButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.fpsSFBM = new FarPoint.Win.Spread.FpSpread();
            this.fpsSFBM_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.pnlLbl = new System.Windows.Forms.Panel();
            this.lblMaxSFPer = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblMaxBMPer = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMaxBM = new System.Windows.Forms.Label();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lblMaxSF = new System.Windows.Forms.Label();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lblDrfAft = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lblDrfFor = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lblTrim = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lblDisp = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.pnlSFBMLgd = new System.Windows.Forms.Panel();
            this.splitSFBM.Panel1.SuspendLayout();
            this.splitSFBM.Panel2.SuspendLayout();
            this.splitSFBM.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlRadio.SuspendLayout();
            this.gbxGraph.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpsSFBM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsSFBM_Sheet1)).BeginInit();
            this.pnlLbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitSFBM
            // 
            this.splitSFBM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitSFBM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitSFBM.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitSFBM.Location = new System.Drawing.Point(0, 0);
            this.splitSFBM.Name = "splitSFBM";
            this.splitSFBM.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitSFBM.Panel1
            // 
            this.splitSFBM.Panel1.Controls.Add(this.splitContainer1);
            // 
            // splitSFBM.Panel2
            // 
            this.splitSFBM.Panel2.Controls.Add(this.splitContainer2);
            this.splitSFBM.Size = new System.Drawing.Size(748, 554);
            this.splitSFBM.SplitterDistance = 150;
            this.splitSFBM.SplitterWidth = 3;
            this.splitSFBM.TabIndex = 55;
            this.splitSFBM.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitSFBM_SplitterMoved);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlSFBM);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlRadio);
            this.splitContainer1.Size = new System.Drawing.Size(746, 148);
            this.splitContainer1.SplitterDistance = 546;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 55;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // pnlSFBM
            // 
            this.pnlSFBM.BackColor = System.Drawing.Color.White;
            this.pnlSFBM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSFBM.Location = new System.Drawing.Point(0, 0);
            this.pnlSFBM.Name = "pnlSFBM";
            this.pnlSFBM.Size = new System.Drawing.Size(546, 148);
            this.pnlSFBM.TabIndex = 55;
            // 
            // pnlRadio
            // 
            this.pnlRadio.Controls.Add(this.gbxGraph);
            this.pnlRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRadio.Location = new System.Drawing.Point(0, 0);
            this.pnlRadio.Name = "pnlRadio";
            this.pnlRadio.Size = new System.Drawing.Size(197, 148);
            this.pnlRadio.TabIndex = 83;
            // 
            // gbxGraph
            // 
            this.gbxGraph.Controls.Add(this.rbtnStress);
            this.gbxGraph.Controls.Add(this.rbtnTank);
            this.gbxGraph.Controls.Add(this.rbtnCargo);
            this.gbxGraph.Controls.Add(this.rbtnNormal);
            this.gbxGraph.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gbxGraph.ForeColor = System.Drawing.Color.Black;
            this.gbxGraph.Location = new System.Drawing.Point(0, 0);
            this.gbxGraph.Name = "gbxGraph";
            this.gbxGraph.Size = new System.Drawing.Size(96, 133);
            this.gbxGraph.TabIndex = 83;
            this.gbxGraph.TabStop = false;
            this.gbxGraph.Text = "Graph";
            // 
            // rbtnStress
            // 
            this.rbtnStress.AutoSize = true;
            this.rbtnStress.Location = new System.Drawing.Point(6, 93);
            this.rbtnStress.Name = "rbtnStress";
            this.rbtnStress.Size = new System.Drawing.Size(84, 18);
            this.rbtnStress.TabIndex = 11;
            this.rbtnStress.Text = "Stress (%)";
            this.rbtnStress.UseVisualStyleBackColor = true;
            this.rbtnStress.CheckedChanged += new System.EventHandler(this.rbtnStress_CheckedChanged);
            // 
            // rbtnTank
            // 
            this.rbtnTank.AutoSize = true;
            this.rbtnTank.Location = new System.Drawing.Point(6, 69);
            this.rbtnTank.Name = "rbtnTank";
            this.rbtnTank.Size = new System.Drawing.Size(52, 18);
            this.rbtnTank.TabIndex = 10;
            this.rbtnTank.Text = "Tank";
            this.rbtnTank.UseVisualStyleBackColor = true;
            this.rbtnTank.CheckedChanged += new System.EventHandler(this.rbtnTank_CheckedChanged);
            // 
            // rbtnCargo
            // 
            this.rbtnCargo.AutoSize = true;
            this.rbtnCargo.Location = new System.Drawing.Point(6, 45);
            this.rbtnCargo.Name = "rbtnCargo";
            this.rbtnCargo.Size = new System.Drawing.Size(56, 18);
            this.rbtnCargo.TabIndex = 9;
            this.rbtnCargo.Text = "Cargo";
            this.rbtnCargo.UseVisualStyleBackColor = true;
            this.rbtnCargo.CheckedChanged += new System.EventHandler(this.rbtnCargo_CheckedChanged);
            // 
            // rbtnNormal
            // 
            this.rbtnNormal.AutoSize = true;
            this.rbtnNormal.Checked = true;
            this.rbtnNormal.Location = new System.Drawing.Point(6, 21);
            this.rbtnNormal.Name = "rbtnNormal";
            this.rbtnNormal.Size = new System.Drawing.Size(62, 18);
            this.rbtnNormal.TabIndex = 8;
            this.rbtnNormal.TabStop = true;
            this.rbtnNormal.Text = "Normal";
            this.rbtnNormal.UseVisualStyleBackColor = true;
            this.rbtnNormal.CheckedChanged += new System.EventHandler(this.rbtnNormal_CheckedChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.fpsSFBM);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.pnlLbl);
            this.splitContainer2.Panel2.Controls.Add(this.pnlSFBMLgd);
            this.splitContainer2.Size = new System.Drawing.Size(746, 399);
            this.splitContainer2.SplitterDistance = 500;
            this.splitContainer2.TabIndex = 81;
            this.splitContainer2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer2_SplitterMoved);
            // 
            // fpsSFBM
            // 
            this.fpsSFBM.AccessibleDescription = "";
            this.fpsSFBM.BackColor = System.Drawing.Color.Transparent;
            this.fpsSFBM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsSFBM.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;
            this.fpsSFBM.Location = new System.Drawing.Point(0, 0);
            this.fpsSFBM.Margin = new System.Windows.Forms.Padding(0);
            this.fpsSFBM.Name = "fpsSFBM";
            this.fpsSFBM.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsSFBM_Sheet1});
            this.fpsSFBM.Size = new System.Drawing.Size(500, 399);
            this.fpsSFBM.TabIndex = 79;
            this.fpsSFBM.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // fpsSFBM_Sheet1
            // 
            this.fpsSFBM_Sheet1.Reset();
            this.fpsSFBM_Sheet1.SheetName = "Sheet1";
            // 
            // pnlLbl
            //
            this.pnlLbl.BackColor = System.Drawing.Color.White;
            this.pnlLbl.Controls.Add(this.lblMaxSFPer);
            this.pnlLbl.Controls.Add(this.label4);
            this.pnlLbl.Controls.Add(this.lblMaxBMPer);
            this.pnlLbl.Controls.Add(this.label2);
            this.pnlLbl.Controls.Add(this.lblMaxBM);
            this.pnlLbl.Controls.Add(this.lbl6);
            this.pnlLbl.Controls.Add(this.lblMaxSF);
            this.pnlLbl.Controls.Add(this.lbl5);
            this.pnlLbl.Controls.Add(this.lblDrfAft);
            this.pnlLbl.Controls.Add(this.lbl3);
            this.pnlLbl.Controls.Add(this.lblDrfFor);
            this.pnlLbl.Controls.Add(this.lbl2);
            this.pnlLbl.Controls.Add(this.lblTrim);
            this.pnlLbl.Controls.Add(this.lbl4);
            this.pnlLbl.Controls.Add(this.lblDisp);
            this.pnlLbl.Controls.Add(this.lbl1);
            this.pnlLbl.Location = new System.Drawing.Point(11, 166);
            this.pnlLbl.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLbl.Name = "pnlLbl";
            this.pnlLbl.Size = new System.Drawing.Size(216, 188);
            this.pnlLbl.TabIndex = 82;
            // 
            // lblMaxSFPer
            // 
            this.lblMaxSFPer.BackColor = System.Drawing.Color.White;
            this.lblMaxSFPer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMaxSFPer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxSFPer.Location = new System.Drawing.Point(65, 116);
            this.lblMaxSFPer.Name = "lblMaxSFPer";
            this.lblMaxSFPer.Size = new System.Drawing.Size(149, 24);
            this.lblMaxSFPer.TabIndex = 94;
            this.lblMaxSFPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(0, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 24);
            this.label4.TabIndex = 93;
            this.label4.Text = "Max. SF %";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaxBMPer
            // 
            this.lblMaxBMPer.BackColor = System.Drawing.Color.White;
            this.lblMaxBMPer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMaxBMPer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxBMPer.Location = new System.Drawing.Point(65, 162);
            this.lblMaxBMPer.Name = "lblMaxBMPer";
            this.lblMaxBMPer.Size = new System.Drawing.Size(149, 24);
            this.lblMaxBMPer.TabIndex = 92;
            this.lblMaxBMPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 24);
            this.label2.TabIndex = 91;
            this.label2.Text = "Max. BM %";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaxBM
            // 
            this.lblMaxBM.BackColor = System.Drawing.Color.White;
            this.lblMaxBM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMaxBM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxBM.Location = new System.Drawing.Point(65, 139);
            this.lblMaxBM.Name = "lblMaxBM";
            this.lblMaxBM.Size = new System.Drawing.Size(149, 24);
            this.lblMaxBM.TabIndex = 88;
            this.lblMaxBM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl6
            // 
            this.lbl6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6.Location = new System.Drawing.Point(0, 139);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(66, 24);
            this.lbl6.TabIndex = 87;
            this.lbl6.Text = "Max. BM";
            this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaxSF
            // 
            this.lblMaxSF.BackColor = System.Drawing.Color.White;
            this.lblMaxSF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMaxSF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxSF.Location = new System.Drawing.Point(65, 93);
            this.lblMaxSF.Name = "lblMaxSF";
            this.lblMaxSF.Size = new System.Drawing.Size(149, 24);
            this.lblMaxSF.TabIndex = 86;
            this.lblMaxSF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl5
            // 
            this.lbl5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5.Location = new System.Drawing.Point(0, 93);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(66, 24);
            this.lbl5.TabIndex = 85;
            this.lbl5.Text = "Max. SF";
            this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDrfAft
            // 
            this.lblDrfAft.BackColor = System.Drawing.Color.White;
            this.lblDrfAft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDrfAft.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrfAft.Location = new System.Drawing.Point(119, 47);
            this.lblDrfAft.Name = "lblDrfAft";
            this.lblDrfAft.Size = new System.Drawing.Size(95, 24);
            this.lblDrfAft.TabIndex = 84;
            this.lblDrfAft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl3
            // 
            this.lbl3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.Location = new System.Drawing.Point(0, 47);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(120, 24);
            this.lbl3.TabIndex = 83;
            this.lbl3.Text = "Draft at Aft (M)";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDrfFor
            // 
            this.lblDrfFor.BackColor = System.Drawing.Color.White;
            this.lblDrfFor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDrfFor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrfFor.Location = new System.Drawing.Point(119, 24);
            this.lblDrfFor.Name = "lblDrfFor";
            this.lblDrfFor.Size = new System.Drawing.Size(95, 24);
            this.lblDrfFor.TabIndex = 82;
            this.lblDrfFor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl2
            // 
            this.lbl2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.Location = new System.Drawing.Point(0, 24);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(120, 24);
            this.lbl2.TabIndex = 81;
            this.lbl2.Text = "Draft at Forward (M)";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrim
            // 
            this.lblTrim.BackColor = System.Drawing.Color.White;
            this.lblTrim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrim.Location = new System.Drawing.Point(119, 70);
            this.lblTrim.Name = "lblTrim";
            this.lblTrim.Size = new System.Drawing.Size(95, 24);
            this.lblTrim.TabIndex = 80;
            this.lblTrim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl4
            // 
            this.lbl4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4.Location = new System.Drawing.Point(0, 70);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(120, 24);
            this.lbl4.TabIndex = 79;
            this.lbl4.Text = "Trim (M)";
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDisp
            // 
            this.lblDisp.BackColor = System.Drawing.Color.White;
            this.lblDisp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDisp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisp.Location = new System.Drawing.Point(119, 1);
            this.lblDisp.Name = "lblDisp";
            this.lblDisp.Size = new System.Drawing.Size(95, 24);
            this.lblDisp.TabIndex = 78;
            this.lblDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.Location = new System.Drawing.Point(0, 1);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(120, 24);
            this.lbl1.TabIndex = 77;
            this.lbl1.Text = "Displacement (M)";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSFBMLgd
            // 
            this.pnlSFBMLgd.BackColor = System.Drawing.Color.White;
            this.pnlSFBMLgd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSFBMLgd.Location = new System.Drawing.Point(11, 60);
            this.pnlSFBMLgd.Name = "pnlSFBMLgd";
            this.pnlSFBMLgd.Size = new System.Drawing.Size(216, 104);
            this.pnlSFBMLgd.TabIndex = 81;
            this.pnlSFBMLgd.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSFBMLgd_Paint);
            // 
            // frmSFBM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); ;
            this.ClientSize = new System.Drawing.Size(748, 554);
            this.Controls.Add(this.splitSFBM);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmSFBM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Shear Force & Bending Moment";
            this.Load += new System.EventHandler(this.frmSFBM_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSFBM_FormClosed);
            this.Resize += new System.EventHandler(this.frmSFBM_Resize);
            this.splitSFBM.Panel1.ResumeLayout(false);
            this.splitSFBM.Panel2.ResumeLayout(false);
            this.splitSFBM.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlRadio.ResumeLayout(false);
            this.gbxGraph.ResumeLayout(false);
            this.gbxGraph.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpsSFBM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsSFBM_Sheet1)).EndInit();
            this.pnlLbl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region 사용자 정의 메서드 - RefreshForm, SizeChange...

        /// <summary>
        /// Recomputes and redraws the table. The lists and the four maximums are reset first
        /// because format() appends to the lists and only raises the maximums, so stale values
        /// would carry over.
        /// </summary>
        public void RefreshForm()
        {
            Program.gStability.CalcStability();
            Program.gStability.CalcSFBM();

            ListMaxSF.Clear();
            ListMaxSFSort.Clear();
            ListMaxBM.Clear();
            ListMaxBMSort.Clear();
            ListMaxIdx.Clear();

            MaxSeaSF = 0;
            MaxPortSF = 0;
            MaxSeaBM = 0;
            MaxPortBM = 0;

            format();
            // The graph is not rebuilt, so it keeps the scales it was created with. It only
            // receives the newly allocated percentage arrays, and only once it exists, which is
            // after Load.
            if (Program.gpicSFBM != null) Program.gpicSFBM.Stress(seaSF, portSF, seaBM, portBM);
            LblFillOut();
            // Repaints the form, including the legend panel.
            this.Refresh();
        }
        private void SizeChange()
        {
            // Called on every Resize; recomputes the splitter positions and the placement of the
            // panels from the current client size.
            this.fpsSFBM.Location = new Point(0, 0);

            // The right-hand panel keeps exactly the width of the Graph group box; the graph panel
            // takes the rest.
            splitContainer1.SplitterDistance = splitContainer1.Width - gbxGraph.Width;
            // The group box fills the right-hand panel's height and sits at its top-left corner.
            gbxGraph.Height = pnlRadio.Height;
            gbxGraph.Location = new Point(0, 0);

            pnlSFBM.Size = new Size(splitContainer1.Panel1.Width, splitContainer1.Panel1.Height);
            // When the lower panel is taller than the sheet, no vertical scroll bar appears, so
            // the sheet gets its plain width. Otherwise 20 extra pixels leave room for the scroll
            // bar.
            if (splitSFBM.Panel2.Height > fpsSFBMHgt)
            {
                // Fixing Panel2 keeps the sheet area at its size while the form grows, so extra
                // height goes to the graph. In the other branch, the graph area is fixed and the
                // sheet gets the extra height. For example, with fpsSFBMHgt at 390, a 400 px lower
                // panel takes this branch and a 380 px one takes the other.
                splitSFBM.FixedPanel = FixedPanel.Panel2;
                this.splitContainer2.SplitterDistance = fpsSFBMWid;
            }
            else
            {
                splitSFBM.FixedPanel = FixedPanel.Panel1;
                this.splitContainer2.SplitterDistance = fpsSFBMScrollWid;
            }
            // The graph control is created on Load, so it is null during resizes that happen
            // before then.
            if (Program.gpicSFBM != null) Program.gpicSFBM.Size = pnlSFBM.Size;
            // The legend sits at the top-left of the panel beside the sheet.
            pnlSFBMLgd.Location = new Point(0, 0);
            // The label panel sits directly under the legend.
            pnlLbl.Location = new Point(0, pnlSFBMLgd.Height);

            this.Refresh();
        }
        #endregion

        #region 이벤트 - frmSFBM_Resize, format, pnlSFBMLgd_Paint,

        private void frmSFBM_Resize(object sender, EventArgs e)
        {
            // Also runs when code sets Size, as the constructor and Load do.
            SizeChange();
        }
        /// <summary>
        /// Passed to the graph control when it is created; the radio buttons later change the view
        /// through RadioChange.
        /// </summary>
        public int GraphMode = 0;

        /// <summary>
        /// Sized at construction and reallocated in format(), so the length always follows the
        /// current NoBlkHead.
        /// </summary>
        double[] seaSF = new double[Program.gGeneral.NoBlkHead];

        /// <summary>
        /// Parallel to seaSF: one percentage per bulkhead, and 0 where no frame matched.
        /// </summary>
        double[] portSF = new double[Program.gGeneral.NoBlkHead];

        double[] seaBM = new double[Program.gGeneral.NoBlkHead];

        double[] portBM = new double[Program.gGeneral.NoBlkHead];

        double MaxSeaSF = 0; //Sea 최대 SF값

        double MaxPortSF = 0; //Port 최대 SF값

        double MaxSeaBM = 0;  //Sea 최대 BM값

        double MaxPortBM = 0; //Port 최대 BM값
        /// <summary>
        /// Fills one sheet row per bulkhead, with shear force in columns 0–4 and bending moment in
        /// columns 5–9. It also collects the percentages that are passed to the graph.
        /// </summary>
        private void format()
        {
            // A single TextCellType instance is shared by all ten columns, and locking the columns
            // makes the cells read-only to the user.
            TextCellType tct = new TextCellType();
            int i;
            for (i = 0; i < 10; i++)
            {
                this.fpsSFBM.Sheets[0].Columns[i].CellType = tct;
                this.fpsSFBM.Sheets[0].Columns[i].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                this.fpsSFBM.Sheets[0].Columns[i].Locked = true;
            }

            // Header row 0 holds the two group titles, and row 1 holds the column names.
            this.fpsSFBM.Sheets[0].ColumnHeaderRowCount = 2;
            this.fpsSFBM.Sheets[0].ColumnHeader.Rows[1].Height = 25;

            // The 60 px row header is counted in the 580 px sheet width set below.
            this.fpsSFBM.Sheets[0].RowHeader.Columns[0].Width = 60;

            for (i = 0; i < Program.gGeneral.NoBlkHead; i++)
            {
                this.fpsSFBM.Sheets[0].Rows[i].Height = 17;
            }
            // Even-indexed rows (0, 2, 4, …) get a tinted background, which bands the table.
            for (i = 0; i < Program.gGeneral.NoBlkHead; i = i + 2)
            {
                this.fpsSFBM.Sheets[0].Rows[i].BackColor = System.Drawing.Color.LightCyan;
            }

            // Expected sheet height is the two header rows, plus one row per bulkhead, plus 5
            // pixels. For example, with header heights of 20 and 25 and 20 bulkheads of 17 px, the
            // height is 20 + 25 + 340 + 5 = 390.
            fpsSFBMHgt = (int)(this.fpsSFBM.Sheets[0].ColumnHeader.Rows[0].Height + this.fpsSFBM.Sheets[0].ColumnHeader.Rows[1].Height + this.fpsSFBM.Sheets[0].Rows[0].Height * (float)Program.gGeneral.NoBlkHead + 5);

            this.fpsSFBM.Sheets[0].ColumnCount = 10;

            // Each span covers one header row and five columns, so the SF title spans columns 0–4
            // and the BM title spans columns 5–9.
            this.fpsSFBM.Sheets[0].AddColumnHeaderSpanCell(0, 0, 1, 5);
            this.fpsSFBM.Sheets[0].AddColumnHeaderSpanCell(0, 5, 1, 5);

            for (i = 0; i < Program.gGeneral.NoBlkHead; i++)
            {
                // The row header shows the bulkhead's frame number rounded to a whole number; for
                // example, 45.25 becomes "45".
                this.fpsSFBM.Sheets[0].RowHeader.Cells[i, 0].Text = Math.Round((double)Program.gStability.gBlkHead[i].FmNo).ToString("0");
            }
            this.fpsSFBM.Sheets[0].SheetCorner.Cells[0, 0].Text = "Frame";
            this.fpsSFBM.Sheets[0].ColumnHeader.Cells[0, 0].Text = "SHEAR FORCE (Mt)";
            this.fpsSFBM.Sheets[0].ColumnHeader.Cells[0, 5].Text = "BENGDING MOMENT (Mt·M)";

            this.fpsSFBM.Sheets[0].ColumnHeader.Cells[1, 0].Text = "SF";
            this.fpsSFBM.Sheets[0].ColumnHeader.Cells[1, 1].Text = "SEA ALLOW";
            this.fpsSFBM.Sheets[0].ColumnHeader.Cells[1, 2].Text = "PORT ALLOW";
            this.fpsSFBM.Sheets[0].ColumnHeader.Cells[1, 3].Text = "SEA";
            this.fpsSFBM.Sheets[0].ColumnHeader.Cells[1, 4].Text = "PORT";

            this.fpsSFBM.Sheets[0].ColumnHeader.Cells[1, 5].Text = "BM";
            this.fpsSFBM.Sheets[0].ColumnHeader.Cells[1, 6].Text = "SEA ALLOW";
            this.fpsSFBM.Sheets[0].ColumnHeader.Cells[1, 7].Text = "PORT ALLOW";
            this.fpsSFBM.Sheets[0].ColumnHeader.Cells[1, 8].Text = "SEA";
            this.fpsSFBM.Sheets[0].ColumnHeader.Cells[1, 9].Text = "PORT";

            // There is one row per bulkhead, whether or not a matching frame is found.
            this.fpsSFBM.Sheets[0].RowCount = Program.gGeneral.NoBlkHead;

            // Each group is 60+60+60+40+40 = 260 px wide. Two groups plus the 60 px row header
            // make the 580 px used as fpsSFBMWid below.
            this.fpsSFBM.Sheets[0].Columns[0].Width = 60;
            this.fpsSFBM.Sheets[0].Columns[1].Width = 60;
            this.fpsSFBM.Sheets[0].Columns[2].Width = 60;
            this.fpsSFBM.Sheets[0].Columns[3].Width = 40;
            this.fpsSFBM.Sheets[0].Columns[4].Width = 40;

            this.fpsSFBM.Sheets[0].Columns[5].Width = 60;
            this.fpsSFBM.Sheets[0].Columns[6].Width = 60;
            this.fpsSFBM.Sheets[0].Columns[7].Width = 60;
            this.fpsSFBM.Sheets[0].Columns[8].Width = 40;
            this.fpsSFBM.Sheets[0].Columns[9].Width = 40;

            // The total column width is fixed; the scroll width adds 20 pixels for the vertical
            // scroll bar.
            this.fpsSFBMWid = 580;
            this.fpsSFBMScrollWid = this.fpsSFBMWid + 20;

            fpsSFBM.Sheets[0].RowHeader.Columns[0].BackColor = Color.LightSkyBlue;

            fpsSFBM.Sheets[0].ColumnHeader.Columns[0].BackColor = Color.LightBlue;
            fpsSFBM.Sheets[0].ColumnHeader.Columns[1].BackColor = Color.LightBlue;
            fpsSFBM.Sheets[0].ColumnHeader.Columns[2].BackColor = Color.LightBlue;
            fpsSFBM.Sheets[0].ColumnHeader.Columns[3].BackColor = Color.LightBlue;
            fpsSFBM.Sheets[0].ColumnHeader.Columns[4].BackColor = Color.LightBlue;

            fpsSFBM.Sheets[0].ColumnHeader.Columns[5].BackColor = Color.Pink;
            fpsSFBM.Sheets[0].ColumnHeader.Columns[6].BackColor = Color.Pink;
            fpsSFBM.Sheets[0].ColumnHeader.Columns[7].BackColor = Color.Pink;
            fpsSFBM.Sheets[0].ColumnHeader.Columns[8].BackColor = Color.Pink;
            fpsSFBM.Sheets[0].ColumnHeader.Columns[9].BackColor = Color.Pink;

            // Fresh zero-filled arrays are made on each run, so a bulkhead without a matching
            // frame has 0% in all four.
            seaSF = new double[Program.gGeneral.NoBlkHead];
            portSF = new double[Program.gGeneral.NoBlkHead];
            seaBM = new double[Program.gGeneral.NoBlkHead];
            portBM = new double[Program.gGeneral.NoBlkHead];

            // a and b hold the frame's SF and BM, c and d the sea and harbour SF limits, and e and
            // f the sea and harbour BM limits.
            double a;
            float c;
            float d;
            double b;
            float e;
            float f;
            for (i = 0; i < Program.gGeneral.NoBlkHead; i++)
            {
                int j;
                // The frame loop has no break, so if more than one frame matches, each match
                // rewrites the row and adds another entry to the lists.
                for (j = 0; j < Program.gGeneral.NoFrame; j++)
                {
                    // A bulkhead is matched to a frame by its number rounded to 3 decimals. If no
                    // frame matches exactly, the row stays blank, and nothing is added to the
                    // lists for that bulkhead.
                    if (Math.Round((double)Program.gStability.gBlkHead[i].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                    {
                        a = Program.gStability.SFBM[j].SF;
                        // The SF is shown rounded to a whole number; for example, 1234.6 shows as
                        // "1235".
                        this.fpsSFBM.Sheets[0].Cells[i, 0].Text = Math.Round(a).ToString("0");
                        // The sign of the shear force picks the positive or negative limit. A
                        // shear force of exactly 0 uses the negative limits.
                        if (a > 0)
                        {
                            c = Program.gStability.gBlkHead[i].ShrfSeaPos;
                            d = Program.gStability.gBlkHead[i].ShrFHbrPos;
                        }
                        else
                        {
                            c = Program.gStability.gBlkHead[i].ShrfSeaNeg;
                            d = Program.gStability.gBlkHead[i].ShrFHbrNeg;
                        }
                        this.fpsSFBM.Sheets[0].Cells[i, 1].Text = c.ToString("0");
                        this.fpsSFBM.Sheets[0].Cells[i, 2].Text = d.ToString("0");
                        // As with BM below, only the local copies change, and the stored limits
                        // keep their zero.
                        if (c == 0) c = (float)0.0001;
                        if (d == 0) d = (float)0.0001;
                        // The percentage of the allowed value. For example, SF -1200 against a
                        // negative sea limit of -1500 gives 80%.
                        seaSF[i] = a / c * 100;
                        // The port percentage divides by the harbour limit. Because the limit is
                        // chosen by the sign of the SF, a limit of the same sign gives a positive
                        // percentage; for example, SF 300 with a positive sea limit of 1000 gives
                        // 30%.
                        portSF[i] = a / d * 100;
                        // The maximum starts at 0, so only positive percentages can set it. If
                        // none is positive, the label keeps its earlier text.
                        if (MaxSeaSF < seaSF[i])
                        {
                            MaxSeaSF = seaSF[i];
                            // "00" pads to two digits, so 7.4 shows as "07% at FR No. " followed
                            // by the frame to three decimals, such as "45.250".
                            lblMaxSFPer.Text = MaxSeaSF.ToString("00") + "% at FR No. " + Math.Round((double)Program.gStability.gBlkHead[i].FmNo, 3).ToString("0.000");
                        }
                        if (MaxPortSF < portSF[i])
                        {
                            MaxPortSF = portSF[i];
                        }

                        // The cell turns red on the rounded value, so 99.5% already shows as 100%
                        // in red.
                        if (Math.Round(seaSF[i]) >= 100)
                        {
                            this.fpsSFBM.Sheets[0].Cells[i, 3].ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            this.fpsSFBM.Sheets[0].Cells[i, 3].ForeColor = System.Drawing.Color.Black;
                        }
                        // The cell shows the rounded percentage with a percent sign; for example,
                        // 80.4 becomes "80%".
                        this.fpsSFBM.Sheets[0].Cells[i, 3].Text = Math.Round(seaSF[i]).ToString("0") + "%";

                        if (Math.Round(portSF[i]) >= 100)
                        {
                            this.fpsSFBM.Sheets[0].Cells[i, 4].ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            this.fpsSFBM.Sheets[0].Cells[i, 4].ForeColor = System.Drawing.Color.Black;
                        }
                        this.fpsSFBM.Sheets[0].Cells[i, 4].Text = Math.Round(portSF[i]).ToString("0") + "%";

                        // The BM comes from the same matched frame j as the SF.
                        b = Program.gStability.SFBM[j].BM;

                        this.fpsSFBM.Sheets[0].Cells[i, 5].Text = Math.Round(b).ToString("0");

                        // As with SF, a BM of exactly 0 uses the negative limits.
                        if (b > 0)
                        {
                            e = Program.gStability.gBlkHead[i].BmSeaPos;
                            f = Program.gStability.gBlkHead[i].BmHbrPos;
                        }
                        else
                        {
                            e = Program.gStability.gBlkHead[i].BmSeaNeg;
                            f = Program.gStability.gBlkHead[i].BmHbrNeg;
                        }
                        // The limits are shown before the zero guard below, so a zero limit still
                        // displays as 00.
                        this.fpsSFBM.Sheets[0].Cells[i, 6].Text = e.ToString("00");
                        this.fpsSFBM.Sheets[0].Cells[i, 7].Text = f.ToString("00");

                        // A zero limit is replaced by 0.0001 so the division stays finite. The
                        // percentage then becomes very large; for example, BM 50 gives 5,000,000%.
                        if (e == 0) e = (float)0.0001;
                        if (f == 0) f = (float)0.0001;
                        // For example, BM 8000 against a positive sea limit of 10000 gives 80%,
                        // and against a harbour limit of 16000 the port value is 50%.
                        seaBM[i] = b / e * 100;
                        portBM[i] = b / f * 100;

                        if (MaxSeaBM < seaBM[i])
                        {
                            MaxSeaBM = seaBM[i];
                            // Same label format as the SF one, with the value padded to two
                            // digits.
                            lblMaxBMPer.Text = MaxSeaBM.ToString("00") + "% at FR No. " + Math.Round((double)Program.gStability.gBlkHead[i].FmNo, 3).ToString("0.000");
                        }

                        if (MaxPortBM < portBM[i])
                        {
                            MaxPortBM = portBM[i];
                        }

                        if (Math.Round(seaBM[i]) >= 100)
                        {
                            this.fpsSFBM.Sheets[0].Cells[i, 8].ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            this.fpsSFBM.Sheets[0].Cells[i, 8].ForeColor = System.Drawing.Color.Black;
                        }
                        this.fpsSFBM.Sheets[0].Cells[i, 8].Text = Math.Round(seaBM[i]).ToString("0") + "%";

                        if (Math.Round(portBM[i]) >= 100)
                        {
                            this.fpsSFBM.Sheets[0].Cells[i, 9].ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            this.fpsSFBM.Sheets[0].Cells[i, 9].ForeColor = System.Drawing.Color.Black;
                        }
                        this.fpsSFBM.Sheets[0].Cells[i, 9].Text = Math.Round(portBM[i]).ToString("0") + "%";
                        // Rows without a match keep the default vertical alignment.
                        this.fpsSFBM.Sheets[0].Rows[i].VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;

                        // The lists grow in bulkhead order, with one entry per matched bulkhead.
                        // The unsorted and sorted copies start out equal.
                        ListMaxSF.Add(Program.gStability.SFBM[j].SF);
                        ListMaxBM.Add(Program.gStability.SFBM[j].BM);

                        ListMaxSFSort.Add(Program.gStability.SFBM[j].SF);
                        ListMaxBMSort.Add(Program.gStability.SFBM[j].BM);
                        // Index i is stored, not j, so LblFillOut can read the bulkhead's own
                        // frame number.
                        ListMaxIdx.Add(i);
                    }

                }

                // These scale the graph. They only ever grow, starting from 1, and use the
                // positive harbour limits even for bulkheads that have no matching frame.
                if (maxSFvalue < Program.gStability.gBlkHead[i].ShrFHbrPos)
                {
                    maxSFvalue = Program.gStability.gBlkHead[i].ShrFHbrPos;
                }
                if (maxBMvalue < Program.gStability.gBlkHead[i].BmHbrPos)
                {
                    maxBMvalue = Program.gStability.gBlkHead[i].BmHbrPos;
                }

            }

        }

        /// <summary>
        /// The legend is drawn into a form-sized bitmap and then copied unscaled onto the panel.
        /// The panel is split into ten rows: the title is at half a row, and the four samples are
        /// at rows 3, 5, 7 and 9. For example, a 104 px panel gives 10.4 px rows.
        /// </summary>
        private void pnlSFBMLgd_Paint(object sender, PaintEventArgs e)
        {
            // The bitmap is the size of the whole form, which is larger than the panel. The
            // unscaled copy onto the panel's Graphics only shows the part inside the panel.
            Bitmap PicSFBMLgd = new Bitmap(this.Width, this.Height);
            Graphics gr = Graphics.FromImage(PicSFBMLgd);

            // Text is drawn without anti-aliasing and snapped to the pixel grid.
            gr.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            gr.TextContrast = 0;

            System.Drawing.Font fTitle = new Font("Tahoma", 9, FontStyle.Bold);
            Font fText = new Font("Tahoma", 7);
            float rowHgt = pnlSFBMLgd.Height / 10f;

            // The title sits 3 px from the left edge.
            gr.DrawString("Legend", fTitle, Brushes.Black, 3, rowHgt * .5f);

            // The width of "Legend00" in the title font is where every sample line starts, so the
            // lines begin just past the title.
            float lenLegend = gr.MeasureString("Legend00", fTitle).Width;

            // Actual values use solid 1.5 px pens, and allowable values use 1 px dotted pens of
            // the same colour, blue for SF and red for BM.
            Pen penActual = new Pen(Brushes.Blue, 1.5f);
            // The line is raised by half a text height so it lines up with the middle of its
            // label. The label itself is raised by a full text height.
            float row = rowHgt * 3 - gr.MeasureString("A", fText).Height / 2;
            // Each sample runs from lenLegend to 55% of the panel width, and its label starts at
            // 60%. For a 216 px panel, that is up to 118.8 px and from 129.6 px.
            gr.DrawLine(penActual, lenLegend, row, pnlSFBMLgd.Width * .55f, row);

            // With 10.4 px rows, row 3 is at 31.2 px, and the label is raised by the height of "A"
            // in the small font.
            gr.DrawString("Actual SF", fText, Brushes.Blue, pnlSFBMLgd.Width * .6f, rowHgt * 3 - gr.MeasureString("A", fText).Height);

            Pen penAllow = new Pen(Brushes.Blue);
            penAllow.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            row = rowHgt * 5 - gr.MeasureString("A", fText).Height / 2;
            gr.DrawLine(penAllow, lenLegend, row, pnlSFBMLgd.Width * .55f, row);
            gr.DrawString("Allowable SF", fText, Brushes.Blue, pnlSFBMLgd.Width * .6f, rowHgt * 5 - gr.MeasureString("A", fText).Height);

            // Each pen is disposed before its variable is reassigned, and the last two pens are
            // disposed at the end.
            penActual.Dispose();
            penActual = new Pen(Brushes.Red, 1.5f);
            row = rowHgt * 7 - gr.MeasureString("A", fText).Height / 2;
            gr.DrawLine(penActual, lenLegend, row, pnlSFBMLgd.Width * .55f, row);
            gr.DrawString("Actual BM", fText, Brushes.Red, pnlSFBMLgd.Width * .6f, rowHgt * 7 - gr.MeasureString("A", fText).Height);

            penAllow.Dispose();
            penAllow = new Pen(Brushes.Red);
            penAllow.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            row = rowHgt * 9 - gr.MeasureString("A", fText).Height / 2;
            gr.DrawLine(penAllow, lenLegend, row, pnlSFBMLgd.Width * .55f, row);
            gr.DrawString("Allowable BM", fText, Brushes.Red, pnlSFBMLgd.Width * .6f, rowHgt * 9 - gr.MeasureString("A", fText).Height);

            // The bitmap's Graphics is released before the bitmap is drawn onto the panel.
            gr.Dispose();
            e.Graphics.DrawImageUnscaled(PicSFBMLgd, 0, 0);
            PicSFBMLgd.Dispose();
            fTitle.Dispose();
            fText.Dispose();
            penActual.Dispose();
            penAllow.Dispose();
        }

        #endregion

        #region - LblFillOut

        /// <summary>
        /// Shows the largest signed SF and BM, with the bulkhead where each occurs, followed by the
        /// draft, trim and displacement figures.
        /// </summary>
        public void LblFillOut()
        {
            // After a descending sort, element 0 is the largest signed value. The loop does not
            // run when the lists are empty, so index 0 is never read then.
            ListMaxSFSort.Sort();
            // Sort is ascending, so Reverse puts the largest first; for example, SF values -800,
            // 500, 120 become 500, 120, -800.
            ListMaxSFSort.Reverse();
            ListMaxBMSort.Sort();
            ListMaxBMSort.Reverse();

            // ListMaxIdx holds the bulkhead index for each list position. When several bulkheads
            // share the maximum, the last one found sets the label.
            for (int i = 0; i < ListMaxSF.Count; i++)
            {
                // The exact comparison works because both lists hold the same copied values. When
                // the lists are empty, lblMaxSF and lblMaxBM keep whatever text they had.
                if (ListMaxSF[i] == ListMaxSFSort[0])
                {
                    // The value is rounded to 3 decimals and shown with 2, so 1234.5678 shows as
                    // "1234.57"; the frame number is shown as a whole number.
                    lblMaxSF.Text = Math.Round(ListMaxSFSort[0], 3).ToString("0.00") + " at FR No. " +
                        Math.Round((double)Program.gStability.gBlkHead[ListMaxIdx[i]].FmNo, 3).ToString("0");
                }
                if (ListMaxBM[i] == ListMaxBMSort[0])
                {
                    lblMaxBM.Text = Math.Round(ListMaxBMSort[0], 3).ToString("0.00") + " at FR No. " +
                        Math.Round((double)Program.gStability.gBlkHead[ListMaxIdx[i]].FmNo, 3).ToString("0");
                }
            }

            // Trim and drafts are rounded to 2 decimals; displacement is rounded to 1 decimal.
            this.lblTrim.Text = Math.Round(Program.gStability.Disp.Trim, 2).ToString("0.00");
            // DraftAP feeds the aft label and DraftFP the forward label.
            this.lblDrfAft.Text = Math.Round(Program.gStability.Disp.DraftAP, 2).ToString("0.00");
            this.lblDrfFor.Text = Math.Round(Program.gStability.Disp.DraftFP, 2).ToString("0.00");
            this.lblDisp.Text = Math.Round(Program.gStability.Disp.DspWgt, 1).ToString("0.0");

        }
        #endregion

        #region - splitSFBM_SplitterMoved
        private void splitSFBM_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }
        #endregion

        #region - frmSFBM_FormClosed

        private void frmSFBM_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the global reference tells other code that the form is no longer open.
            Program.gFrmSFBM = null;
            // "Windows35" is the key under which this form's size and position are saved. Load
            // uses the same key.
            string forname = "Windows35";
            Program.gFunction.setFormSizeLoc(forname, this.Left, this.Top, this.Width, this.Height);

        }
        #endregion

        #region - frmSFBM_Load

        private void frmSFBM_Load(object sender, EventArgs e)
        {
            // The global reference is set on Load and cleared on close.
            Program.gFrmSFBM = this;
            // The graph must exist before any radio button handler runs, since the handlers call
            // it directly. rbtnNormal is checked before its handler is attached, so that initial
            // check does not call it.
            callPic();
            string forname = "Windows35";
            int xpos = this.Left;
            int ypos = this.Top;
            int width = this.Width;
            int height = this.Height;
            // The current bounds are passed by ref as defaults; getFormSizeLoc can overwrite them
            // with the stored values.
            Program.gFunction.getFormSizeLoc(forname, ref xpos, ref ypos, ref width, ref height);
            // Applying the stored size can raise Resize. Because the graph now exists, SizeChange
            // then also resizes it to match pnlSFBM.
            this.Location = new Point(xpos, ypos);
            this.Size = new Size(width, height);
        }

        /// <summary>
        /// Builds the graph from the scales and percentages that format() has just produced, so it
        /// has to run after format().
        /// </summary>
        private void callPic()
        {
            // Each Load creates a new graph and replaces the global reference, using the scales
            // and GraphMode as they are at that moment.
            Program.gpicSFBM = new picSFBM(maxSFvalue, maxBMvalue, GraphMode);
            Program.gpicSFBM.Size = pnlSFBM.Size;
            // The arguments are in the same order RefreshForm uses: sea SF, port SF, sea BM, port
            // BM.
            Program.gpicSFBM.Stress(seaSF, portSF, seaBM, portBM);
            // Adding the graph to pnlSFBM is what places it in the upper-left area of the form.
            this.pnlSFBM.Controls.Add(Program.gpicSFBM);
        }
        #endregion

        #region - frmSFBM_SplitterMoved

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }
        #endregion

        #region - rbtn_CheckedChanged

        private void rbtnNormal_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being unchecked, so only the newly checked
            // button switches the view. The values 0–3 select Normal, Cargo, Tank and Stress.
            if (rbtnNormal.Checked) Program.gpicSFBM.RadioChange(0);
        }

        private void rbtnCargo_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnCargo.Checked) Program.gpicSFBM.RadioChange(1);
        }

        private void rbtnTank_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTank.Checked) Program.gpicSFBM.RadioChange(2);
        }

        private void rbtnStress_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnStress.Checked) Program.gpicSFBM.RadioChange(3);
        }

        #endregion
    }
}
