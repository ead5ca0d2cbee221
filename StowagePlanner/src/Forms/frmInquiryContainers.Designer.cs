#region

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

#endregion

namespace StowagePlanner.Forms
{
    partial class frmInquiryContainers
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer에서 편집된 Form을 그리기 위해 요구되는 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType8 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType9 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType10 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType11 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType12 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType13 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType14 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType15 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType16 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType17 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType18 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType19 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType20 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType21 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType22 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType23 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType24 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType25 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType26 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType27 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType28 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType29 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType30 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType31 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType32 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType33 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType34 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabKey = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbxWgtMax = new System.Windows.Forms.TextBox();
            this.tbxSiz = new System.Windows.Forms.TextBox();
            this.tbxWgtMin = new System.Windows.Forms.TextBox();
            this.tbxTyp = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numHeavy = new System.Windows.Forms.NumericUpDown();
            this.tbxPOR = new System.Windows.Forms.TextBox();
            this.tbxDest = new System.Windows.Forms.TextBox();
            this.cbxCntFEcntr = new System.Windows.Forms.CheckBox();
            this.cbxPOR = new System.Windows.Forms.CheckBox();
            this.cbxWgtArrange = new System.Windows.Forms.CheckBox();
            this.cbxTpSz = new System.Windows.Forms.CheckBox();
            this.cbxHeavyCargo = new System.Windows.Forms.CheckBox();
            this.cbxDest = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnData_vgm = new System.Windows.Forms.RadioButton();
            this.rbtnCode_SftHis = new System.Windows.Forms.RadioButton();
            this.rbtnData_CodHist = new System.Windows.Forms.RadioButton();
            this.rbtnData_Spc = new System.Windows.Forms.RadioButton();
            this.rbtnData_OverSlot = new System.Windows.Forms.RadioButton();
            this.rbtnData_OverDim = new System.Windows.Forms.RadioButton();
            this.rbtnData_Gen = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxBundleInclude = new System.Windows.Forms.CheckBox();
            this.cbxCargo_FR = new System.Windows.Forms.CheckBox();
            this.cbxCargo_AK = new System.Windows.Forms.CheckBox();
            this.cbxCargo_BB = new System.Windows.Forms.CheckBox();
            this.cbxCargo_DG = new System.Windows.Forms.CheckBox();
            this.cbxActTemp = new System.Windows.Forms.CheckBox();
            this.cbxCargo_RF = new System.Windows.Forms.CheckBox();
            this.cbxCargo_Empty = new System.Windows.Forms.CheckBox();
            this.cbxCargo_Full = new System.Windows.Forms.CheckBox();
            this.tabSummary = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBB = new System.Windows.Forms.Label();
            this.lblDG = new System.Windows.Forms.Label();
            this.lblRF = new System.Windows.Forms.Label();
            this.lblWgt = new System.Windows.Forms.Label();
            this.lblTEU = new System.Windows.Forms.Label();
            this.lblTTL = new System.Windows.Forms.Label();
            this.lbl45 = new System.Windows.Forms.Label();
            this.lbl43 = new System.Windows.Forms.Label();
            this.lbl40 = new System.Windows.Forms.Label();
            this.lbl20H = new System.Windows.Forms.Label();
            this.lbl20 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbtnSortFPOD = new System.Windows.Forms.RadioButton();
            this.rbtnSortPOR = new System.Windows.Forms.RadioButton();
            this.rbtnSortTpSz = new System.Windows.Forms.RadioButton();
            this.rbtnSortDLV = new System.Windows.Forms.RadioButton();
            this.rbtnSortDest = new System.Windows.Forms.RadioButton();
            this.rbtnSortOpr = new System.Windows.Forms.RadioButton();
            this.rbtnSortPOL = new System.Windows.Forms.RadioButton();
            this.rbtnSortPOD = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbtnSumOS = new System.Windows.Forms.RadioButton();
            this.rbtnSumPF = new System.Windows.Forms.RadioButton();
            this.rbtnSumFR = new System.Windows.Forms.RadioButton();
            this.rbtnSumTK = new System.Windows.Forms.RadioButton();
            this.rbtnSumOT = new System.Windows.Forms.RadioButton();
            this.rbtnSumRF = new System.Windows.Forms.RadioButton();
            this.rbtnSumDry = new System.Windows.Forms.RadioButton();
            this.rbtnSumAll = new System.Windows.Forms.RadioButton();
            this.spdSummary = new FarPoint.Win.Spread.FpSpread();
            this.spsSummary = new FarPoint.Win.Spread.SheetView();
            this.tabDetail = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rSort_Fpod = new System.Windows.Forms.RadioButton();
            this.rSort_Opr = new System.Windows.Forms.RadioButton();
            this.rSort_Pol = new System.Windows.Forms.RadioButton();
            this.rSort_Pod = new System.Windows.Forms.RadioButton();
            this.rSort_Prepos = new System.Windows.Forms.RadioButton();
            this.rSort_Door = new System.Windows.Forms.RadioButton();
            this.rSort_DG = new System.Windows.Forms.RadioButton();
            this.rSort_Dest = new System.Windows.Forms.RadioButton();
            this.rSort_Dlv = new System.Windows.Forms.RadioButton();
            this.rSort_TpSz = new System.Windows.Forms.RadioButton();
            this.rSort_Cno = new System.Windows.Forms.RadioButton();
            this.rSort_Cell = new System.Windows.Forms.RadioButton();
            this.spdDataList = new FarPoint.Win.Spread.FpSpread();
            this.spsDataList = new FarPoint.Win.Spread.SheetView();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxTtlCnt = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPrintTogether = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabKey.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeavy)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabSummary.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSummary)).BeginInit();
            this.tabDetail.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsDataList)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabKey);
            this.tabControl1.Controls.Add(this.tabSummary);
            this.tabControl1.Controls.Add(this.tabDetail);
            this.tabControl1.Location = new System.Drawing.Point(8, 9);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1013, 365);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabKey
            // 
            this.tabKey.Controls.Add(this.groupBox3);
            this.tabKey.Controls.Add(this.groupBox2);
            this.tabKey.Controls.Add(this.groupBox1);
            this.tabKey.Location = new System.Drawing.Point(4, 22);
            this.tabKey.Name = "tabKey";
            this.tabKey.Padding = new System.Windows.Forms.Padding(3);
            this.tabKey.Size = new System.Drawing.Size(1005, 339);
            this.tabKey.TabIndex = 0;
            this.tabKey.Text = "Search Key";
            this.tabKey.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbxWgtMax);
            this.groupBox3.Controls.Add(this.tbxSiz);
            this.groupBox3.Controls.Add(this.tbxWgtMin);
            this.groupBox3.Controls.Add(this.tbxTyp);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.numHeavy);
            this.groupBox3.Controls.Add(this.tbxPOR);
            this.groupBox3.Controls.Add(this.tbxDest);
            this.groupBox3.Controls.Add(this.cbxCntFEcntr);
            this.groupBox3.Controls.Add(this.cbxPOR);
            this.groupBox3.Controls.Add(this.cbxWgtArrange);
            this.groupBox3.Controls.Add(this.cbxTpSz);
            this.groupBox3.Controls.Add(this.cbxHeavyCargo);
            this.groupBox3.Controls.Add(this.cbxDest);
            this.groupBox3.Location = new System.Drawing.Point(6, 176);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(872, 119);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Other";
            // 
            // tbxWgtMax
            // 
            this.tbxWgtMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxWgtMax.Location = new System.Drawing.Point(599, 17);
            this.tbxWgtMax.MaxLength = 2;
            this.tbxWgtMax.Name = "tbxWgtMax";
            this.tbxWgtMax.Size = new System.Drawing.Size(38, 21);
            this.tbxWgtMax.TabIndex = 4;
            // 
            // tbxSiz
            // 
            this.tbxSiz.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxSiz.Location = new System.Drawing.Point(207, 70);
            this.tbxSiz.MaxLength = 2;
            this.tbxSiz.Name = "tbxSiz";
            this.tbxSiz.Size = new System.Drawing.Size(38, 21);
            this.tbxSiz.TabIndex = 4;
            // 
            // tbxWgtMin
            // 
            this.tbxWgtMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxWgtMin.Location = new System.Drawing.Point(535, 17);
            this.tbxWgtMin.MaxLength = 2;
            this.tbxWgtMin.Name = "tbxWgtMin";
            this.tbxWgtMin.Size = new System.Drawing.Size(37, 21);
            this.tbxWgtMin.TabIndex = 4;
            // 
            // tbxTyp
            // 
            this.tbxTyp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxTyp.Location = new System.Drawing.Point(168, 70);
            this.tbxTyp.MaxLength = 2;
            this.tbxTyp.Name = "tbxTyp";
            this.tbxTyp.Size = new System.Drawing.Size(37, 21);
            this.tbxTyp.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(572, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "and";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(211, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "or above";
            // 
            // numHeavy
            // 
            this.numHeavy.Location = new System.Drawing.Point(169, 45);
            this.numHeavy.Name = "numHeavy";
            this.numHeavy.Size = new System.Drawing.Size(38, 21);
            this.numHeavy.TabIndex = 2;
            // 
            // tbxPOR
            // 
            this.tbxPOR.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxPOR.Location = new System.Drawing.Point(536, 45);
            this.tbxPOR.MaxLength = 5;
            this.tbxPOR.Name = "tbxPOR";
            this.tbxPOR.Size = new System.Drawing.Size(76, 21);
            this.tbxPOR.TabIndex = 1;
            // 
            // tbxDest
            // 
            this.tbxDest.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDest.Location = new System.Drawing.Point(169, 17);
            this.tbxDest.MaxLength = 5;
            this.tbxDest.Name = "tbxDest";
            this.tbxDest.Size = new System.Drawing.Size(76, 21);
            this.tbxDest.TabIndex = 1;
            // 
            // cbxCntFEcntr
            // 
            this.cbxCntFEcntr.AutoSize = true;
            this.cbxCntFEcntr.Location = new System.Drawing.Point(13, 95);
            this.cbxCntFEcntr.Name = "cbxCntFEcntr";
            this.cbxCntFEcntr.Size = new System.Drawing.Size(298, 16);
            this.cbxCntFEcntr.TabIndex = 0;
            this.cbxCntFEcntr.Text = "count Full/Empty cntrs in Summary respectively";
            this.cbxCntFEcntr.UseVisualStyleBackColor = true;
            // 
            // cbxPOR
            // 
            this.cbxPOR.AutoSize = true;
            this.cbxPOR.Location = new System.Drawing.Point(380, 47);
            this.cbxPOR.Name = "cbxPOR";
            this.cbxPOR.Size = new System.Drawing.Size(116, 16);
            this.cbxPOR.TabIndex = 0;
            this.cbxPOR.Text = "Check with POR";
            this.cbxPOR.UseVisualStyleBackColor = true;
            // 
            // cbxWgtArrange
            // 
            this.cbxWgtArrange.AutoSize = true;
            this.cbxWgtArrange.Location = new System.Drawing.Point(380, 19);
            this.cbxWgtArrange.Name = "cbxWgtArrange";
            this.cbxWgtArrange.Size = new System.Drawing.Size(109, 16);
            this.cbxWgtArrange.TabIndex = 0;
            this.cbxWgtArrange.Text = "Weight Arrange";
            this.cbxWgtArrange.UseVisualStyleBackColor = true;
            // 
            // cbxTpSz
            // 
            this.cbxTpSz.AutoSize = true;
            this.cbxTpSz.Location = new System.Drawing.Point(13, 73);
            this.cbxTpSz.Name = "cbxTpSz";
            this.cbxTpSz.Size = new System.Drawing.Size(113, 16);
            this.cbxTpSz.TabIndex = 0;
            this.cbxTpSz.Text = "check with tpsz";
            this.cbxTpSz.UseVisualStyleBackColor = true;
            this.cbxTpSz.CheckedChanged += new System.EventHandler(this.cbxTpSz_CheckedChanged);
            // 
            // cbxHeavyCargo
            // 
            this.cbxHeavyCargo.AutoSize = true;
            this.cbxHeavyCargo.Location = new System.Drawing.Point(13, 47);
            this.cbxHeavyCargo.Name = "cbxHeavyCargo";
            this.cbxHeavyCargo.Size = new System.Drawing.Size(123, 16);
            this.cbxHeavyCargo.TabIndex = 0;
            this.cbxHeavyCargo.Text = "Heavy cargo only";
            this.cbxHeavyCargo.UseVisualStyleBackColor = true;
            // 
            // cbxDest
            // 
            this.cbxDest.AutoSize = true;
            this.cbxDest.Location = new System.Drawing.Point(13, 19);
            this.cbxDest.Name = "cbxDest";
            this.cbxDest.Size = new System.Drawing.Size(150, 16);
            this.cbxDest.TabIndex = 0;
            this.cbxDest.Text = "check with destination";
            this.cbxDest.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnData_vgm);
            this.groupBox2.Controls.Add(this.rbtnCode_SftHis);
            this.groupBox2.Controls.Add(this.rbtnData_CodHist);
            this.groupBox2.Controls.Add(this.rbtnData_Spc);
            this.groupBox2.Controls.Add(this.rbtnData_OverSlot);
            this.groupBox2.Controls.Add(this.rbtnData_OverDim);
            this.groupBox2.Controls.Add(this.rbtnData_Gen);
            this.groupBox2.Location = new System.Drawing.Point(377, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(501, 165);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Data Attribute";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // rbtnData_vgm
            // 
            this.rbtnData_vgm.AutoSize = true;
            this.rbtnData_vgm.Location = new System.Drawing.Point(15, 139);
            this.rbtnData_vgm.Name = "rbtnData_vgm";
            this.rbtnData_vgm.Size = new System.Drawing.Size(51, 16);
            this.rbtnData_vgm.TabIndex = 1;
            this.rbtnData_vgm.TabStop = true;
            this.rbtnData_vgm.Text = "VGM";
            this.rbtnData_vgm.UseVisualStyleBackColor = true;
            // 
            // rbtnCode_SftHis
            // 
            this.rbtnCode_SftHis.AutoSize = true;
            this.rbtnCode_SftHis.Location = new System.Drawing.Point(15, 118);
            this.rbtnCode_SftHis.Name = "rbtnCode_SftHis";
            this.rbtnCode_SftHis.Size = new System.Drawing.Size(106, 16);
            this.rbtnCode_SftHis.TabIndex = 0;
            this.rbtnCode_SftHis.TabStop = true;
            this.rbtnCode_SftHis.Text = "Shifting history";
            this.rbtnCode_SftHis.UseVisualStyleBackColor = true;
            this.rbtnCode_SftHis.CheckedChanged += new System.EventHandler(this.rbtnCode_SftHis_CheckedChanged);
            // 
            // rbtnData_CodHist
            // 
            this.rbtnData_CodHist.AutoSize = true;
            this.rbtnData_CodHist.Location = new System.Drawing.Point(15, 97);
            this.rbtnData_CodHist.Name = "rbtnData_CodHist";
            this.rbtnData_CodHist.Size = new System.Drawing.Size(91, 16);
            this.rbtnData_CodHist.TabIndex = 0;
            this.rbtnData_CodHist.TabStop = true;
            this.rbtnData_CodHist.Text = "COD history";
            this.rbtnData_CodHist.UseVisualStyleBackColor = true;
            // 
            // rbtnData_Spc
            // 
            this.rbtnData_Spc.AutoSize = true;
            this.rbtnData_Spc.Location = new System.Drawing.Point(15, 76);
            this.rbtnData_Spc.Name = "rbtnData_Spc";
            this.rbtnData_Spc.Size = new System.Drawing.Size(108, 16);
            this.rbtnData_Spc.TabIndex = 0;
            this.rbtnData_Spc.TabStop = true;
            this.rbtnData_Spc.Text = "Special remark";
            this.rbtnData_Spc.UseVisualStyleBackColor = true;
            // 
            // rbtnData_OverSlot
            // 
            this.rbtnData_OverSlot.AutoSize = true;
            this.rbtnData_OverSlot.Location = new System.Drawing.Point(15, 56);
            this.rbtnData_OverSlot.Name = "rbtnData_OverSlot";
            this.rbtnData_OverSlot.Size = new System.Drawing.Size(92, 16);
            this.rbtnData_OverSlot.TabIndex = 0;
            this.rbtnData_OverSlot.TabStop = true;
            this.rbtnData_OverSlot.Text = "Over-slotted";
            this.rbtnData_OverSlot.UseVisualStyleBackColor = true;
            // 
            // rbtnData_OverDim
            // 
            this.rbtnData_OverDim.AutoSize = true;
            this.rbtnData_OverDim.Location = new System.Drawing.Point(15, 36);
            this.rbtnData_OverDim.Name = "rbtnData_OverDim";
            this.rbtnData_OverDim.Size = new System.Drawing.Size(128, 16);
            this.rbtnData_OverDim.TabIndex = 0;
            this.rbtnData_OverDim.TabStop = true;
            this.rbtnData_OverDim.Text = "Over-dimensioned";
            this.rbtnData_OverDim.UseVisualStyleBackColor = true;
            // 
            // rbtnData_Gen
            // 
            this.rbtnData_Gen.AutoSize = true;
            this.rbtnData_Gen.Location = new System.Drawing.Point(15, 16);
            this.rbtnData_Gen.Name = "rbtnData_Gen";
            this.rbtnData_Gen.Size = new System.Drawing.Size(67, 16);
            this.rbtnData_Gen.TabIndex = 0;
            this.rbtnData_Gen.TabStop = true;
            this.rbtnData_Gen.Text = "General";
            this.rbtnData_Gen.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxBundleInclude);
            this.groupBox1.Controls.Add(this.cbxCargo_FR);
            this.groupBox1.Controls.Add(this.cbxCargo_AK);
            this.groupBox1.Controls.Add(this.cbxCargo_BB);
            this.groupBox1.Controls.Add(this.cbxCargo_DG);
            this.groupBox1.Controls.Add(this.cbxActTemp);
            this.groupBox1.Controls.Add(this.cbxCargo_RF);
            this.groupBox1.Controls.Add(this.cbxCargo_Empty);
            this.groupBox1.Controls.Add(this.cbxCargo_Full);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(365, 165);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cargo Attribute";
            // 
            // cbxBundleInclude
            // 
            this.cbxBundleInclude.AutoSize = true;
            this.cbxBundleInclude.Location = new System.Drawing.Point(168, 142);
            this.cbxBundleInclude.Name = "cbxBundleInclude";
            this.cbxBundleInclude.Size = new System.Drawing.Size(114, 16);
            this.cbxBundleInclude.TabIndex = 0;
            this.cbxBundleInclude.Text = "Flat rack bundle";
            this.cbxBundleInclude.UseVisualStyleBackColor = true;
            // 
            // cbxCargo_FR
            // 
            this.cbxCargo_FR.AutoSize = true;
            this.cbxCargo_FR.Location = new System.Drawing.Point(15, 142);
            this.cbxCargo_FR.Name = "cbxCargo_FR";
            this.cbxCargo_FR.Size = new System.Drawing.Size(114, 16);
            this.cbxCargo_FR.TabIndex = 0;
            this.cbxCargo_FR.Text = "Flat rack bundle";
            this.cbxCargo_FR.UseVisualStyleBackColor = true;
            this.cbxCargo_FR.CheckedChanged += new System.EventHandler(this.cbxCargo_FR_CheckedChanged);
            // 
            // cbxCargo_AK
            // 
            this.cbxCargo_AK.AutoSize = true;
            this.cbxCargo_AK.Location = new System.Drawing.Point(15, 121);
            this.cbxCargo_AK.Name = "cbxCargo_AK";
            this.cbxCargo_AK.Size = new System.Drawing.Size(112, 16);
            this.cbxCargo_AK.TabIndex = 0;
            this.cbxCargo_AK.Text = "Awkward cargo";
            this.cbxCargo_AK.UseVisualStyleBackColor = true;
            // 
            // cbxCargo_BB
            // 
            this.cbxCargo_BB.AutoSize = true;
            this.cbxCargo_BB.Location = new System.Drawing.Point(15, 101);
            this.cbxCargo_BB.Name = "cbxCargo_BB";
            this.cbxCargo_BB.Size = new System.Drawing.Size(119, 16);
            this.cbxCargo_BB.TabIndex = 0;
            this.cbxCargo_BB.Text = "Break bulk cargo";
            this.cbxCargo_BB.UseVisualStyleBackColor = true;
            // 
            // cbxCargo_DG
            // 
            this.cbxCargo_DG.AutoSize = true;
            this.cbxCargo_DG.Location = new System.Drawing.Point(15, 80);
            this.cbxCargo_DG.Name = "cbxCargo_DG";
            this.cbxCargo_DG.Size = new System.Drawing.Size(121, 16);
            this.cbxCargo_DG.TabIndex = 0;
            this.cbxCargo_DG.Text = "Dangerous cargo";
            this.cbxCargo_DG.UseVisualStyleBackColor = true;
            // 
            // cbxActTemp
            // 
            this.cbxActTemp.AutoSize = true;
            this.cbxActTemp.Location = new System.Drawing.Point(168, 60);
            this.cbxActTemp.Name = "cbxActTemp";
            this.cbxActTemp.Size = new System.Drawing.Size(123, 16);
            this.cbxActTemp.TabIndex = 0;
            this.cbxActTemp.Text = "Using actual tmp.";
            this.cbxActTemp.UseVisualStyleBackColor = true;
            // 
            // cbxCargo_RF
            // 
            this.cbxCargo_RF.AutoSize = true;
            this.cbxCargo_RF.Location = new System.Drawing.Point(15, 60);
            this.cbxCargo_RF.Name = "cbxCargo_RF";
            this.cbxCargo_RF.Size = new System.Drawing.Size(96, 16);
            this.cbxCargo_RF.TabIndex = 0;
            this.cbxCargo_RF.Text = "Reefer cargo";
            this.cbxCargo_RF.UseVisualStyleBackColor = true;
            this.cbxCargo_RF.CheckedChanged += new System.EventHandler(this.cbxCargo_RF_CheckedChanged);
            // 
            // cbxCargo_Empty
            // 
            this.cbxCargo_Empty.AutoSize = true;
            this.cbxCargo_Empty.Location = new System.Drawing.Point(15, 39);
            this.cbxCargo_Empty.Name = "cbxCargo_Empty";
            this.cbxCargo_Empty.Size = new System.Drawing.Size(116, 16);
            this.cbxCargo_Empty.TabIndex = 0;
            this.cbxCargo_Empty.Text = "Empty container";
            this.cbxCargo_Empty.UseVisualStyleBackColor = true;
            // 
            // cbxCargo_Full
            // 
            this.cbxCargo_Full.AutoSize = true;
            this.cbxCargo_Full.Location = new System.Drawing.Point(15, 20);
            this.cbxCargo_Full.Name = "cbxCargo_Full";
            this.cbxCargo_Full.Size = new System.Drawing.Size(100, 16);
            this.cbxCargo_Full.TabIndex = 0;
            this.cbxCargo_Full.Text = "Full container";
            this.cbxCargo_Full.UseVisualStyleBackColor = true;
            // 
            // tabSummary
            // 
            this.tabSummary.Controls.Add(this.panel1);
            this.tabSummary.Controls.Add(this.groupBox5);
            this.tabSummary.Controls.Add(this.groupBox4);
            this.tabSummary.Controls.Add(this.spdSummary);
            this.tabSummary.Location = new System.Drawing.Point(4, 22);
            this.tabSummary.Name = "tabSummary";
            this.tabSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tabSummary.Size = new System.Drawing.Size(1005, 339);
            this.tabSummary.TabIndex = 1;
            this.tabSummary.Text = "Summary";
            this.tabSummary.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.lblBB);
            this.panel1.Controls.Add(this.lblDG);
            this.panel1.Controls.Add(this.lblRF);
            this.panel1.Controls.Add(this.lblWgt);
            this.panel1.Controls.Add(this.lblTEU);
            this.panel1.Controls.Add(this.lblTTL);
            this.panel1.Controls.Add(this.lbl45);
            this.panel1.Controls.Add(this.lbl43);
            this.panel1.Controls.Add(this.lbl40);
            this.panel1.Controls.Add(this.lbl20H);
            this.panel1.Controls.Add(this.lbl20);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(6, 231);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(982, 21);
            this.panel1.TabIndex = 2;
            // 
            // lblBB
            // 
            this.lblBB.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblBB.Location = new System.Drawing.Point(534, 4);
            this.lblBB.Name = "lblBB";
            this.lblBB.Size = new System.Drawing.Size(40, 14);
            this.lblBB.TabIndex = 3;
            this.lblBB.Text = "0";
            this.lblBB.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDG
            // 
            this.lblDG.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblDG.Location = new System.Drawing.Point(483, 4);
            this.lblDG.Name = "lblDG";
            this.lblDG.Size = new System.Drawing.Size(40, 14);
            this.lblDG.TabIndex = 3;
            this.lblDG.Text = "0";
            this.lblDG.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRF
            // 
            this.lblRF.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblRF.Location = new System.Drawing.Point(432, 4);
            this.lblRF.Name = "lblRF";
            this.lblRF.Size = new System.Drawing.Size(40, 14);
            this.lblRF.TabIndex = 3;
            this.lblRF.Text = "0";
            this.lblRF.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblWgt
            // 
            this.lblWgt.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblWgt.Location = new System.Drawing.Point(735, 4);
            this.lblWgt.Name = "lblWgt";
            this.lblWgt.Size = new System.Drawing.Size(78, 14);
            this.lblWgt.TabIndex = 1;
            this.lblWgt.Text = "0.0";
            this.lblWgt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTEU
            // 
            this.lblTEU.AutoSize = true;
            this.lblTEU.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblTEU.Location = new System.Drawing.Point(658, 4);
            this.lblTEU.Name = "lblTEU";
            this.lblTEU.Size = new System.Drawing.Size(77, 14);
            this.lblTEU.TabIndex = 1;
            this.lblTEU.Text = "   0(   0)";
            // 
            // lblTTL
            // 
            this.lblTTL.AutoSize = true;
            this.lblTTL.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lblTTL.Location = new System.Drawing.Point(578, 4);
            this.lblTTL.Name = "lblTTL";
            this.lblTTL.Size = new System.Drawing.Size(77, 14);
            this.lblTTL.TabIndex = 1;
            this.lblTTL.Text = "   0(   0)";
            // 
            // lbl45
            // 
            this.lbl45.AutoSize = true;
            this.lbl45.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lbl45.Location = new System.Drawing.Point(351, 4);
            this.lbl45.Name = "lbl45";
            this.lbl45.Size = new System.Drawing.Size(70, 14);
            this.lbl45.TabIndex = 1;
            this.lbl45.Text = "   0(  0)";
            // 
            // lbl43
            // 
            this.lbl43.AutoSize = true;
            this.lbl43.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lbl43.Location = new System.Drawing.Point(278, 4);
            this.lbl43.Name = "lbl43";
            this.lbl43.Size = new System.Drawing.Size(70, 14);
            this.lbl43.TabIndex = 1;
            this.lbl43.Text = "   0(  0)";
            // 
            // lbl40
            // 
            this.lbl40.AutoSize = true;
            this.lbl40.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lbl40.Location = new System.Drawing.Point(200, 4);
            this.lbl40.Name = "lbl40";
            this.lbl40.Size = new System.Drawing.Size(70, 14);
            this.lbl40.TabIndex = 1;
            this.lbl40.Text = "   0(  0)";
            // 
            // lbl20H
            // 
            this.lbl20H.AutoSize = true;
            this.lbl20H.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lbl20H.Location = new System.Drawing.Point(133, 4);
            this.lbl20H.Name = "lbl20H";
            this.lbl20H.Size = new System.Drawing.Size(70, 14);
            this.lbl20H.TabIndex = 1;
            this.lbl20H.Text = "   0(  0)";
            // 
            // lbl20
            // 
            this.lbl20.AutoSize = true;
            this.lbl20.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lbl20.Location = new System.Drawing.Point(52, 4);
            this.lbl20.Name = "lbl20";
            this.lbl20.Size = new System.Drawing.Size(77, 14);
            this.lbl20.TabIndex = 1;
            this.lbl20.Text = "   0(   0)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.label4.Location = new System.Drawing.Point(5, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "T A/M";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rbtnSortFPOD);
            this.groupBox5.Controls.Add(this.rbtnSortPOR);
            this.groupBox5.Controls.Add(this.rbtnSortTpSz);
            this.groupBox5.Controls.Add(this.rbtnSortDLV);
            this.groupBox5.Controls.Add(this.rbtnSortDest);
            this.groupBox5.Controls.Add(this.rbtnSortOpr);
            this.groupBox5.Controls.Add(this.rbtnSortPOL);
            this.groupBox5.Controls.Add(this.rbtnSortPOD);
            this.groupBox5.Location = new System.Drawing.Point(6, 298);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(983, 36);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sort Key";
            // 
            // rbtnSortFPOD
            // 
            this.rbtnSortFPOD.AutoSize = true;
            this.rbtnSortFPOD.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSortFPOD.Location = new System.Drawing.Point(549, 13);
            this.rbtnSortFPOD.Name = "rbtnSortFPOD";
            this.rbtnSortFPOD.Size = new System.Drawing.Size(67, 19);
            this.rbtnSortFPOD.TabIndex = 0;
            this.rbtnSortFPOD.TabStop = true;
            this.rbtnSortFPOD.Text = "8.FPOD";
            this.rbtnSortFPOD.UseVisualStyleBackColor = true;
            this.rbtnSortFPOD.CheckedChanged += new System.EventHandler(this.rbtnSortSummary_CheckedChanged);
            // 
            // rbtnSortPOR
            // 
            this.rbtnSortPOR.AutoSize = true;
            this.rbtnSortPOR.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSortPOR.Location = new System.Drawing.Point(482, 13);
            this.rbtnSortPOR.Name = "rbtnSortPOR";
            this.rbtnSortPOR.Size = new System.Drawing.Size(60, 19);
            this.rbtnSortPOR.TabIndex = 0;
            this.rbtnSortPOR.TabStop = true;
            this.rbtnSortPOR.Text = "7.POR";
            this.rbtnSortPOR.UseVisualStyleBackColor = true;
            this.rbtnSortPOR.CheckedChanged += new System.EventHandler(this.rbtnSortSummary_CheckedChanged);
            // 
            // rbtnSortTpSz
            // 
            this.rbtnSortTpSz.AutoSize = true;
            this.rbtnSortTpSz.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSortTpSz.Location = new System.Drawing.Point(410, 13);
            this.rbtnSortTpSz.Name = "rbtnSortTpSz";
            this.rbtnSortTpSz.Size = new System.Drawing.Size(67, 19);
            this.rbtnSortTpSz.TabIndex = 0;
            this.rbtnSortTpSz.TabStop = true;
            this.rbtnSortTpSz.Text = "6.TpSz";
            this.rbtnSortTpSz.UseVisualStyleBackColor = true;
            this.rbtnSortTpSz.CheckedChanged += new System.EventHandler(this.rbtnSortSummary_CheckedChanged);
            // 
            // rbtnSortDLV
            // 
            this.rbtnSortDLV.AutoSize = true;
            this.rbtnSortDLV.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSortDLV.Location = new System.Drawing.Point(334, 13);
            this.rbtnSortDLV.Name = "rbtnSortDLV";
            this.rbtnSortDLV.Size = new System.Drawing.Size(74, 19);
            this.rbtnSortDLV.TabIndex = 0;
            this.rbtnSortDLV.TabStop = true;
            this.rbtnSortDLV.Text = "5. Delv";
            this.rbtnSortDLV.UseVisualStyleBackColor = true;
            this.rbtnSortDLV.CheckedChanged += new System.EventHandler(this.rbtnSortSummary_CheckedChanged);
            // 
            // rbtnSortDest
            // 
            this.rbtnSortDest.AutoSize = true;
            this.rbtnSortDest.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSortDest.Location = new System.Drawing.Point(254, 13);
            this.rbtnSortDest.Name = "rbtnSortDest";
            this.rbtnSortDest.Size = new System.Drawing.Size(81, 19);
            this.rbtnSortDest.TabIndex = 0;
            this.rbtnSortDest.TabStop = true;
            this.rbtnSortDest.Text = "4. Dest.";
            this.rbtnSortDest.UseVisualStyleBackColor = true;
            this.rbtnSortDest.CheckedChanged += new System.EventHandler(this.rbtnSortSummary_CheckedChanged);
            // 
            // rbtnSortOpr
            // 
            this.rbtnSortOpr.AutoSize = true;
            this.rbtnSortOpr.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSortOpr.Location = new System.Drawing.Point(155, 13);
            this.rbtnSortOpr.Name = "rbtnSortOpr";
            this.rbtnSortOpr.Size = new System.Drawing.Size(95, 19);
            this.rbtnSortOpr.TabIndex = 0;
            this.rbtnSortOpr.TabStop = true;
            this.rbtnSortOpr.Text = "3.Operator";
            this.rbtnSortOpr.UseVisualStyleBackColor = true;
            this.rbtnSortOpr.CheckedChanged += new System.EventHandler(this.rbtnSortSummary_CheckedChanged);
            // 
            // rbtnSortPOL
            // 
            this.rbtnSortPOL.AutoSize = true;
            this.rbtnSortPOL.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSortPOL.Location = new System.Drawing.Point(90, 13);
            this.rbtnSortPOL.Name = "rbtnSortPOL";
            this.rbtnSortPOL.Size = new System.Drawing.Size(60, 19);
            this.rbtnSortPOL.TabIndex = 0;
            this.rbtnSortPOL.TabStop = true;
            this.rbtnSortPOL.Text = "2.POL";
            this.rbtnSortPOL.UseVisualStyleBackColor = true;
            this.rbtnSortPOL.CheckedChanged += new System.EventHandler(this.rbtnSortSummary_CheckedChanged);
            // 
            // rbtnSortPOD
            // 
            this.rbtnSortPOD.AutoSize = true;
            this.rbtnSortPOD.Checked = true;
            this.rbtnSortPOD.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSortPOD.Location = new System.Drawing.Point(21, 13);
            this.rbtnSortPOD.Name = "rbtnSortPOD";
            this.rbtnSortPOD.Size = new System.Drawing.Size(60, 19);
            this.rbtnSortPOD.TabIndex = 0;
            this.rbtnSortPOD.TabStop = true;
            this.rbtnSortPOD.Text = "1.POD";
            this.rbtnSortPOD.UseVisualStyleBackColor = true;
            this.rbtnSortPOD.CheckedChanged += new System.EventHandler(this.rbtnSortSummary_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbtnSumOS);
            this.groupBox4.Controls.Add(this.rbtnSumPF);
            this.groupBox4.Controls.Add(this.rbtnSumFR);
            this.groupBox4.Controls.Add(this.rbtnSumTK);
            this.groupBox4.Controls.Add(this.rbtnSumOT);
            this.groupBox4.Controls.Add(this.rbtnSumRF);
            this.groupBox4.Controls.Add(this.rbtnSumDry);
            this.groupBox4.Controls.Add(this.rbtnSumAll);
            this.groupBox4.Location = new System.Drawing.Point(6, 258);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(983, 34);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Summary Type";
            // 
            // rbtnSumOS
            // 
            this.rbtnSumOS.AutoSize = true;
            this.rbtnSumOS.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSumOS.Location = new System.Drawing.Point(482, 11);
            this.rbtnSumOS.Name = "rbtnSumOS";
            this.rbtnSumOS.Size = new System.Drawing.Size(53, 19);
            this.rbtnSumOS.TabIndex = 0;
            this.rbtnSumOS.Text = "O.S.";
            this.rbtnSumOS.UseVisualStyleBackColor = true;
            this.rbtnSumOS.CheckedChanged += new System.EventHandler(this.rbtnSummary_CheckedChanged);
            // 
            // rbtnSumPF
            // 
            this.rbtnSumPF.AutoSize = true;
            this.rbtnSumPF.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSumPF.Location = new System.Drawing.Point(416, 11);
            this.rbtnSumPF.Name = "rbtnSumPF";
            this.rbtnSumPF.Size = new System.Drawing.Size(53, 19);
            this.rbtnSumPF.TabIndex = 0;
            this.rbtnSumPF.Text = "P.F.";
            this.rbtnSumPF.UseVisualStyleBackColor = true;
            this.rbtnSumPF.CheckedChanged += new System.EventHandler(this.rbtnSummary_CheckedChanged);
            // 
            // rbtnSumFR
            // 
            this.rbtnSumFR.AutoSize = true;
            this.rbtnSumFR.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSumFR.Location = new System.Drawing.Point(347, 11);
            this.rbtnSumFR.Name = "rbtnSumFR";
            this.rbtnSumFR.Size = new System.Drawing.Size(53, 19);
            this.rbtnSumFR.TabIndex = 0;
            this.rbtnSumFR.Text = "F.R.";
            this.rbtnSumFR.UseVisualStyleBackColor = true;
            this.rbtnSumFR.CheckedChanged += new System.EventHandler(this.rbtnSummary_CheckedChanged);
            // 
            // rbtnSumTK
            // 
            this.rbtnSumTK.AutoSize = true;
            this.rbtnSumTK.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSumTK.Location = new System.Drawing.Point(280, 11);
            this.rbtnSumTK.Name = "rbtnSumTK";
            this.rbtnSumTK.Size = new System.Drawing.Size(53, 19);
            this.rbtnSumTK.TabIndex = 0;
            this.rbtnSumTK.Text = "T.K.";
            this.rbtnSumTK.UseVisualStyleBackColor = true;
            this.rbtnSumTK.CheckedChanged += new System.EventHandler(this.rbtnSummary_CheckedChanged);
            // 
            // rbtnSumOT
            // 
            this.rbtnSumOT.AutoSize = true;
            this.rbtnSumOT.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSumOT.Location = new System.Drawing.Point(212, 11);
            this.rbtnSumOT.Name = "rbtnSumOT";
            this.rbtnSumOT.Size = new System.Drawing.Size(53, 19);
            this.rbtnSumOT.TabIndex = 0;
            this.rbtnSumOT.Text = "O.T.";
            this.rbtnSumOT.UseVisualStyleBackColor = true;
            this.rbtnSumOT.CheckedChanged += new System.EventHandler(this.rbtnSummary_CheckedChanged);
            // 
            // rbtnSumRF
            // 
            this.rbtnSumRF.AutoSize = true;
            this.rbtnSumRF.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSumRF.Location = new System.Drawing.Point(148, 11);
            this.rbtnSumRF.Name = "rbtnSumRF";
            this.rbtnSumRF.Size = new System.Drawing.Size(53, 19);
            this.rbtnSumRF.TabIndex = 0;
            this.rbtnSumRF.Text = "R.F.";
            this.rbtnSumRF.UseVisualStyleBackColor = true;
            this.rbtnSumRF.CheckedChanged += new System.EventHandler(this.rbtnSummary_CheckedChanged);
            // 
            // rbtnSumDry
            // 
            this.rbtnSumDry.AutoSize = true;
            this.rbtnSumDry.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSumDry.Location = new System.Drawing.Point(89, 11);
            this.rbtnSumDry.Name = "rbtnSumDry";
            this.rbtnSumDry.Size = new System.Drawing.Size(46, 19);
            this.rbtnSumDry.TabIndex = 0;
            this.rbtnSumDry.Text = "Dry";
            this.rbtnSumDry.UseVisualStyleBackColor = true;
            this.rbtnSumDry.CheckedChanged += new System.EventHandler(this.rbtnSummary_CheckedChanged);
            // 
            // rbtnSumAll
            // 
            this.rbtnSumAll.AutoSize = true;
            this.rbtnSumAll.Checked = true;
            this.rbtnSumAll.Font = new System.Drawing.Font("Courier New", 9F);
            this.rbtnSumAll.Location = new System.Drawing.Point(20, 11);
            this.rbtnSumAll.Name = "rbtnSumAll";
            this.rbtnSumAll.Size = new System.Drawing.Size(46, 19);
            this.rbtnSumAll.TabIndex = 0;
            this.rbtnSumAll.TabStop = true;
            this.rbtnSumAll.Text = "All";
            this.rbtnSumAll.UseVisualStyleBackColor = true;
            this.rbtnSumAll.CheckedChanged += new System.EventHandler(this.rbtnSummary_CheckedChanged);
            // 
            // spdSummary
            // 
            this.spdSummary.AccessibleDescription = "";
            this.spdSummary.BackColor = System.Drawing.Color.Transparent;
            this.spdSummary.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spdSummary.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdSummary.Location = new System.Drawing.Point(4, 6);
            this.spdSummary.Name = "spdSummary";
            this.spdSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdSummary.Sheets.AddRange(new SheetView[] { this.spsSummary });
            this.spdSummary.Size = new System.Drawing.Size(985, 219);
            this.spdSummary.TabIndex = 0;
            this.spdSummary.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // spsSummary
            // 
            this.spsSummary.Reset();
            this.spsSummary.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spsSummary.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsSummary.ColumnCount = 12;
            this.spsSummary.RowCount = 0;
            this.spsSummary.RowHeader.ColumnCount = 0;
            this.spsSummary.ActiveRowIndex = -1;
            this.spsSummary.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsSummary.ColumnHeader.Cells.Get(0, 0).Value = "POD";
            this.spsSummary.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsSummary.ColumnHeader.Cells.Get(0, 1).Value = "20\'(20\' M)";
            this.spsSummary.ColumnHeader.Cells.Get(0, 2).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsSummary.ColumnHeader.Cells.Get(0, 2).Value = "20H(20HM)";
            this.spsSummary.ColumnHeader.Cells.Get(0, 3).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsSummary.ColumnHeader.Cells.Get(0, 3).Value = "40\'(40\'M)";
            this.spsSummary.ColumnHeader.Cells.Get(0, 4).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsSummary.ColumnHeader.Cells.Get(0, 4).Value = "40H(40HM)";
            this.spsSummary.ColumnHeader.Cells.Get(0, 5).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsSummary.ColumnHeader.Cells.Get(0, 5).Value = "45\'(45\'M)";
            this.spsSummary.ColumnHeader.Cells.Get(0, 6).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsSummary.ColumnHeader.Cells.Get(0, 6).Value = "RF";
            this.spsSummary.ColumnHeader.Cells.Get(0, 7).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsSummary.ColumnHeader.Cells.Get(0, 7).Value = "DG";
            this.spsSummary.ColumnHeader.Cells.Get(0, 8).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsSummary.ColumnHeader.Cells.Get(0, 8).Value = "BB";
            this.spsSummary.ColumnHeader.Cells.Get(0, 9).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsSummary.ColumnHeader.Cells.Get(0, 9).Value = "TTL(TTLM)";
            this.spsSummary.ColumnHeader.Cells.Get(0, 10).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsSummary.ColumnHeader.Cells.Get(0, 10).Value = "TEU(TEUM)";
            this.spsSummary.ColumnHeader.Cells.Get(0, 11).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsSummary.ColumnHeader.Cells.Get(0, 11).Value = "Weight";
            this.spsSummary.Columns.Get(0).CellType = textCellType1;
            this.spsSummary.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsSummary.Columns.Get(0).Label = "POD";
            this.spsSummary.Columns.Get(0).Locked = true;
            this.spsSummary.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSummary.Columns.Get(0).Width = 49F;
            this.spsSummary.Columns.Get(1).CellType = textCellType2;
            this.spsSummary.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSummary.Columns.Get(1).Label = "20\'(20\' M)";
            this.spsSummary.Columns.Get(1).Locked = true;
            this.spsSummary.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSummary.Columns.Get(1).Width = 80F;
            this.spsSummary.Columns.Get(2).CellType = textCellType3;
            this.spsSummary.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSummary.Columns.Get(2).Label = "20H(20HM)";
            this.spsSummary.Columns.Get(2).Locked = true;
            this.spsSummary.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSummary.Columns.Get(2).Width = 73F;
            this.spsSummary.Columns.Get(3).CellType = textCellType4;
            this.spsSummary.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSummary.Columns.Get(3).Label = "40\'(40\'M)";
            this.spsSummary.Columns.Get(3).Locked = true;
            this.spsSummary.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSummary.Columns.Get(3).Width = 72F;
            this.spsSummary.Columns.Get(4).CellType = textCellType5;
            this.spsSummary.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSummary.Columns.Get(4).Label = "40H(40HM)";
            this.spsSummary.Columns.Get(4).Locked = true;
            this.spsSummary.Columns.Get(4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSummary.Columns.Get(4).Width = 75F;
            this.spsSummary.Columns.Get(5).CellType = textCellType6;
            this.spsSummary.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSummary.Columns.Get(5).Label = "45\'(45\'M)";
            this.spsSummary.Columns.Get(5).Locked = true;
            this.spsSummary.Columns.Get(5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSummary.Columns.Get(5).Width = 72F;
            this.spsSummary.Columns.Get(6).CellType = textCellType7;
            this.spsSummary.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSummary.Columns.Get(6).Label = "RF";
            this.spsSummary.Columns.Get(6).Locked = true;
            this.spsSummary.Columns.Get(6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSummary.Columns.Get(6).Width = 51F;
            this.spsSummary.Columns.Get(7).CellType = textCellType8;
            this.spsSummary.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSummary.Columns.Get(7).Label = "DG";
            this.spsSummary.Columns.Get(7).Locked = true;
            this.spsSummary.Columns.Get(7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSummary.Columns.Get(7).Width = 51F;
            this.spsSummary.Columns.Get(8).CellType = textCellType9;
            this.spsSummary.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSummary.Columns.Get(8).Label = "BB";
            this.spsSummary.Columns.Get(8).Locked = true;
            this.spsSummary.Columns.Get(8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSummary.Columns.Get(8).Width = 51F;
            this.spsSummary.Columns.Get(9).CellType = textCellType10;
            this.spsSummary.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSummary.Columns.Get(9).Label = "TTL(TTLM)";
            this.spsSummary.Columns.Get(9).Locked = true;
            this.spsSummary.Columns.Get(9).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSummary.Columns.Get(9).Width = 80F;
            this.spsSummary.Columns.Get(10).CellType = textCellType11;
            this.spsSummary.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSummary.Columns.Get(10).Label = "TEU(TEUM)";
            this.spsSummary.Columns.Get(10).Locked = true;
            this.spsSummary.Columns.Get(10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSummary.Columns.Get(10).Width = 80F;
            this.spsSummary.Columns.Get(11).CellType = textCellType12;
            this.spsSummary.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsSummary.Columns.Get(11).Label = "Weight";
            this.spsSummary.Columns.Get(11).Locked = true;
            this.spsSummary.Columns.Get(11).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsSummary.Columns.Get(11).Width = 78F;
            this.spsSummary.RowHeader.Columns.Default.Resizable = false;
            this.spsSummary.Rows.Default.Height = 18F;
            this.spsSummary.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.spdSummary.SetActiveViewport(0, -1, 0);
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.groupBox6);
            this.tabDetail.Controls.Add(this.spdDataList);
            this.tabDetail.Location = new System.Drawing.Point(4, 22);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.Size = new System.Drawing.Size(1005, 339);
            this.tabDetail.TabIndex = 2;
            this.tabDetail.Text = "Detail List";
            this.tabDetail.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rSort_Fpod);
            this.groupBox6.Controls.Add(this.rSort_Opr);
            this.groupBox6.Controls.Add(this.rSort_Pol);
            this.groupBox6.Controls.Add(this.rSort_Pod);
            this.groupBox6.Controls.Add(this.rSort_Prepos);
            this.groupBox6.Controls.Add(this.rSort_Door);
            this.groupBox6.Controls.Add(this.rSort_DG);
            this.groupBox6.Controls.Add(this.rSort_Dest);
            this.groupBox6.Controls.Add(this.rSort_Dlv);
            this.groupBox6.Controls.Add(this.rSort_TpSz);
            this.groupBox6.Controls.Add(this.rSort_Cno);
            this.groupBox6.Controls.Add(this.rSort_Cell);
            this.groupBox6.Location = new System.Drawing.Point(6, 291);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(983, 40);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Sort Key";
            // 
            // rSort_Fpod
            // 
            this.rSort_Fpod.AutoSize = true;
            this.rSort_Fpod.Font = new System.Drawing.Font("Courier New", 8F);
            this.rSort_Fpod.Location = new System.Drawing.Point(734, 15);
            this.rSort_Fpod.Name = "rSort_Fpod";
            this.rSort_Fpod.Size = new System.Drawing.Size(53, 18);
            this.rSort_Fpod.TabIndex = 0;
            this.rSort_Fpod.TabStop = true;
            this.rSort_Fpod.Text = "FPOD";
            this.rSort_Fpod.UseVisualStyleBackColor = true;
            this.rSort_Fpod.CheckedChanged += new System.EventHandler(this.rSort_CheckedChanged);
            // 
            // rSort_Opr
            // 
            this.rSort_Opr.AutoSize = true;
            this.rSort_Opr.Font = new System.Drawing.Font("Courier New", 8F);
            this.rSort_Opr.Location = new System.Drawing.Point(681, 15);
            this.rSort_Opr.Name = "rSort_Opr";
            this.rSort_Opr.Size = new System.Drawing.Size(46, 18);
            this.rSort_Opr.TabIndex = 0;
            this.rSort_Opr.TabStop = true;
            this.rSort_Opr.Text = "OPR";
            this.rSort_Opr.UseVisualStyleBackColor = true;
            this.rSort_Opr.CheckedChanged += new System.EventHandler(this.rSort_CheckedChanged);
            // 
            // rSort_Pol
            // 
            this.rSort_Pol.AutoSize = true;
            this.rSort_Pol.Font = new System.Drawing.Font("Courier New", 8F);
            this.rSort_Pol.Location = new System.Drawing.Point(628, 15);
            this.rSort_Pol.Name = "rSort_Pol";
            this.rSort_Pol.Size = new System.Drawing.Size(46, 18);
            this.rSort_Pol.TabIndex = 0;
            this.rSort_Pol.TabStop = true;
            this.rSort_Pol.Text = "POL";
            this.rSort_Pol.UseVisualStyleBackColor = true;
            this.rSort_Pol.CheckedChanged += new System.EventHandler(this.rSort_CheckedChanged);
            // 
            // rSort_Pod
            // 
            this.rSort_Pod.AutoSize = true;
            this.rSort_Pod.Font = new System.Drawing.Font("Courier New", 8F);
            this.rSort_Pod.Location = new System.Drawing.Point(574, 15);
            this.rSort_Pod.Name = "rSort_Pod";
            this.rSort_Pod.Size = new System.Drawing.Size(46, 18);
            this.rSort_Pod.TabIndex = 0;
            this.rSort_Pod.TabStop = true;
            this.rSort_Pod.Text = "POD";
            this.rSort_Pod.UseVisualStyleBackColor = true;
            this.rSort_Pod.CheckedChanged += new System.EventHandler(this.rSort_CheckedChanged);
            // 
            // rSort_Prepos
            // 
            this.rSort_Prepos.AutoSize = true;
            this.rSort_Prepos.Font = new System.Drawing.Font("Courier New", 8F);
            this.rSort_Prepos.Location = new System.Drawing.Point(500, 15);
            this.rSort_Prepos.Name = "rSort_Prepos";
            this.rSort_Prepos.Size = new System.Drawing.Size(81, 18);
            this.rSort_Prepos.TabIndex = 0;
            this.rSort_Prepos.TabStop = true;
            this.rSort_Prepos.Text = "Pre.Cell";
            this.rSort_Prepos.UseVisualStyleBackColor = true;
            this.rSort_Prepos.CheckedChanged += new System.EventHandler(this.rSort_CheckedChanged);
            // 
            // rSort_Door
            // 
            this.rSort_Door.AutoSize = true;
            this.rSort_Door.Font = new System.Drawing.Font("Courier New", 8F);
            this.rSort_Door.Location = new System.Drawing.Point(445, 15);
            this.rSort_Door.Name = "rSort_Door";
            this.rSort_Door.Size = new System.Drawing.Size(53, 18);
            this.rSort_Door.TabIndex = 0;
            this.rSort_Door.TabStop = true;
            this.rSort_Door.Text = "Door";
            this.rSort_Door.UseVisualStyleBackColor = true;
            this.rSort_Door.CheckedChanged += new System.EventHandler(this.rSort_CheckedChanged);
            // 
            // rSort_DG
            // 
            this.rSort_DG.AutoSize = true;
            this.rSort_DG.Font = new System.Drawing.Font("Courier New", 8F);
            this.rSort_DG.Location = new System.Drawing.Point(364, 15);
            this.rSort_DG.Name = "rSort_DG";
            this.rSort_DG.Size = new System.Drawing.Size(81, 18);
            this.rSort_DG.TabIndex = 0;
            this.rSort_DG.TabStop = true;
            this.rSort_DG.Text = "DG class";
            this.rSort_DG.UseVisualStyleBackColor = true;
            this.rSort_DG.CheckedChanged += new System.EventHandler(this.rSort_CheckedChanged);
            // 
            // rSort_Dest
            // 
            this.rSort_Dest.AutoSize = true;
            this.rSort_Dest.Font = new System.Drawing.Font("Courier New", 8F);
            this.rSort_Dest.Location = new System.Drawing.Point(308, 15);
            this.rSort_Dest.Name = "rSort_Dest";
            this.rSort_Dest.Size = new System.Drawing.Size(53, 18);
            this.rSort_Dest.TabIndex = 0;
            this.rSort_Dest.TabStop = true;
            this.rSort_Dest.Text = "Dest";
            this.rSort_Dest.UseVisualStyleBackColor = true;
            this.rSort_Dest.CheckedChanged += new System.EventHandler(this.rSort_CheckedChanged);
            // 
            // rSort_Dlv
            // 
            this.rSort_Dlv.AutoSize = true;
            this.rSort_Dlv.Font = new System.Drawing.Font("Courier New", 8F);
            this.rSort_Dlv.Location = new System.Drawing.Point(251, 15);
            this.rSort_Dlv.Name = "rSort_Dlv";
            this.rSort_Dlv.Size = new System.Drawing.Size(60, 18);
            this.rSort_Dlv.TabIndex = 0;
            this.rSort_Dlv.TabStop = true;
            this.rSort_Dlv.Text = "Delv.";
            this.rSort_Dlv.UseVisualStyleBackColor = true;
            this.rSort_Dlv.CheckedChanged += new System.EventHandler(this.rSort_CheckedChanged);
            // 
            // rSort_TpSz
            // 
            this.rSort_TpSz.AutoSize = true;
            this.rSort_TpSz.Font = new System.Drawing.Font("Courier New", 8F);
            this.rSort_TpSz.Location = new System.Drawing.Point(156, 16);
            this.rSort_TpSz.Name = "rSort_TpSz";
            this.rSort_TpSz.Size = new System.Drawing.Size(102, 18);
            this.rSort_TpSz.TabIndex = 0;
            this.rSort_TpSz.TabStop = true;
            this.rSort_TpSz.Text = "TpSz + Cell";
            this.rSort_TpSz.UseVisualStyleBackColor = true;
            this.rSort_TpSz.CheckedChanged += new System.EventHandler(this.rSort_CheckedChanged);
            // 
            // rSort_Cno
            // 
            this.rSort_Cno.AutoSize = true;
            this.rSort_Cno.Font = new System.Drawing.Font("Courier New", 8F);
            this.rSort_Cno.Location = new System.Drawing.Point(84, 15);
            this.rSort_Cno.Name = "rSort_Cno";
            this.rSort_Cno.Size = new System.Drawing.Size(74, 18);
            this.rSort_Cno.TabIndex = 0;
            this.rSort_Cno.TabStop = true;
            this.rSort_Cno.Text = "Cntr No";
            this.rSort_Cno.UseVisualStyleBackColor = true;
            this.rSort_Cno.CheckedChanged += new System.EventHandler(this.rSort_CheckedChanged);
            // 
            // rSort_Cell
            // 
            this.rSort_Cell.AutoSize = true;
            this.rSort_Cell.Checked = true;
            this.rSort_Cell.Font = new System.Drawing.Font("Courier New", 8F);
            this.rSort_Cell.Location = new System.Drawing.Point(6, 15);
            this.rSort_Cell.Name = "rSort_Cell";
            this.rSort_Cell.Size = new System.Drawing.Size(88, 18);
            this.rSort_Cell.TabIndex = 0;
            this.rSort_Cell.TabStop = true;
            this.rSort_Cell.Text = "Cell Pos.";
            this.rSort_Cell.UseVisualStyleBackColor = true;
            this.rSort_Cell.CheckedChanged += new System.EventHandler(this.rSort_CheckedChanged);
            // 
            // spdDataList
            // 
            this.spdDataList.AccessibleDescription = "";
            this.spdDataList.BackColor = System.Drawing.Color.Transparent;
            this.spdDataList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdDataList.Location = new System.Drawing.Point(4, 6);
            this.spdDataList.Name = "spdDataList";
            this.spdDataList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdDataList.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Vertical;
            this.spdDataList.Sheets.AddRange(new SheetView[] { this.spsDataList });
            this.spdDataList.Size = new System.Drawing.Size(985, 280);
            this.spdDataList.TabIndex = 0;
            this.spdDataList.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdDataList.CellClick += new CellClickEventHandler(this.spdDataList_CellClick);
            // 
            // spsDataList
            // 
            this.spsDataList.Reset();
            this.spsDataList.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spsDataList.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsDataList.ColumnCount = 22;
            this.spsDataList.RowCount = 0;
            this.spsDataList.ActiveRowIndex = -1;
            this.spsDataList.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 0).Value = "Cell";
            this.spsDataList.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 1).Value = "Container No";
            this.spsDataList.ColumnHeader.Cells.Get(0, 2).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 2).Value = "Opr";
            this.spsDataList.ColumnHeader.Cells.Get(0, 3).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 3).Value = "POL";
            this.spsDataList.ColumnHeader.Cells.Get(0, 4).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 4).Value = "POD";
            this.spsDataList.ColumnHeader.Cells.Get(0, 5).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 5).Value = "POR";
            this.spsDataList.ColumnHeader.Cells.Get(0, 6).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 6).Value = "Weight";
            this.spsDataList.ColumnHeader.Cells.Get(0, 7).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 7).Value = "Special";
            this.spsDataList.ColumnHeader.Cells.Get(0, 8).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 8).Value = "TpSz";
            this.spsDataList.ColumnHeader.Cells.Get(0, 9).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 9).Value = "Delivery";
            this.spsDataList.ColumnHeader.Cells.Get(0, 10).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 10).Value = "Dest";
            this.spsDataList.ColumnHeader.Cells.Get(0, 11).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 11).Value = "Door";
            this.spsDataList.ColumnHeader.Cells.Get(0, 12).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 12).Value = "DG";
            this.spsDataList.ColumnHeader.Cells.Get(0, 13).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 13).Value = " ";
            this.spsDataList.ColumnHeader.Cells.Get(0, 14).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 14).Value = " ";
            this.spsDataList.ColumnHeader.Cells.Get(0, 15).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 15).Value = " ";
            this.spsDataList.ColumnHeader.Cells.Get(0, 16).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 16).Value = " ";
            this.spsDataList.ColumnHeader.Cells.Get(0, 17).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 17).Value = " ";
            this.spsDataList.ColumnHeader.Cells.Get(0, 18).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 19).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 20).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.ColumnHeader.Cells.Get(0, 21).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(0).CellType = textCellType13;
            this.spsDataList.Columns.Get(0).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsDataList.Columns.Get(0).Label = "Cell";
            this.spsDataList.Columns.Get(0).Locked = true;
            this.spsDataList.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsDataList.Columns.Get(1).CellType = textCellType14;
            this.spsDataList.Columns.Get(1).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsDataList.Columns.Get(1).Label = "Container No";
            this.spsDataList.Columns.Get(1).Locked = true;
            this.spsDataList.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsDataList.Columns.Get(1).Width = 91F;
            this.spsDataList.Columns.Get(2).CellType = textCellType15;
            this.spsDataList.Columns.Get(2).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsDataList.Columns.Get(2).Label = "Opr";
            this.spsDataList.Columns.Get(2).Locked = true;
            this.spsDataList.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsDataList.Columns.Get(2).Width = 45F;
            this.spsDataList.Columns.Get(3).CellType = textCellType16;
            this.spsDataList.Columns.Get(3).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsDataList.Columns.Get(3).Label = "POL";
            this.spsDataList.Columns.Get(3).Locked = true;
            this.spsDataList.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsDataList.Columns.Get(3).Width = 45F;
            this.spsDataList.Columns.Get(4).CellType = textCellType17;
            this.spsDataList.Columns.Get(4).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsDataList.Columns.Get(4).Label = "POD";
            this.spsDataList.Columns.Get(4).Locked = true;
            this.spsDataList.Columns.Get(4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsDataList.Columns.Get(4).Width = 45F;
            this.spsDataList.Columns.Get(5).CellType = textCellType18;
            this.spsDataList.Columns.Get(5).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsDataList.Columns.Get(5).Label = "POR";
            this.spsDataList.Columns.Get(5).Locked = true;
            this.spsDataList.Columns.Get(5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsDataList.Columns.Get(5).Width = 45F;
            this.spsDataList.Columns.Get(6).CellType = textCellType19;
            this.spsDataList.Columns.Get(6).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsDataList.Columns.Get(6).Label = "Weight";
            this.spsDataList.Columns.Get(6).Locked = true;
            this.spsDataList.Columns.Get(6).Width = 62F;
            this.spsDataList.Columns.Get(7).CellType = textCellType20;
            this.spsDataList.Columns.Get(7).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsDataList.Columns.Get(7).Label = "Special";
            this.spsDataList.Columns.Get(7).Locked = true;
            this.spsDataList.Columns.Get(7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsDataList.Columns.Get(7).Width = 58F;
            this.spsDataList.Columns.Get(8).CellType = textCellType21;
            this.spsDataList.Columns.Get(8).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsDataList.Columns.Get(8).Label = "TpSz";
            this.spsDataList.Columns.Get(8).Locked = true;
            this.spsDataList.Columns.Get(8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsDataList.Columns.Get(8).Width = 46F;
            this.spsDataList.Columns.Get(9).CellType = textCellType22;
            this.spsDataList.Columns.Get(9).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsDataList.Columns.Get(9).Label = "Delivery";
            this.spsDataList.Columns.Get(9).Locked = true;
            this.spsDataList.Columns.Get(9).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsDataList.Columns.Get(9).Width = 65F;
            this.spsDataList.Columns.Get(10).CellType = textCellType23;
            this.spsDataList.Columns.Get(10).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsDataList.Columns.Get(10).Label = "Dest";
            this.spsDataList.Columns.Get(10).Locked = true;
            this.spsDataList.Columns.Get(10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsDataList.Columns.Get(10).Width = 55F;
            this.spsDataList.Columns.Get(11).CellType = textCellType24;
            this.spsDataList.Columns.Get(11).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(11).Label = "Door";
            this.spsDataList.Columns.Get(11).Width = 35F;
            this.spsDataList.Columns.Get(12).CellType = textCellType25;
            this.spsDataList.Columns.Get(12).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsDataList.Columns.Get(12).Label = "DG";
            this.spsDataList.Columns.Get(12).Locked = true;
            this.spsDataList.Columns.Get(12).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsDataList.Columns.Get(12).Width = 69F;
            this.spsDataList.Columns.Get(13).CellType = textCellType26;
            this.spsDataList.Columns.Get(13).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(13).Label = " ";
            this.spsDataList.Columns.Get(14).CellType = textCellType27;
            this.spsDataList.Columns.Get(14).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(14).Label = " ";
            this.spsDataList.Columns.Get(15).CellType = textCellType28;
            this.spsDataList.Columns.Get(15).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(15).Label = " ";
            this.spsDataList.Columns.Get(15).Visible = false;
            this.spsDataList.Columns.Get(16).CellType = textCellType29;
            this.spsDataList.Columns.Get(16).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(16).Label = " ";
            this.spsDataList.Columns.Get(16).Visible = false;
            this.spsDataList.Columns.Get(17).CellType = textCellType30;
            this.spsDataList.Columns.Get(17).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(17).Label = " ";
            this.spsDataList.Columns.Get(17).Locked = true;
            this.spsDataList.Columns.Get(17).Visible = false;
            this.spsDataList.Columns.Get(17).Width = 80F;
            this.spsDataList.Columns.Get(18).CellType = textCellType31;
            this.spsDataList.Columns.Get(18).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(18).Visible = false;
            this.spsDataList.Columns.Get(19).CellType = textCellType32;
            this.spsDataList.Columns.Get(19).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(19).Visible = false;
            this.spsDataList.Columns.Get(20).CellType = textCellType33;
            this.spsDataList.Columns.Get(20).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(20).Visible = false;
            this.spsDataList.Columns.Get(21).CellType = textCellType34;
            this.spsDataList.Columns.Get(21).Font = new System.Drawing.Font("Courier New", 8.25F);
            this.spsDataList.Columns.Get(21).Visible = false;
            this.spsDataList.OperationMode = FarPoint.Win.Spread.OperationMode.RowMode;
            this.spsDataList.RowHeader.Columns.Default.Resizable = false;
            this.spsDataList.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.spdDataList.SetActiveViewport(0, -1, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 385);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "Quantity";
            // 
            // tbxTtlCnt
            // 
            this.tbxTtlCnt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tbxTtlCnt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxTtlCnt.Location = new System.Drawing.Point(79, 381);
            this.tbxTtlCnt.Name = "tbxTtlCnt";
            this.tbxTtlCnt.ReadOnly = true;
            this.tbxTtlCnt.Size = new System.Drawing.Size(52, 21);
            this.tbxTtlCnt.TabIndex = 3;
            this.tbxTtlCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(137, 380);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(215, 380);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(639, 380);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(293, 380);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(126, 23);
            this.btnCopy.TabIndex = 4;
            this.btnCopy.Text = "Copy to Clipboard";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(427, 380);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintTogether
            // 
            this.btnPrintTogether.Location = new System.Drawing.Point(503, 380);
            this.btnPrintTogether.Name = "btnPrintTogether";
            this.btnPrintTogether.Size = new System.Drawing.Size(131, 23);
            this.btnPrintTogether.TabIndex = 4;
            this.btnPrintTogether.Text = "Print Together";
            this.btnPrintTogether.UseVisualStyleBackColor = true;
            this.btnPrintTogether.Click += new System.EventHandler(this.btnPrintTogether_Click);
            // 
            // frmInquiryContainers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 407);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnPrintTogether);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.tbxTtlCnt);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label3);
            this.Name = "frmInquiryContainers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Inquiry Containers";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmInquiryContainers_FormClosed);
            this.Load += new System.EventHandler(this.frmInquiryContainers_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabKey.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeavy)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabSummary.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsSummary)).EndInit();
            this.tabDetail.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsDataList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabKey;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabSummary;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbxCargo_Full;
        private System.Windows.Forms.CheckBox cbxActTemp;
        private System.Windows.Forms.CheckBox cbxCargo_RF;
        private System.Windows.Forms.CheckBox cbxCargo_Empty;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbxCargo_AK;
        private System.Windows.Forms.CheckBox cbxCargo_BB;
        private System.Windows.Forms.CheckBox cbxCargo_DG;
        private System.Windows.Forms.CheckBox cbxHeavyCargo;
        private System.Windows.Forms.CheckBox cbxDest;
        private System.Windows.Forms.RadioButton rbtnData_OverDim;
        private System.Windows.Forms.RadioButton rbtnData_Gen;
        private System.Windows.Forms.RadioButton rbtnData_OverSlot;
        private System.Windows.Forms.RadioButton rbtnData_Spc;
        private System.Windows.Forms.RadioButton rbtnData_CodHist;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numHeavy;
        private System.Windows.Forms.TextBox tbxDest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxSiz;
        private System.Windows.Forms.TextBox tbxTyp;
        private System.Windows.Forms.TextBox tbxWgtMin;
        private System.Windows.Forms.CheckBox cbxWgtArrange;
        private System.Windows.Forms.TextBox tbxPOR;
        private System.Windows.Forms.CheckBox cbxPOR;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbtnSumOS;
        private System.Windows.Forms.RadioButton rbtnSumPF;
        private System.Windows.Forms.RadioButton rbtnSumFR;
        private System.Windows.Forms.RadioButton rbtnSumTK;
        private System.Windows.Forms.RadioButton rbtnSumOT;
        private System.Windows.Forms.RadioButton rbtnSumRF;
        private System.Windows.Forms.RadioButton rbtnSumDry;
        private System.Windows.Forms.RadioButton rbtnSumAll;
        private System.Windows.Forms.Label lblBB;
        private System.Windows.Forms.Label lblDG;
        private System.Windows.Forms.Label lblRF;
        private System.Windows.Forms.Label lblWgt;
        private System.Windows.Forms.Label lblTEU;
        private System.Windows.Forms.Label lblTTL;
        private System.Windows.Forms.Label lbl45;
        private System.Windows.Forms.Label lbl43;
        private System.Windows.Forms.Label lbl40;
        private System.Windows.Forms.Label lbl20H;
        private System.Windows.Forms.Label lbl20;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbtnSortFPOD;
        private System.Windows.Forms.RadioButton rbtnSortPOR;
        private System.Windows.Forms.RadioButton rbtnSortTpSz;
        private System.Windows.Forms.RadioButton rbtnSortDLV;
        private System.Windows.Forms.RadioButton rbtnSortDest;
        private System.Windows.Forms.RadioButton rbtnSortOpr;
        private System.Windows.Forms.RadioButton rbtnSortPOL;
        private System.Windows.Forms.RadioButton rbtnSortPOD;
        private FarPoint.Win.Spread.FpSpread spdSummary;
        private FarPoint.Win.Spread.SheetView spsSummary;
        private System.Windows.Forms.TabPage tabDetail;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rSort_Fpod;
        private System.Windows.Forms.RadioButton rSort_Opr;
        private System.Windows.Forms.RadioButton rSort_Pol;
        private System.Windows.Forms.RadioButton rSort_Pod;
        private System.Windows.Forms.RadioButton rSort_Prepos;
        private System.Windows.Forms.RadioButton rSort_Door;
        private System.Windows.Forms.RadioButton rSort_DG;
        private System.Windows.Forms.RadioButton rSort_Dest;
        private System.Windows.Forms.RadioButton rSort_Dlv;
        private System.Windows.Forms.RadioButton rSort_TpSz;
        private System.Windows.Forms.RadioButton rSort_Cno;
        private System.Windows.Forms.RadioButton rSort_Cell;
        private FarPoint.Win.Spread.FpSpread spdDataList;
        private FarPoint.Win.Spread.SheetView spsDataList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxTtlCnt;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox cbxCntFEcntr;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPrintTogether;
        private System.Windows.Forms.TextBox tbxWgtMax;
        private System.Windows.Forms.CheckBox cbxBundleInclude;
        private System.Windows.Forms.CheckBox cbxCargo_FR;
        private System.Windows.Forms.RadioButton rbtnCode_SftHis;
        private System.Windows.Forms.RadioButton rbtnData_vgm;
    }
}
