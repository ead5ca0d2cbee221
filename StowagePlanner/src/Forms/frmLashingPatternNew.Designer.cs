using StowagePlanner.Controls;
namespace StowagePlanner.Forms
{
    partial class frmLashingPatternNew
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLashingPatternNew));
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.pnlLashing = new System.Windows.Forms.Panel();
            this.pnlcontrol = new System.Windows.Forms.Panel();
            this.btnCalcPcnt = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnPaste = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnGear = new System.Windows.Forms.Button();
            this.btnCalc = new System.Windows.Forms.Button();
            this.btnLG = new System.Windows.Forms.Button();
            this.cboBayNo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tscBay = new System.Windows.Forms.ToolStripComboBox();
            this.tsbBeforeBay = new System.Windows.Forms.ToolStripButton();
            this.tsbNextBay = new System.Windows.Forms.ToolStripButton();
            this.tsbAF = new System.Windows.Forms.ToolStripButton();
            this.tscLashingFA = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tscLashingBridge = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNoLash = new System.Windows.Forms.ToolStripButton();
            this.tsbXLash = new System.Windows.Forms.ToolStripButton();
            this.tsbLeftVLash = new System.Windows.Forms.ToolStripButton();
            this.tsbRightVLash = new System.Windows.Forms.ToolStripButton();
            this.tsbLeftLLash = new System.Windows.Forms.ToolStripButton();
            this.tsbRightLLash = new System.Windows.Forms.ToolStripButton();
            this.tsbLeftTRightBLash = new System.Windows.Forms.ToolStripButton();
            this.tsbLeftBRightTLash = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbLoad = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.fpsLashingCalc = new FarPoint.Win.Spread.FpSpread();
            this.fpsLashingCalc_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.pnlLashing.SuspendLayout();
            this.pnlcontrol.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpsLashingCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsLashingCalc_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLashing
            // 
            this.pnlLashing.BackColor = System.Drawing.Color.White;
            this.pnlLashing.Controls.Add(this.pnlcontrol);
            this.pnlLashing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLashing.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLashing.Location = new System.Drawing.Point(0, 25);
            this.pnlLashing.Name = "pnlLashing";
            this.pnlLashing.Size = new System.Drawing.Size(639, 369);
            this.pnlLashing.TabIndex = 2;
            this.pnlLashing.Resize += new System.EventHandler(this.pnlLashing_Resize);
            // 
            // pnlcontrol
            // 
            this.pnlcontrol.BackColor = System.Drawing.Color.Transparent;
            this.pnlcontrol.Controls.Add(this.btnCalcPcnt);
            this.pnlcontrol.Controls.Add(this.groupBox2);
            this.pnlcontrol.Controls.Add(this.btnSave);
            this.pnlcontrol.Controls.Add(this.btnLoad);
            this.pnlcontrol.Controls.Add(this.btnPaste);
            this.pnlcontrol.Controls.Add(this.btnCopy);
            this.pnlcontrol.Controls.Add(this.btnGear);
            this.pnlcontrol.Controls.Add(this.btnCalc);
            this.pnlcontrol.Controls.Add(this.btnLG);
            this.pnlcontrol.Controls.Add(this.cboBayNo);
            this.pnlcontrol.Controls.Add(this.label1);
            this.pnlcontrol.Location = new System.Drawing.Point(3, 322);
            this.pnlcontrol.Name = "pnlcontrol";
            this.pnlcontrol.Size = new System.Drawing.Size(132, 380);
            this.pnlcontrol.TabIndex = 2;
            this.pnlcontrol.Visible = false;
            // 
            // btnCalcPcnt
            // 
            this.btnCalcPcnt.Location = new System.Drawing.Point(7, 186);
            this.btnCalcPcnt.Name = "btnCalcPcnt";
            this.btnCalcPcnt.Size = new System.Drawing.Size(114, 21);
            this.btnCalcPcnt.TabIndex = 20;
            this.btnCalcPcnt.Text = "Calculation(%)";
            this.btnCalcPcnt.UseVisualStyleBackColor = true;
            this.btnCalcPcnt.Click += new System.EventHandler(this.btnCalcPcnt_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn7);
            this.groupBox2.Controls.Add(this.btn5);
            this.groupBox2.Controls.Add(this.btn6);
            this.groupBox2.Controls.Add(this.btn4);
            this.groupBox2.Controls.Add(this.btn3);
            this.groupBox2.Controls.Add(this.btn1);
            this.groupBox2.Controls.Add(this.btn2);
            this.groupBox2.Controls.Add(this.btn0);
            this.groupBox2.Location = new System.Drawing.Point(3, 297);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(123, 77);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Type";
            // 
            // btn7
            // 
            this.btn7.Location = new System.Drawing.Point(89, 45);
            this.btn7.Margin = new System.Windows.Forms.Padding(0);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(28, 21);
            this.btn7.TabIndex = 26;
            this.btn7.Text = "／";
            this.btn7.UseVisualStyleBackColor = true;
            this.btn7.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btn5
            // 
            this.btn5.Location = new System.Drawing.Point(34, 45);
            this.btn5.Margin = new System.Windows.Forms.Padding(0);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(28, 21);
            this.btn5.TabIndex = 25;
            this.btn5.Text = "|";
            this.btn5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn5.UseVisualStyleBackColor = true;
            this.btn5.Click += new System.EventHandler(this.btn5_Click);
            // 
            // btn6
            // 
            this.btn6.Location = new System.Drawing.Point(62, 45);
            this.btn6.Margin = new System.Windows.Forms.Padding(0);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(28, 21);
            this.btn6.TabIndex = 24;
            this.btn6.Text = "＼";
            this.btn6.UseVisualStyleBackColor = true;
            this.btn6.Click += new System.EventHandler(this.btn6_Click);
            // 
            // btn4
            // 
            this.btn4.Location = new System.Drawing.Point(7, 45);
            this.btn4.Margin = new System.Windows.Forms.Padding(0);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(28, 21);
            this.btn4.TabIndex = 23;
            this.btn4.Text = "|";
            this.btn4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn4.UseVisualStyleBackColor = true;
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(88, 18);
            this.btn3.Margin = new System.Windows.Forms.Padding(0);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(28, 21);
            this.btn3.TabIndex = 22;
            this.btn3.Text = "┛";
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.Transparent;
            this.btn1.Location = new System.Drawing.Point(33, 18);
            this.btn1.Margin = new System.Windows.Forms.Padding(0);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(28, 21);
            this.btn1.TabIndex = 21;
            this.btn1.Text = "X";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(61, 18);
            this.btn2.Margin = new System.Windows.Forms.Padding(0);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(28, 21);
            this.btn2.TabIndex = 20;
            this.btn2.Text = "┗";
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn0
            // 
            this.btn0.BackColor = System.Drawing.Color.Gold;
            this.btn0.ForeColor = System.Drawing.Color.Black;
            this.btn0.Location = new System.Drawing.Point(6, 18);
            this.btn0.Margin = new System.Windows.Forms.Padding(0);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(28, 21);
            this.btn0.TabIndex = 19;
            this.btn0.UseVisualStyleBackColor = false;
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(66, 272);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(55, 21);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(7, 272);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(57, 21);
            this.btnLoad.TabIndex = 9;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnPaste
            // 
            this.btnPaste.Location = new System.Drawing.Point(66, 251);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(55, 21);
            this.btnPaste.TabIndex = 8;
            this.btnPaste.Text = "Paste";
            this.btnPaste.UseVisualStyleBackColor = true;
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(7, 251);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(57, 21);
            this.btnCopy.TabIndex = 7;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnGear
            // 
            this.btnGear.Location = new System.Drawing.Point(7, 230);
            this.btnGear.Name = "btnGear";
            this.btnGear.Size = new System.Drawing.Size(114, 21);
            this.btnGear.TabIndex = 6;
            this.btnGear.Text = "Lashing Gear";
            this.btnGear.UseVisualStyleBackColor = true;
            this.btnGear.Click += new System.EventHandler(this.btnGear_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.Location = new System.Drawing.Point(7, 163);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(114, 21);
            this.btnCalc.TabIndex = 5;
            this.btnCalc.Text = "Calculation";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // btnLG
            // 
            this.btnLG.Location = new System.Drawing.Point(7, 209);
            this.btnLG.Name = "btnLG";
            this.btnLG.Size = new System.Drawing.Size(114, 21);
            this.btnLG.TabIndex = 4;
            this.btnLG.Text = "Graph";
            this.btnLG.UseVisualStyleBackColor = true;
            this.btnLG.Click += new System.EventHandler(this.btnLG_Click);
            // 
            // cboBayNo
            // 
            this.cboBayNo.FormattingEnabled = true;
            this.cboBayNo.Location = new System.Drawing.Point(7, 31);
            this.cboBayNo.Name = "cboBayNo";
            this.cboBayNo.Size = new System.Drawing.Size(71, 21);
            this.cboBayNo.TabIndex = 1;
            this.cboBayNo.SelectedIndexChanged += new System.EventHandler(this.cboBayNo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bay No.";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.tscBay,
            this.tsbBeforeBay,
            this.tsbNextBay,
            this.tsbAF,
            this.tscLashingFA,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.tscLashingBridge,
            this.toolStripSeparator2,
            this.tsbNoLash,
            this.tsbXLash,
            this.tsbLeftVLash,
            this.tsbRightVLash,
            this.tsbLeftLLash,
            this.tsbRightLLash,
            this.tsbLeftTRightBLash,
            this.tsbLeftBRightTLash,
            this.toolStripSeparator3,
            this.tsbSave,
            this.tsbLoad,
            this.btnPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(639, 25);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(26, 22);
            this.toolStripLabel2.Text = "Bay";
            // 
            // tscBay
            // 
            this.tscBay.AutoSize = false;
            this.tscBay.DropDownWidth = 30;
            this.tscBay.Name = "tscBay";
            this.tscBay.Size = new System.Drawing.Size(40, 23);
            this.tscBay.SelectedIndexChanged += new System.EventHandler(this.tscBay_SelectedIndexChanged);
            // 
            // tsbBeforeBay
            // 
            this.tsbBeforeBay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbBeforeBay.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsbBeforeBay.Image = ((System.Drawing.Image)(resources.GetObject("tsbBeforeBay.Image")));
            this.tsbBeforeBay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBeforeBay.Name = "tsbBeforeBay";
            this.tsbBeforeBay.Size = new System.Drawing.Size(23, 22);
            this.tsbBeforeBay.Text = "<";
            this.tsbBeforeBay.Click += new System.EventHandler(this.tsbBeforeBay_Click);
            // 
            // tsbNextBay
            // 
            this.tsbNextBay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNextBay.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsbNextBay.Image = ((System.Drawing.Image)(resources.GetObject("tsbNextBay.Image")));
            this.tsbNextBay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNextBay.Name = "tsbNextBay";
            this.tsbNextBay.Size = new System.Drawing.Size(23, 22);
            this.tsbNextBay.Text = ">";
            this.tsbNextBay.Click += new System.EventHandler(this.tsbNextBay_Click);
            // 
            // tsbAF
            // 
            this.tsbAF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAF.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsbAF.ForeColor = System.Drawing.Color.Transparent;
            this.tsbAF.Image = global::StowagePlanner.Properties.Resources.Lash_F;
            this.tsbAF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAF.Name = "tsbAF";
            this.tsbAF.Size = new System.Drawing.Size(23, 22);
            this.tsbAF.Tag = "";
            this.tsbAF.Text = "F";
            this.tsbAF.Click += new System.EventHandler(this.tsbAF_Click);
            // 
            // tscLashingFA
            // 
            this.tscLashingFA.AutoSize = false;
            this.tscLashingFA.DropDownWidth = 30;
            this.tscLashingFA.Items.AddRange(new object[] {
            "A",
            "F"});
            this.tscLashingFA.Name = "tscLashingFA";
            this.tscLashingFA.Size = new System.Drawing.Size(30, 23);
            this.tscLashingFA.Text = "A";
            this.tscLashingFA.Visible = false;
            this.tscLashingFA.SelectedIndexChanged += new System.EventHandler(this.tscLashingFA_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel1.Text = "Bridge";
            // 
            // tscLashingBridge
            // 
            this.tscLashingBridge.Items.AddRange(new object[] {
            "None",
            "1st Tier",
            "2nd Tier",
            "3nd Tier"});
            this.tscLashingBridge.Name = "tscLashingBridge";
            this.tscLashingBridge.Size = new System.Drawing.Size(75, 25);
            this.tscLashingBridge.Text = "None";
            this.tscLashingBridge.SelectedIndexChanged += new System.EventHandler(this.tscLashingBridge_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbNoLash
            // 
            this.tsbNoLash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNoLash.Image = global::StowagePlanner.Properties.Resources.Lash_No;
            this.tsbNoLash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNoLash.Name = "tsbNoLash";
            this.tsbNoLash.Size = new System.Drawing.Size(23, 22);
            this.tsbNoLash.Click += new System.EventHandler(this.tsbNoLash_Click);
            // 
            // tsbXLash
            // 
            this.tsbXLash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbXLash.Image = global::StowagePlanner.Properties.Resources.Lash_X;
            this.tsbXLash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXLash.Name = "tsbXLash";
            this.tsbXLash.Size = new System.Drawing.Size(23, 22);
            this.tsbXLash.Text = "X";
            this.tsbXLash.Click += new System.EventHandler(this.tsbXLash_Click);
            // 
            // tsbLeftVLash
            // 
            this.tsbLeftVLash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLeftVLash.Image = global::StowagePlanner.Properties.Resources.Lash_LeftV;
            this.tsbLeftVLash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLeftVLash.Name = "tsbLeftVLash";
            this.tsbLeftVLash.Size = new System.Drawing.Size(23, 22);
            this.tsbLeftVLash.Text = "└";
            this.tsbLeftVLash.Click += new System.EventHandler(this.tsbLeftVLash_Click);
            // 
            // tsbRightVLash
            // 
            this.tsbRightVLash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRightVLash.Image = global::StowagePlanner.Properties.Resources.Lash_RightV;
            this.tsbRightVLash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRightVLash.Name = "tsbRightVLash";
            this.tsbRightVLash.Size = new System.Drawing.Size(23, 22);
            this.tsbRightVLash.Text = "┘";
            this.tsbRightVLash.Click += new System.EventHandler(this.tsbRightVLash_Click);
            // 
            // tsbLeftLLash
            // 
            this.tsbLeftLLash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLeftLLash.Image = global::StowagePlanner.Properties.Resources.Lash_LeftL;
            this.tsbLeftLLash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLeftLLash.Name = "tsbLeftLLash";
            this.tsbLeftLLash.Size = new System.Drawing.Size(23, 22);
            this.tsbLeftLLash.Text = "l";
            this.tsbLeftLLash.Click += new System.EventHandler(this.tsbLeftLLash_Click);
            // 
            // tsbRightLLash
            // 
            this.tsbRightLLash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRightLLash.Image = global::StowagePlanner.Properties.Resources.Lash_RightL;
            this.tsbRightLLash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRightLLash.Name = "tsbRightLLash";
            this.tsbRightLLash.Size = new System.Drawing.Size(23, 22);
            this.tsbRightLLash.Text = " l";
            this.tsbRightLLash.Click += new System.EventHandler(this.tsbRightLLash_Click);
            // 
            // tsbLeftTRightBLash
            // 
            this.tsbLeftTRightBLash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLeftTRightBLash.Image = global::StowagePlanner.Properties.Resources.Lash_LeftTopRightBottom;
            this.tsbLeftTRightBLash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLeftTRightBLash.Name = "tsbLeftTRightBLash";
            this.tsbLeftTRightBLash.Size = new System.Drawing.Size(23, 22);
            this.tsbLeftTRightBLash.Text = "ㄷ";
            this.tsbLeftTRightBLash.Click += new System.EventHandler(this.tsbLeftTRightBLash_Click);
            // 
            // tsbLeftBRightTLash
            // 
            this.tsbLeftBRightTLash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLeftBRightTLash.Image = global::StowagePlanner.Properties.Resources.Lash_LeftBottomRightTop;
            this.tsbLeftBRightTLash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLeftBRightTLash.Name = "tsbLeftBRightTLash";
            this.tsbLeftBRightTLash.Size = new System.Drawing.Size(23, 22);
            this.tsbLeftBRightTLash.Text = "X";
            this.tsbLeftBRightTLash.Click += new System.EventHandler(this.tsbLeftBRightTLash_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = global::StowagePlanner.Properties.Resources.Standard_04;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(23, 22);
            this.tsbSave.Text = "Save Lashing";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbLoad
            // 
            this.tsbLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLoad.Image = global::StowagePlanner.Properties.Resources.Standard_03;
            this.tsbLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoad.Name = "tsbLoad";
            this.tsbLoad.Size = new System.Drawing.Size(23, 22);
            this.tsbLoad.Text = "Load Lashing";
            this.tsbLoad.Click += new System.EventHandler(this.tsbLoad_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::StowagePlanner.Properties.Resources.Standard_14;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // fpsLashingCalc
            // 
            this.fpsLashingCalc.AccessibleDescription = "fpsLashingCalc, Sheet1, Row 0, Column 0, ";
            this.fpsLashingCalc.BackColor = System.Drawing.SystemColors.Control;
            this.fpsLashingCalc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fpsLashingCalc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fpsLashingCalc.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpsLashingCalc.Location = new System.Drawing.Point(0, 394);
            this.fpsLashingCalc.Name = "fpsLashingCalc";
            this.fpsLashingCalc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsLashingCalc.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsLashingCalc_Sheet1});
            this.fpsLashingCalc.Size = new System.Drawing.Size(639, 270);
            this.fpsLashingCalc.TabIndex = 2;
            this.fpsLashingCalc.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // fpsLashingCalc_Sheet1
            // 
            this.fpsLashingCalc_Sheet1.Reset();
            this.fpsLashingCalc_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpsLashingCalc_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsLashingCalc_Sheet1.DefaultStyle.CellType = textCellType1;
            this.fpsLashingCalc_Sheet1.DefaultStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fpsLashingCalc_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpsLashingCalc_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.fpsLashingCalc_Sheet1.DefaultStyle.Renderer = textCellType1;
            this.fpsLashingCalc_Sheet1.RowHeader.Columns.Default.Resizable = false;
            // Return to normal reference style
            this.fpsLashingCalc_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // frmLashingPatternNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(639, 664);
            this.Controls.Add(this.pnlLashing);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fpsLashingCalc);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmLashingPatternNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Lashing Pattern";
            this.Load += new System.EventHandler(this.frmLashingPattern_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLashingPattern_FormClosed);
            this.Resize += new System.EventHandler(this.frmLashingPattern_Resize);
            this.pnlLashing.ResumeLayout(false);
            this.pnlcontrol.ResumeLayout(false);
            this.pnlcontrol.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpsLashingCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpsLashingCalc_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Collections.Generic.List<int> ListRows = new System.Collections.Generic.List<int>();
        private System.Windows.Forms.Panel pnlLashing;
        private System.Windows.Forms.Panel pnlcontrol;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cboBayNo;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.Button btnLG;
        private System.Windows.Forms.Button btnGear;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnPaste;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn0;
        private System.Windows.Forms.Button btnCalcPcnt;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbNoLash;
        private System.Windows.Forms.ToolStripButton tsbRightLLash;
        private FarPoint.Win.Spread.FpSpread fpsLashingCalc;
        private FarPoint.Win.Spread.SheetView fpsLashingCalc_Sheet1;
        private System.Windows.Forms.ToolStripButton tsbXLash;
        private System.Windows.Forms.ToolStripButton tsbLeftVLash;
        private System.Windows.Forms.ToolStripButton tsbRightVLash;
        private System.Windows.Forms.ToolStripButton tsbLeftLLash;
        private System.Windows.Forms.ToolStripButton tsbLeftTRightBLash;
        private System.Windows.Forms.ToolStripButton tsbLeftBRightTLash;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripComboBox tscBay;
        public System.Windows.Forms.ToolStripComboBox tscLashingFA;
        public System.Windows.Forms.ToolStripComboBox tscLashingBridge;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbLoad;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton tsbBeforeBay;
        private System.Windows.Forms.ToolStripButton tsbNextBay;
        public System.Windows.Forms.ToolStripButton tsbAF;
    }
}
