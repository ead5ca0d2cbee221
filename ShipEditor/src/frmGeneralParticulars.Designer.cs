namespace ShipEditor
{
    partial class frmGeneralParticulars
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grbUnchnInfo = new System.Windows.Forms.GroupBox();
            this.lblMaxHTier = new System.Windows.Forms.TextBox();
            this.lblMaxDTier = new System.Windows.Forms.TextBox();
            this.lblMaxHRow = new System.Windows.Forms.TextBox();
            this.lblMaxDRow = new System.Windows.Forms.TextBox();
            this.lblVslCode = new System.Windows.Forms.TextBox();
            this.lblVslName = new System.Windows.Forms.TextBox();
            this.lblMaxHT = new System.Windows.Forms.Label();
            this.lblMaxDT = new System.Windows.Forms.Label();
            this.lblmaxHR = new System.Windows.Forms.Label();
            this.lblMaxDR = new System.Windows.Forms.Label();
            this.lblVslN = new System.Windows.Forms.Label();
            this.lblVslC = new System.Windows.Forms.Label();
            this.grbStrucInfo = new System.Windows.Forms.GroupBox();
            this.txtAk = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMDraft = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMDispace = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIdxBeforBrg = new System.Windows.Forms.TextBox();
            this.lblIdxBeforBrg = new System.Windows.Forms.Label();
            this.txtAntHgt = new System.Windows.Forms.TextBox();
            this.lblAntHgt = new System.Windows.Forms.Label();
            this.txtDepth = new System.Windows.Forms.TextBox();
            this.lblDepth = new System.Windows.Forms.Label();
            this.txtLBP = new System.Windows.Forms.TextBox();
            this.lblLBP = new System.Windows.Forms.Label();
            this.txtTopTierHgt = new System.Windows.Forms.TextBox();
            this.lblTopTHgt = new System.Windows.Forms.Label();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.lblWidth = new System.Windows.Forms.Label();
            this.txtLOA = new System.Windows.Forms.TextBox();
            this.lblLOA = new System.Windows.Forms.Label();
            this.txtLloyd = new System.Windows.Forms.TextBox();
            this.lblLloyd = new System.Windows.Forms.Label();
            this.txtInmar = new System.Windows.Forms.TextBox();
            this.lblInmar = new System.Windows.Forms.Label();
            this.txtCallSign = new System.Windows.Forms.TextBox();
            this.lblCallSign = new System.Windows.Forms.Label();
            this.frmGeneralParticulars_Fill_Panel = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDrfFore = new System.Windows.Forms.TextBox();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDrfMid = new System.Windows.Forms.TextBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDrfAft = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtProtoAP = new System.Windows.Forms.TextBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtfProDp = new System.Windows.Forms.TextBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtfProHgt = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCTCG = new System.Windows.Forms.TextBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLsTCG = new System.Windows.Forms.TextBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCVCG = new System.Windows.Forms.TextBox();
            this.txtCLCG = new System.Windows.Forms.TextBox();
            this.txtCWgt = new System.Windows.Forms.TextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLsVCG = new System.Windows.Forms.TextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLsLCG = new System.Windows.Forms.TextBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLsWgt = new System.Windows.Forms.TextBox();
            this.grbUnchnInfo.SuspendLayout();
            this.grbStrucInfo.SuspendLayout();
            this.frmGeneralParticulars_Fill_Panel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbUnchnInfo
            // 
            this.grbUnchnInfo.Controls.Add(this.lblMaxHTier);
            this.grbUnchnInfo.Controls.Add(this.lblMaxDTier);
            this.grbUnchnInfo.Controls.Add(this.lblMaxHRow);
            this.grbUnchnInfo.Controls.Add(this.lblMaxDRow);
            this.grbUnchnInfo.Controls.Add(this.lblVslCode);
            this.grbUnchnInfo.Controls.Add(this.lblVslName);
            this.grbUnchnInfo.Controls.Add(this.lblMaxHT);
            this.grbUnchnInfo.Controls.Add(this.lblMaxDT);
            this.grbUnchnInfo.Controls.Add(this.lblmaxHR);
            this.grbUnchnInfo.Controls.Add(this.lblMaxDR);
            this.grbUnchnInfo.Controls.Add(this.lblVslN);
            this.grbUnchnInfo.Controls.Add(this.lblVslC);
            this.grbUnchnInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbUnchnInfo.Location = new System.Drawing.Point(9, 7);
            this.grbUnchnInfo.Name = "grbUnchnInfo";
            this.grbUnchnInfo.Size = new System.Drawing.Size(563, 69);
            this.grbUnchnInfo.TabIndex = 0;
            this.grbUnchnInfo.TabStop = false;
            this.grbUnchnInfo.Text = "Unchangeable Information";
            // 
            // lblMaxHTier
            // 
            this.lblMaxHTier.Location = new System.Drawing.Point(467, 44);
            this.lblMaxHTier.Name = "lblMaxHTier";
            this.lblMaxHTier.ReadOnly = true;
            this.lblMaxHTier.Size = new System.Drawing.Size(67, 21);
            this.lblMaxHTier.TabIndex = 45;
            // 
            // lblMaxDTier
            // 
            this.lblMaxDTier.Location = new System.Drawing.Point(467, 20);
            this.lblMaxDTier.Name = "lblMaxDTier";
            this.lblMaxDTier.ReadOnly = true;
            this.lblMaxDTier.Size = new System.Drawing.Size(67, 21);
            this.lblMaxDTier.TabIndex = 44;
            // 
            // lblMaxHRow
            // 
            this.lblMaxHRow.Location = new System.Drawing.Point(306, 44);
            this.lblMaxHRow.Name = "lblMaxHRow";
            this.lblMaxHRow.ReadOnly = true;
            this.lblMaxHRow.Size = new System.Drawing.Size(67, 21);
            this.lblMaxHRow.TabIndex = 43;
            // 
            // lblMaxDRow
            // 
            this.lblMaxDRow.Location = new System.Drawing.Point(306, 20);
            this.lblMaxDRow.Name = "lblMaxDRow";
            this.lblMaxDRow.ReadOnly = true;
            this.lblMaxDRow.Size = new System.Drawing.Size(67, 21);
            this.lblMaxDRow.TabIndex = 42;
            // 
            // lblVslCode
            // 
            this.lblVslCode.Location = new System.Drawing.Point(86, 19);
            this.lblVslCode.Name = "lblVslCode";
            this.lblVslCode.ReadOnly = true;
            this.lblVslCode.Size = new System.Drawing.Size(120, 21);
            this.lblVslCode.TabIndex = 41;
            // 
            // lblVslName
            // 
            this.lblVslName.Location = new System.Drawing.Point(86, 44);
            this.lblVslName.Name = "lblVslName";
            this.lblVslName.ReadOnly = true;
            this.lblVslName.Size = new System.Drawing.Size(120, 21);
            this.lblVslName.TabIndex = 40;
            // 
            // lblMaxHT
            // 
            this.lblMaxHT.AutoSize = true;
            this.lblMaxHT.ForeColor = System.Drawing.Color.Brown;
            this.lblMaxHT.Location = new System.Drawing.Point(381, 47);
            this.lblMaxHT.Name = "lblMaxHT";
            this.lblMaxHT.Size = new System.Drawing.Size(84, 13);
            this.lblMaxHT.TabIndex = 10;
            this.lblMaxHT.Text = "Max Hold Tiers :";
            // 
            // lblMaxDT
            // 
            this.lblMaxDT.AutoSize = true;
            this.lblMaxDT.ForeColor = System.Drawing.Color.Brown;
            this.lblMaxDT.Location = new System.Drawing.Point(379, 22);
            this.lblMaxDT.Name = "lblMaxDT";
            this.lblMaxDT.Size = new System.Drawing.Size(86, 13);
            this.lblMaxDT.TabIndex = 8;
            this.lblMaxDT.Text = "Max Deck Tiers :";
            // 
            // lblmaxHR
            // 
            this.lblmaxHR.AutoSize = true;
            this.lblmaxHR.ForeColor = System.Drawing.Color.Brown;
            this.lblmaxHR.Location = new System.Drawing.Point(220, 47);
            this.lblmaxHR.Name = "lblmaxHR";
            this.lblmaxHR.Size = new System.Drawing.Size(87, 13);
            this.lblmaxHR.TabIndex = 6;
            this.lblmaxHR.Text = "Max Hold Rows :";
            // 
            // lblMaxDR
            // 
            this.lblMaxDR.AutoSize = true;
            this.lblMaxDR.ForeColor = System.Drawing.Color.Brown;
            this.lblMaxDR.Location = new System.Drawing.Point(218, 22);
            this.lblMaxDR.Name = "lblMaxDR";
            this.lblMaxDR.Size = new System.Drawing.Size(89, 13);
            this.lblMaxDR.TabIndex = 4;
            this.lblMaxDR.Text = "Max Deck Rows :";
            // 
            // lblVslN
            // 
            this.lblVslN.AutoSize = true;
            this.lblVslN.ForeColor = System.Drawing.Color.Brown;
            this.lblVslN.Location = new System.Drawing.Point(11, 46);
            this.lblVslN.Name = "lblVslN";
            this.lblVslN.Size = new System.Drawing.Size(74, 13);
            this.lblVslN.TabIndex = 2;
            this.lblVslN.Text = "Vessel Name :";
            // 
            // lblVslC
            // 
            this.lblVslC.AutoSize = true;
            this.lblVslC.ForeColor = System.Drawing.Color.Brown;
            this.lblVslC.Location = new System.Drawing.Point(13, 21);
            this.lblVslC.Name = "lblVslC";
            this.lblVslC.Size = new System.Drawing.Size(72, 13);
            this.lblVslC.TabIndex = 0;
            this.lblVslC.Text = "Vessel Code :";
            // 
            // grbStrucInfo
            // 
            this.grbStrucInfo.Controls.Add(this.txtAk);
            this.grbStrucInfo.Controls.Add(this.label4);
            this.grbStrucInfo.Controls.Add(this.txtMDraft);
            this.grbStrucInfo.Controls.Add(this.label3);
            this.grbStrucInfo.Controls.Add(this.txtMDispace);
            this.grbStrucInfo.Controls.Add(this.label1);
            this.grbStrucInfo.Controls.Add(this.label2);
            this.grbStrucInfo.Controls.Add(this.txtIdxBeforBrg);
            this.grbStrucInfo.Controls.Add(this.lblIdxBeforBrg);
            this.grbStrucInfo.Controls.Add(this.txtAntHgt);
            this.grbStrucInfo.Controls.Add(this.lblAntHgt);
            this.grbStrucInfo.Controls.Add(this.txtDepth);
            this.grbStrucInfo.Controls.Add(this.lblDepth);
            this.grbStrucInfo.Controls.Add(this.txtLBP);
            this.grbStrucInfo.Controls.Add(this.lblLBP);
            this.grbStrucInfo.Controls.Add(this.txtTopTierHgt);
            this.grbStrucInfo.Controls.Add(this.lblTopTHgt);
            this.grbStrucInfo.Controls.Add(this.txtWidth);
            this.grbStrucInfo.Controls.Add(this.lblWidth);
            this.grbStrucInfo.Controls.Add(this.txtLOA);
            this.grbStrucInfo.Controls.Add(this.lblLOA);
            this.grbStrucInfo.Controls.Add(this.txtLloyd);
            this.grbStrucInfo.Controls.Add(this.lblLloyd);
            this.grbStrucInfo.Controls.Add(this.txtInmar);
            this.grbStrucInfo.Controls.Add(this.lblInmar);
            this.grbStrucInfo.Controls.Add(this.txtCallSign);
            this.grbStrucInfo.Controls.Add(this.lblCallSign);
            this.grbStrucInfo.Location = new System.Drawing.Point(9, 81);
            this.grbStrucInfo.Name = "grbStrucInfo";
            this.grbStrucInfo.Size = new System.Drawing.Size(563, 184);
            this.grbStrucInfo.TabIndex = 1;
            this.grbStrucInfo.TabStop = false;
            this.grbStrucInfo.Text = "Structure Information";
            // 
            // txtAk
            // 
            this.txtAk.Location = new System.Drawing.Point(350, 108);
            this.txtAk.Name = "txtAk";
            this.txtAk.Size = new System.Drawing.Size(60, 21);
            this.txtAk.TabIndex = 39;
            this.txtAk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAk.TextChanged += new System.EventHandler(this.txtAk_TextChanged);
            this.txtAk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAk_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(321, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "Ak :";
            // 
            // txtMDraft
            // 
            this.txtMDraft.Location = new System.Drawing.Point(222, 156);
            this.txtMDraft.Name = "txtMDraft";
            this.txtMDraft.Size = new System.Drawing.Size(60, 21);
            this.txtMDraft.TabIndex = 37;
            this.txtMDraft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMDraft.TextChanged += new System.EventHandler(this.txtMDraft_TextChanged);
            this.txtMDraft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMDraft_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(89, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "Maximum Draft Value(m) :";
            // 
            // txtMDispace
            // 
            this.txtMDispace.Location = new System.Drawing.Point(222, 132);
            this.txtMDispace.Name = "txtMDispace";
            this.txtMDispace.Size = new System.Drawing.Size(60, 21);
            this.txtMDispace.TabIndex = 35;
            this.txtMDispace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMDispace.TextChanged += new System.EventHandler(this.txtMDispace_TextChanged);
            this.txtMDispace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMDispace_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Maximun Displacement Value(KT) :";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(15, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(531, 3);
            this.label2.TabIndex = 33;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtIdxBeforBrg
            // 
            this.txtIdxBeforBrg.Location = new System.Drawing.Point(222, 108);
            this.txtIdxBeforBrg.Name = "txtIdxBeforBrg";
            this.txtIdxBeforBrg.Size = new System.Drawing.Size(60, 21);
            this.txtIdxBeforBrg.TabIndex = 25;
            this.txtIdxBeforBrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdxBeforBrg.TextChanged += new System.EventHandler(this.txtIdxBeforBrg_TextChanged);
            this.txtIdxBeforBrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIdxBeforBrg_KeyPress);
            // 
            // lblIdxBeforBrg
            // 
            this.lblIdxBeforBrg.AutoSize = true;
            this.lblIdxBeforBrg.Location = new System.Drawing.Point(9, 111);
            this.lblIdxBeforBrg.Name = "lblIdxBeforBrg";
            this.lblIdxBeforBrg.Size = new System.Drawing.Size(211, 13);
            this.lblIdxBeforBrg.TabIndex = 24;
            this.lblIdxBeforBrg.Text = "Index of the Hatch located before Bridge :";
            // 
            // txtAntHgt
            // 
            this.txtAntHgt.Location = new System.Drawing.Point(486, 70);
            this.txtAntHgt.Name = "txtAntHgt";
            this.txtAntHgt.Size = new System.Drawing.Size(60, 21);
            this.txtAntHgt.TabIndex = 23;
            this.txtAntHgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAntHgt.TextChanged += new System.EventHandler(this.txtAntHgt_TextChanged);
            this.txtAntHgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAntHgt_KeyPress);
            // 
            // lblAntHgt
            // 
            this.lblAntHgt.AutoSize = true;
            this.lblAntHgt.Location = new System.Drawing.Point(397, 72);
            this.lblAntHgt.Name = "lblAntHgt";
            this.lblAntHgt.Size = new System.Drawing.Size(89, 13);
            this.lblAntHgt.TabIndex = 22;
            this.lblAntHgt.Text = "Antenna Height :";
            // 
            // txtDepth
            // 
            this.txtDepth.Location = new System.Drawing.Point(486, 45);
            this.txtDepth.Name = "txtDepth";
            this.txtDepth.Size = new System.Drawing.Size(60, 21);
            this.txtDepth.TabIndex = 21;
            this.txtDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDepth.TextChanged += new System.EventHandler(this.txtDepth_TextChanged);
            this.txtDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDepth_KeyPress);
            // 
            // lblDepth
            // 
            this.lblDepth.AutoSize = true;
            this.lblDepth.Location = new System.Drawing.Point(443, 48);
            this.lblDepth.Name = "lblDepth";
            this.lblDepth.Size = new System.Drawing.Size(43, 13);
            this.lblDepth.TabIndex = 20;
            this.lblDepth.Text = "Depth :";
            // 
            // txtLBP
            // 
            this.txtLBP.Location = new System.Drawing.Point(486, 20);
            this.txtLBP.Name = "txtLBP";
            this.txtLBP.Size = new System.Drawing.Size(60, 21);
            this.txtLBP.TabIndex = 19;
            this.txtLBP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLBP.TextChanged += new System.EventHandler(this.txtLBP_TextChanged);
            this.txtLBP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLBP_KeyPress);
            // 
            // lblLBP
            // 
            this.lblLBP.AutoSize = true;
            this.lblLBP.Location = new System.Drawing.Point(447, 22);
            this.lblLBP.Name = "lblLBP";
            this.lblLBP.Size = new System.Drawing.Size(39, 13);
            this.lblLBP.TabIndex = 18;
            this.lblLBP.Text = "L.B.P :";
            // 
            // txtTopTierHgt
            // 
            this.txtTopTierHgt.Location = new System.Drawing.Point(305, 71);
            this.txtTopTierHgt.Name = "txtTopTierHgt";
            this.txtTopTierHgt.Size = new System.Drawing.Size(60, 21);
            this.txtTopTierHgt.TabIndex = 17;
            this.txtTopTierHgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTopTierHgt.TextChanged += new System.EventHandler(this.txtTopTierHgt_TextChanged);
            this.txtTopTierHgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTopTierHgt_KeyPress);
            // 
            // lblTopTHgt
            // 
            this.lblTopTHgt.AutoSize = true;
            this.lblTopTHgt.Location = new System.Drawing.Point(216, 74);
            this.lblTopTHgt.Name = "lblTopTHgt";
            this.lblTopTHgt.Size = new System.Drawing.Size(87, 13);
            this.lblTopTHgt.TabIndex = 16;
            this.lblTopTHgt.Text = "Top Tier Height :";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(305, 46);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(60, 21);
            this.txtWidth.TabIndex = 15;
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidth.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            this.txtWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWidth_KeyPress);
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(261, 48);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(42, 13);
            this.lblWidth.TabIndex = 14;
            this.lblWidth.Text = "Width :";
            // 
            // txtLOA
            // 
            this.txtLOA.Location = new System.Drawing.Point(305, 21);
            this.txtLOA.Name = "txtLOA";
            this.txtLOA.Size = new System.Drawing.Size(60, 21);
            this.txtLOA.TabIndex = 13;
            this.txtLOA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLOA.TextChanged += new System.EventHandler(this.txtLOA_TextChanged);
            this.txtLOA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLOA_KeyPress);
            // 
            // lblLOA
            // 
            this.lblLOA.AutoSize = true;
            this.lblLOA.Location = new System.Drawing.Point(261, 22);
            this.lblLOA.Name = "lblLOA";
            this.lblLOA.Size = new System.Drawing.Size(42, 13);
            this.lblLOA.TabIndex = 12;
            this.lblLOA.Text = "L.O.A :";
            // 
            // txtLloyd
            // 
            this.txtLloyd.Location = new System.Drawing.Point(91, 72);
            this.txtLloyd.Name = "txtLloyd";
            this.txtLloyd.Size = new System.Drawing.Size(103, 21);
            this.txtLloyd.TabIndex = 11;
            this.txtLloyd.TextChanged += new System.EventHandler(this.txtLloyd_TextChanged);
            // 
            // lblLloyd
            // 
            this.lblLloyd.AutoSize = true;
            this.lblLloyd.Location = new System.Drawing.Point(15, 74);
            this.lblLloyd.Name = "lblLloyd";
            this.lblLloyd.Size = new System.Drawing.Size(74, 13);
            this.lblLloyd.TabIndex = 10;
            this.lblLloyd.Text = "Lloyd's Code :";
            // 
            // txtInmar
            // 
            this.txtInmar.Location = new System.Drawing.Point(91, 47);
            this.txtInmar.Name = "txtInmar";
            this.txtInmar.Size = new System.Drawing.Size(103, 21);
            this.txtInmar.TabIndex = 9;
            this.txtInmar.TextChanged += new System.EventHandler(this.txtInmar_TextChanged);
            // 
            // lblInmar
            // 
            this.lblInmar.AutoSize = true;
            this.lblInmar.Location = new System.Drawing.Point(12, 49);
            this.lblInmar.Name = "lblInmar";
            this.lblInmar.Size = new System.Drawing.Size(77, 13);
            this.lblInmar.TabIndex = 8;
            this.lblInmar.Text = "Inmarsat No. :";
            // 
            // txtCallSign
            // 
            this.txtCallSign.Location = new System.Drawing.Point(91, 21);
            this.txtCallSign.Name = "txtCallSign";
            this.txtCallSign.Size = new System.Drawing.Size(103, 21);
            this.txtCallSign.TabIndex = 7;
            this.txtCallSign.TextChanged += new System.EventHandler(this.txtCallSign_TextChanged);
            // 
            // lblCallSign
            // 
            this.lblCallSign.AutoSize = true;
            this.lblCallSign.Location = new System.Drawing.Point(35, 21);
            this.lblCallSign.Name = "lblCallSign";
            this.lblCallSign.Size = new System.Drawing.Size(54, 13);
            this.lblCallSign.TabIndex = 6;
            this.lblCallSign.Text = "Call Sign :";
            // 
            // frmGeneralParticulars_Fill_Panel
            // 
            this.frmGeneralParticulars_Fill_Panel.Controls.Add(this.groupBox3);
            this.frmGeneralParticulars_Fill_Panel.Controls.Add(this.groupBox2);
            this.frmGeneralParticulars_Fill_Panel.Controls.Add(this.groupBox1);
            this.frmGeneralParticulars_Fill_Panel.Controls.Add(this.grbStrucInfo);
            this.frmGeneralParticulars_Fill_Panel.Controls.Add(this.grbUnchnInfo);
            this.frmGeneralParticulars_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmGeneralParticulars_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmGeneralParticulars_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.frmGeneralParticulars_Fill_Panel.Name = "frmGeneralParticulars_Fill_Panel";
            this.frmGeneralParticulars_Fill_Panel.Size = new System.Drawing.Size(583, 464);
            this.frmGeneralParticulars_Fill_Panel.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ultraLabel14);
            this.groupBox3.Controls.Add(this.txtDrfFore);
            this.groupBox3.Controls.Add(this.ultraLabel15);
            this.groupBox3.Controls.Add(this.txtDrfMid);
            this.groupBox3.Controls.Add(this.ultraLabel16);
            this.groupBox3.Controls.Add(this.txtDrfAft);
            this.groupBox3.Location = new System.Drawing.Point(280, 362);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(292, 91);
            this.groupBox3.TabIndex = 88;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Draft Mark";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel14.Location = new System.Drawing.Point(37, 66);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(130, 15);
            this.ultraLabel14.TabIndex = 78;
            this.ultraLabel14.Text = "Fore Draft Diatance(LF) :";
            // 
            // txtDrfFore
            // 
            this.txtDrfFore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDrfFore.Location = new System.Drawing.Point(171, 63);
            this.txtDrfFore.Name = "txtDrfFore";
            this.txtDrfFore.Size = new System.Drawing.Size(82, 21);
            this.txtDrfFore.TabIndex = 77;
            this.txtDrfFore.Text = "0";
            this.txtDrfFore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDrfFore.TextChanged += new System.EventHandler(this.txtDrfFore_TextChanged);
            this.txtDrfFore.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfProLf_KeyPress);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel15.Location = new System.Drawing.Point(39, 43);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(130, 15);
            this.ultraLabel15.TabIndex = 76;
            this.ultraLabel15.Text = "MID Draft Distance(LM) :";
            // 
            // txtDrfMid
            // 
            this.txtDrfMid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDrfMid.Location = new System.Drawing.Point(171, 40);
            this.txtDrfMid.Name = "txtDrfMid";
            this.txtDrfMid.Size = new System.Drawing.Size(82, 21);
            this.txtDrfMid.TabIndex = 75;
            this.txtDrfMid.Text = "0";
            this.txtDrfMid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDrfMid.TextChanged += new System.EventHandler(this.txtDrfMid_TextChanged);
            this.txtDrfMid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfProLm_KeyPress);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.AutoSize = true;
            this.ultraLabel16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel16.Location = new System.Drawing.Point(34, 20);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(132, 15);
            this.ultraLabel16.TabIndex = 74;
            this.ultraLabel16.Text = "After Draft Distance(LA) :";
            // 
            // txtDrfAft
            // 
            this.txtDrfAft.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDrfAft.Location = new System.Drawing.Point(171, 17);
            this.txtDrfAft.Name = "txtDrfAft";
            this.txtDrfAft.Size = new System.Drawing.Size(82, 21);
            this.txtDrfAft.TabIndex = 73;
            this.txtDrfAft.Text = "0";
            this.txtDrfAft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDrfAft.TextChanged += new System.EventHandler(this.txtDrfAft_TextChanged);
            this.txtDrfAft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfProLa_KeyPress);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ultraLabel1);
            this.groupBox2.Controls.Add(this.txtProtoAP);
            this.groupBox2.Controls.Add(this.ultraLabel11);
            this.groupBox2.Controls.Add(this.txtfProDp);
            this.groupBox2.Controls.Add(this.ultraLabel12);
            this.groupBox2.Controls.Add(this.txtfProHgt);
            this.groupBox2.Location = new System.Drawing.Point(279, 266);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(292, 94);
            this.groupBox2.TabIndex = 87;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Propellor(m)";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel1.Location = new System.Drawing.Point(33, 64);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(134, 15);
            this.ultraLabel1.TabIndex = 78;
            this.ultraLabel1.Text = "Distance of Center to AP :";
            // 
            // txtProtoAP
            // 
            this.txtProtoAP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtProtoAP.Location = new System.Drawing.Point(171, 61);
            this.txtProtoAP.Name = "txtProtoAP";
            this.txtProtoAP.Size = new System.Drawing.Size(82, 21);
            this.txtProtoAP.TabIndex = 77;
            this.txtProtoAP.Text = "0";
            this.txtProtoAP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProtoAP.TextChanged += new System.EventHandler(this.txtProtoAP_TextChanged);
            this.txtProtoAP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProtoAP_KeyPress);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel11.Location = new System.Drawing.Point(48, 41);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(121, 15);
            this.ultraLabel11.TabIndex = 76;
            this.ultraLabel11.Text = "Diameters of Proprllor :";
            // 
            // txtfProDp
            // 
            this.txtfProDp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtfProDp.Location = new System.Drawing.Point(171, 38);
            this.txtfProDp.Name = "txtfProDp";
            this.txtfProDp.Size = new System.Drawing.Size(82, 21);
            this.txtfProDp.TabIndex = 75;
            this.txtfProDp.Text = "0";
            this.txtfProDp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtfProDp.TextChanged += new System.EventHandler(this.txtfProDp_TextChanged);
            this.txtfProDp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfProDp_KeyPress);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel12.Location = new System.Drawing.Point(79, 18);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(87, 15);
            this.ultraLabel12.TabIndex = 74;
            this.ultraLabel12.Text = "Height of Shaft :";
            // 
            // txtfProHgt
            // 
            this.txtfProHgt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtfProHgt.Location = new System.Drawing.Point(171, 15);
            this.txtfProHgt.Name = "txtfProHgt";
            this.txtfProHgt.Size = new System.Drawing.Size(82, 21);
            this.txtfProHgt.TabIndex = 73;
            this.txtfProHgt.Text = "0";
            this.txtfProHgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtfProHgt.TextChanged += new System.EventHandler(this.txtfProHgt_TextChanged);
            this.txtfProHgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfProHgt_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCTCG);
            this.groupBox1.Controls.Add(this.ultraLabel10);
            this.groupBox1.Controls.Add(this.txtLsTCG);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.txtCVCG);
            this.groupBox1.Controls.Add(this.txtCLCG);
            this.groupBox1.Controls.Add(this.txtCWgt);
            this.groupBox1.Controls.Add(this.ultraLabel7);
            this.groupBox1.Controls.Add(this.txtLsVCG);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.txtLsLCG);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.txtLsWgt);
            this.groupBox1.Location = new System.Drawing.Point(9, 266);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 187);
            this.groupBox1.TabIndex = 73;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Light Ship && Constant";
            // 
            // txtCTCG
            // 
            this.txtCTCG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCTCG.Location = new System.Drawing.Point(164, 139);
            this.txtCTCG.Name = "txtCTCG";
            this.txtCTCG.Size = new System.Drawing.Size(60, 21);
            this.txtCTCG.TabIndex = 86;
            this.txtCTCG.Text = "0";
            this.txtCTCG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCTCG.TextChanged += new System.EventHandler(this.txtCTCG_TextChanged);
            this.txtCTCG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCTCG_KeyPress);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel10.Location = new System.Drawing.Point(45, 142);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(43, 15);
            this.ultraLabel10.TabIndex = 85;
            this.ultraLabel10.Text = "TCG(m)";
            // 
            // txtLsTCG
            // 
            this.txtLsTCG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLsTCG.Location = new System.Drawing.Point(95, 139);
            this.txtLsTCG.Name = "txtLsTCG";
            this.txtLsTCG.Size = new System.Drawing.Size(60, 21);
            this.txtLsTCG.TabIndex = 84;
            this.txtLsTCG.Text = "0";
            this.txtLsTCG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLsTCG.TextChanged += new System.EventHandler(this.txtLsTCG_TextChanged);
            this.txtLsTCG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLsTCG_KeyPress);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel9.Location = new System.Drawing.Point(170, 28);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(48, 15);
            this.ultraLabel9.TabIndex = 83;
            this.ultraLabel9.Text = "Constant";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel8.Location = new System.Drawing.Point(101, 28);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(54, 15);
            this.ultraLabel8.TabIndex = 82;
            this.ultraLabel8.Text = "Light Ship";
            // 
            // txtCVCG
            // 
            this.txtCVCG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCVCG.Location = new System.Drawing.Point(164, 110);
            this.txtCVCG.Name = "txtCVCG";
            this.txtCVCG.Size = new System.Drawing.Size(60, 21);
            this.txtCVCG.TabIndex = 81;
            this.txtCVCG.Text = "0";
            this.txtCVCG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCVCG.TextChanged += new System.EventHandler(this.txtCVCG_TextChanged);
            this.txtCVCG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCVCG_KeyPress);
            // 
            // txtCLCG
            // 
            this.txtCLCG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCLCG.Location = new System.Drawing.Point(164, 80);
            this.txtCLCG.Name = "txtCLCG";
            this.txtCLCG.Size = new System.Drawing.Size(60, 21);
            this.txtCLCG.TabIndex = 80;
            this.txtCLCG.Text = "0";
            this.txtCLCG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCLCG.TextChanged += new System.EventHandler(this.txtCLCG_TextChanged);
            this.txtCLCG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCLCG_KeyPress);
            // 
            // txtCWgt
            // 
            this.txtCWgt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCWgt.Location = new System.Drawing.Point(164, 51);
            this.txtCWgt.Name = "txtCWgt";
            this.txtCWgt.Size = new System.Drawing.Size(60, 21);
            this.txtCWgt.TabIndex = 79;
            this.txtCWgt.Text = "0";
            this.txtCWgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCWgt.TextChanged += new System.EventHandler(this.txtCWgt_TextChanged);
            this.txtCWgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCWgt_KeyPress);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel7.Location = new System.Drawing.Point(44, 113);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(43, 15);
            this.ultraLabel7.TabIndex = 78;
            this.ultraLabel7.Text = "VCG(m)";
            // 
            // txtLsVCG
            // 
            this.txtLsVCG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLsVCG.Location = new System.Drawing.Point(95, 110);
            this.txtLsVCG.Name = "txtLsVCG";
            this.txtLsVCG.Size = new System.Drawing.Size(60, 21);
            this.txtLsVCG.TabIndex = 77;
            this.txtLsVCG.Text = "0";
            this.txtLsVCG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLsVCG.TextChanged += new System.EventHandler(this.txtLsVCG_TextChanged);
            this.txtLsVCG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLsVCG_KeyPress);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel6.Location = new System.Drawing.Point(45, 83);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(42, 15);
            this.ultraLabel6.TabIndex = 76;
            this.ultraLabel6.Text = "LCG(m)";
            // 
            // txtLsLCG
            // 
            this.txtLsLCG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLsLCG.Location = new System.Drawing.Point(95, 80);
            this.txtLsLCG.Name = "txtLsLCG";
            this.txtLsLCG.Size = new System.Drawing.Size(60, 21);
            this.txtLsLCG.TabIndex = 75;
            this.txtLsLCG.Text = "0";
            this.txtLsLCG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLsLCG.TextChanged += new System.EventHandler(this.txtLsLCG_TextChanged);
            this.txtLsLCG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLsLCG_KeyPress);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultraLabel5.Location = new System.Drawing.Point(27, 54);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(61, 15);
            this.ultraLabel5.TabIndex = 74;
            this.ultraLabel5.Text = "Weight(KT)";
            // 
            // txtLsWgt
            // 
            this.txtLsWgt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLsWgt.Location = new System.Drawing.Point(95, 51);
            this.txtLsWgt.Name = "txtLsWgt";
            this.txtLsWgt.Size = new System.Drawing.Size(60, 21);
            this.txtLsWgt.TabIndex = 73;
            this.txtLsWgt.Text = "0";
            this.txtLsWgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLsWgt.TextChanged += new System.EventHandler(this.txtLsWgt_TextChanged);
            this.txtLsWgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLsWgt_KeyPress);
            // 
            // frmGeneralParticulars
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 464);
            this.Controls.Add(this.frmGeneralParticulars_Fill_Panel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGeneralParticulars";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "General Particulars";
            this.Load += new System.EventHandler(this.frmGeneralParticulars_Load);
            this.grbUnchnInfo.ResumeLayout(false);
            this.grbUnchnInfo.PerformLayout();
            this.grbStrucInfo.ResumeLayout(false);
            this.grbStrucInfo.PerformLayout();
            this.frmGeneralParticulars_Fill_Panel.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbUnchnInfo;
        private System.Windows.Forms.GroupBox grbStrucInfo;
        private System.Windows.Forms.Label lblVslC;
        private System.Windows.Forms.Label lblMaxHT;
        private System.Windows.Forms.Label lblMaxDT;
        private System.Windows.Forms.Label lblmaxHR;
        private System.Windows.Forms.Label lblMaxDR;
        private System.Windows.Forms.Label lblVslN;
        private System.Windows.Forms.TextBox txtAntHgt;
        private System.Windows.Forms.Label lblAntHgt;
        private System.Windows.Forms.TextBox txtDepth;
        private System.Windows.Forms.Label lblDepth;
        private System.Windows.Forms.TextBox txtLBP;
        private System.Windows.Forms.Label lblLBP;
        private System.Windows.Forms.TextBox txtTopTierHgt;
        private System.Windows.Forms.Label lblTopTHgt;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.TextBox txtLOA;
        private System.Windows.Forms.Label lblLOA;
        private System.Windows.Forms.TextBox txtLloyd;
        private System.Windows.Forms.Label lblLloyd;
        private System.Windows.Forms.TextBox txtInmar;
        private System.Windows.Forms.Label lblInmar;
        private System.Windows.Forms.TextBox txtCallSign;
        private System.Windows.Forms.Label lblCallSign;
        private System.Windows.Forms.TextBox txtIdxBeforBrg;
        private System.Windows.Forms.Label lblIdxBeforBrg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel frmGeneralParticulars_Fill_Panel;
        private System.Windows.Forms.TextBox txtMDraft;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMDispace;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.TextBox txtfProDp;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private System.Windows.Forms.TextBox txtfProHgt;
        private System.Windows.Forms.TextBox txtCTCG;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.TextBox txtLsTCG;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.TextBox txtCVCG;
        private System.Windows.Forms.TextBox txtCLCG;
        private System.Windows.Forms.TextBox txtCWgt;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.TextBox txtLsVCG;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.TextBox txtLsLCG;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.TextBox txtLsWgt;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private System.Windows.Forms.TextBox txtDrfFore;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private System.Windows.Forms.TextBox txtDrfMid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private System.Windows.Forms.TextBox txtDrfAft;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.TextBox txtProtoAP;
        private System.Windows.Forms.TextBox txtAk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox lblVslCode;
        private System.Windows.Forms.TextBox lblVslName;
        private System.Windows.Forms.TextBox lblMaxDRow;
        private System.Windows.Forms.TextBox lblMaxHTier;
        private System.Windows.Forms.TextBox lblMaxDTier;
        private System.Windows.Forms.TextBox lblMaxHRow;
    }
}
