namespace ShipEditor
{
    using Infragistics.Win.UltraWinToolbars;

    using System.Collections.Generic;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Shared;

    public class frmHatch
        : System.Windows.Forms.Form
    {
        public string curHatchNo; //현재 해치 번호
        private int curJobBayidx; //현재 작업중인 Bay 페이지
        public picBay[] bayView; //pictureBox bay수만큼
        public int mbidx = 0;

        //---해치에 속한 Bay관련
        private int bayCount;
        private int iNoHatchs; //Hatch의 갯수
        private int iNoBays; //Bay의 갯수
        private int[] hatchBayCount; //선적항별 Bay 갯수
        private int[] drawBayCount; //그려질 Bay의 갯수(Bay의 20 40 여부에 따라)
        private ShipEditor.Classes.BayInfo[][] hatchWiseBayinfo;

        private System.ComponentModel.IContainer components;
        private UltraToolbarsManager utmHatch;
        private System.Windows.Forms.Panel pnlHatch;
        private UltraToolbarsDockArea _frmHatch_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _frmHatch_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _frmHatch_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _frmHatch_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ComboBox cboSRate;
        private System.Windows.Forms.ComboBox cboViewRate;
        public FarPoint.Win.Spread.FpSpread spdHatchList;
        private FarPoint.Win.Spread.SheetView spdHatchList_Sheet;
        private System.Windows.Forms.CheckBox chkHoldNo;
        private System.Windows.Forms.CheckBox chkDeckNo;
        private System.Windows.Forms.CheckBox chkDeck;
        private System.Windows.Forms.CheckBox chkHold;
        private System.Windows.Forms.CheckBox chkHatch;

        // BayView의 변화율...
        private float sRate = 0.25F;
        private float vRate = 1.0F;

        /// <summary>
        /// 해치 생성자
        /// </summary>
        public frmHatch(string sHatchNo)
        {
            InitializeComponent();

            //아이콘 변경
            Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);

            this.curHatchNo = sHatchNo;

            this.Text = "Vessel Structure - " + Program.gShip.sVCode;

            this.iNoHatchs = Program.gShip.iNoHatches;
            this.iNoBays = Program.gShip.iNoBays;
            this.curJobBayidx = this.iNoHatchs - int.Parse(this.curHatchNo);

            this.setHatchNoList();

            this.setHatchInfo(sHatchNo);

            //--구분자 콤보박스 기본으로 보여줌
            this.setInit();
            this.cboSRate.SelectedIndex = 0;
            this.cboViewRate.SelectedIndex = 1;

            setAddBayView();
            initFormSize();

            this.spdHatchList.SetCursor(FarPoint.Win.Spread.CursorType.LockedCell, Cursors.Hand);
        }

        /// <summary>
        /// 해치를 클릭했을 때 해치에 관한 정보만 새롭게 불러와서 그림을 그린다
        /// </summary>
        /// <param name="hatchNo">클릭한 해치의 번호</param>
        public void setHatchInfo(string hatchNo)
        {
            string gChkBay = "";

            bayCount = 0;

            //--현재 선적항에 작업 해야되는 베이의 사이즈
            System.Collections.ArrayList arrGC = new System.Collections.ArrayList();
            for (int j = 0; j < Program.gBay.Length; j++)
            {
                if (Program.gBay[j].sHatchNo == hatchNo)
                {
                    bayCount++;
                    arrGC.Add(j.ToString());
                    gChkBay = gChkBay + Program.gBay[j].sSize;
                }
            }

            //array를 호출하기 전에 확인 -> 선적항에 베이가 없을시에 문제 발생
            bayView = new picBay[3];

            switch (gChkBay)
            {
                case "242":
                    {
                        bayView[0] = new picBay(int.Parse(arrGC[0].ToString()));
                        bayView[1] = new picBay(int.Parse(arrGC[1].ToString()));
                        bayView[2] = new picBay(int.Parse(arrGC[2].ToString()));
                    }
                    break;

                case "42":
                    {
                        bayView[1] = new picBay(int.Parse(arrGC[0].ToString()));
                        bayView[2] = new picBay(int.Parse(arrGC[1].ToString()));
                    }
                    break;

                case "24":
                    {
                        bayView[0] = new picBay(int.Parse(arrGC[0].ToString()));
                        bayView[1] = new picBay(int.Parse(arrGC[1].ToString()));
                    }
                    break;

                case "22":
                    {
                        bayView[0] = new picBay(int.Parse(arrGC[0].ToString()));
                        bayView[2] = new picBay(int.Parse(arrGC[1].ToString()));
                    }
                    break;

                case "4":
                    {
                        bayView[1] = new picBay(int.Parse(arrGC[0].ToString()));
                    }
                    break;

                case "2":
                    {
                        bayView[1] = new picBay(int.Parse(arrGC[0].ToString()));
                    }
                    break;
            }

            this.curHatchNo = hatchNo;
            this.curJobBayidx = this.iNoHatchs - int.Parse(this.curHatchNo);

            for (int k = 0; k < this.spdHatchList_Sheet.Columns.Count; k++)
            {
                this.spdHatchList_Sheet.Cells[0, k].BackColor = Color.White;

                if (k == this.curJobBayidx)
                {
                    this.spdHatchList_Sheet.Cells[0, k].BackColor = Color.Gold;
                }
            }

            arrGC.Clear();

        }

        //bay에서 이벤트를 받아 전체를 refresh
        void frmHatch_HatchRefreshEvent(object sender, EventArgs e)
        {
            for (int i = 0; i < this.bayView.Length; i++)
            {
                this.bayView[i].Refresh();
            }
        }

        /// <summary>
        /// Form에 Picture Box를 추가
        /// </summary>
        public void setAddBayView()
        {
            //--Bay가 3개 미만일때 null 참조 문제 발생하여 picture 초기화
            if (this.bayCount < 3)
            {
                for (int i = 0; i < 3; i++)
                {
                    if (this.bayView[i] == null)
                    {
                        this.bayView[i] = new picBay();
                    }
                }
            }

            //--picture box 사이즈 및 위치 조정
            for (int i = 0; i < this.bayView.Length; i++)
            {
                this.bayView[i].BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.bayView[i].changeRate(vRate, sRate);
            }

            //중앙 베이는 위치조정
            this.bayView[1].Left = (this.pnlHatch.Width - this.bayView[1].Width) / 2;

            if (this.pnlHatch.Height - (this.bayView[1].Height * 2) > 0)
            {
                this.bayView[1].Top = (this.pnlHatch.Height - (this.bayView[1].Height * 2)) / 2;
            }
            else
            {
                this.bayView[1].Top = 0;
            }

            this.bayView[2].Left = (this.pnlHatch.Width - (this.bayView[2].Width * 2)) / 2;
            this.bayView[2].Top = this.bayView[1].Top + this.bayView[1].Height;

            this.bayView[0].Left = this.bayView[2].Left + this.bayView[2].Width;
            this.bayView[0].Top = this.bayView[1].Top + this.bayView[1].Height;

            for (int i = 0; i < this.bayView.Length; i++)
            {
                this.pnlHatch.Controls.Add(this.bayView[i]);
            }

            this.pnlHatch.Refresh();
            
            for (int i = 0; i < this.bayView.Length; i++)
            {
                this.bayView[i].HatchRefreshEvent += frmHatch_HatchRefreshEvent;
            }
        }


        private void initFormSize()
        {
            this.Width = this.utmHatch.Toolbars[0].Width + 50;
            this.Height = (this.bayView[0].Height * 2) + this.utmHatch.Toolbars[0].Height + this.utmHatch.Toolbars[1].Height  + 50;
        }

        /// <summary>
        /// 해치별 Bay 정보를 정리한다
        /// </summary>
        public void setData()
        {
            this.hatchBayCount = new int[this.iNoHatchs];
            this.drawBayCount = new int[this.iNoHatchs];

            for (int i = 0; i < this.iNoHatchs; i++)
            {
                string hatchNo = (i + 1).ToString("00");
                this.hatchBayCount[i] = 0;

                for (int j = 0; j < this.iNoBays; j++)
                {
                    if (Program.gBay[j].sHatchNo == hatchNo)
                    {
                        this.hatchBayCount[i]++;
                    }
                }

                if (this.hatchBayCount[i] > 1)
                {
                    this.drawBayCount[i] = 2;
                }
                else
                {
                    this.drawBayCount[i] = 1;
                }
            }

            // 해치당 Bay정보 재배치
            this.hatchWiseBayinfo = new ShipEditor.Classes.BayInfo[this.iNoHatchs][];

            int k1 = 0;
            for (int i = 0; i < this.iNoHatchs; i++)
            {
                this.hatchWiseBayinfo[i] = new ShipEditor.Classes.BayInfo[this.hatchBayCount[i]];
                for (int j = 0; j < this.hatchBayCount[i]; j++)
                {
                    this.hatchWiseBayinfo[i][j] = (ShipEditor.Classes.BayInfo) Program.gBay[k1++].Clone();
                }
            }
        }

        /// <summary>
        /// 해치 번호를 리스트로 보여줌
        /// </summary>
        public void setHatchNoList()
        {
            //Spread 정리
            this.spdHatchList_Sheet.Columns.Count = this.iNoHatchs;
            this.spdHatchList.Height = 35;
            this.spdHatchList_Sheet.Rows[0].Height = 35;

            this.setData();
            string[] bayNoList = new string[this.iNoHatchs];

            for (int i = 0; i < this.iNoHatchs; i++)
            {
                if (this.hatchBayCount[i] == 3)
                {
                    bayNoList[i] = "  " + hatchWiseBayinfo[i][1].sBayNo + "\n" + this.hatchWiseBayinfo[i][2].sBayNo + " " + this.hatchWiseBayinfo[i][0].sBayNo;
                }
                else if (this.hatchBayCount[i] == 2)
                {
                    bayNoList[i] = "\n" + this.hatchWiseBayinfo[i][1].sBayNo + this.hatchWiseBayinfo[i][0].sBayNo;                  
                }
                else if (int.Parse(this.hatchWiseBayinfo[i][0].sBayNo) % 2 == 0)
                {
                    bayNoList[i] = this.hatchWiseBayinfo[i][0].sBayNo;
                }
                else
                {
                    bayNoList[i] = this.hatchWiseBayinfo[i][0].sBayNo;
                }
            }

            for (int i = this.iNoHatchs - 1; i >= 0; i--)
            {
                this.spdHatchList_Sheet.Columns[i].Width = 38;
                this.spdHatchList_Sheet.Cells[0, i].Text = bayNoList[this.iNoHatchs - i - 1];
            }

            this.spdHatchList.Width = (int)this.spdHatchList_Sheet.Columns[0].Width * Program.gShip.iNoHatches + 1;

        }

        // 툴바 버튼 클릭 이벤트
        private void utmHatch_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "sBtnView":
                    Program.dmode = Program.dmodeConst.View;
                    break;

                case "sBtnDM":
                    Program.dmode = Program.dmodeConst.Draw;
                    break;

                case "sBtnEM":
                    Program.dmode = Program.dmodeConst.Erase;
                    break;

                case "sBtnHDM":
                    if (((StateButtonTool)this.utmHatch.Tools["sBtnHDM"]).Checked)
                    {
                        Program.hmode = Program.hmodeConst.Draw;
                    }
                    else
                    {
                        Program.hmode = Program.hmodeConst.NoDraw;
                        break;
                    }
                    break;

                case "btnHCvrType":
                    if (Program.hcvrmode == Program.hcvrmodeConst.Open)
                    {
                        Program.hcvrmode = Program.hcvrmodeConst.Folding;
                    }
                    else
                    {
                        Program.hcvrmode = Program.hcvrmodeConst.Open;
                    }
                    setInit();
                    break;

                case "sBtnDSlot":
                    Program.cellmode = Program.cellmodeConst.Slot;

                    this.setBtnLR();
                    break;

                case "sBtnDReefer":
                    Program.cellmode = Program.cellmodeConst.Reefer;

                    this.setBtnLR();
                    break;

                case "sBtnDHigh":
                    Program.cellmode = Program.cellmodeConst.High;

                    this.setBtnLR();
                    break;

                case "sBtnDSGuide":
                    Program.cellmode = Program.cellmodeConst.Guide;

                    this.setBtnLR();
                    break;

                case "sBtnDEmpty":
                    Program.cellmode = Program.cellmodeConst.Empty;

                    this.setBtnLR();
                    break;

                case "sBtnDAcross":
                    Program.cellmode = Program.cellmodeConst.Across;

                    this.setBtnLR();
                    break;

                case "sBtnDTwin":
                    Program.cellmode = Program.cellmodeConst.TwinDeck;

                    this.setBtnLR();
                    break;

                case "sBtnDDg":
                    Program.cellmode = Program.cellmodeConst.Danger;

                    this.setBtnLR();
                    break;

                case "sBtn45":
                    Program.cellmode = Program.cellmodeConst.FortyFive;
                    break;

                case "sBtnMovingHRows":
                    Program.cellmode = Program.cellmodeConst.Move;

                    this.utmHatch.Tools["btnLeft"].SharedProps.Enabled = true;
                    this.utmHatch.Tools["btnRight"].SharedProps.Enabled = true;
                    break;

                case "btnLeft":
                    for (int i = 0; i < this.bayView.Length; i++)
                    {
                        if (this.bayView[i].bidx == this.mbidx)
                        {
                            this.bayView[i].setLeftMove();
                        }
                    }
                    break;

                case "btnRight":
                    for (int i = 0; i < this.bayView.Length; i++)
                    {
                        if (this.bayView[i].bidx == this.mbidx)
                        {
                            this.bayView[i].setRightMove();
                        }
                    }
                    break;

                case "sBtnSyncHatch":
                    Program.syncromode = Program.syncromodeConst.Hatch;
                    break;

                case "sBtnSyncBay":
                    Program.syncromode = Program.syncromodeConst.Bay;
                    break;
            }
        }



        /// <summary>
        /// 버튼 초기 셋팅
        /// </summary>
        public void setInit()
        {

            StateButtonTool syncroMode;

            switch (Program.syncromode)
            {
                case Program.syncromodeConst.Hatch:
                    syncroMode = (StateButtonTool)this.utmHatch.Tools["sBtnSyncHatch"];
                    syncroMode.Checked = true;
                    break;

                case Program.syncromodeConst.Bay:
                    syncroMode = (StateButtonTool)this.utmHatch.Tools["sBtnSyncBay"];
                    syncroMode.Checked = true;
                    break;
            }

            StateButtonTool dmode;
            switch (Program.dmode)
            {
                case Program.dmodeConst.View:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtnView"];
                    dmode.Checked = true;
                    break;

                case Program.dmodeConst.Draw:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtnDM"];
                    dmode.Checked = true;
                    break;

                case Program.dmodeConst.Erase:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtnEM"];
                    dmode.Checked = true;
                    break;
            }

            switch (Program.cellmode)
            {
                case Program.cellmodeConst.Slot:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtnDSlot"];
                    dmode.Checked = true;
                    break;

                case Program.cellmodeConst.Reefer:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtnDReefer"];
                    dmode.Checked = true;
                    break;

                case Program.cellmodeConst.High:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtnDHigh"];
                    dmode.Checked = true;
                    break;

                case Program.cellmodeConst.Guide:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtnDSGuide"];
                    dmode.Checked = true;
                    break;

                case Program.cellmodeConst.Empty:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtnDEmpty"];
                    dmode.Checked = true;
                    break;

                case Program.cellmodeConst.Across:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtnDAcross"];
                    dmode.Checked = true;
                    break;

                case Program.cellmodeConst.TwinDeck:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtnDTwin"];
                    dmode.Checked = true;
                    break;

                case Program.cellmodeConst.Danger:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtnDDg"];
                    dmode.Checked = true;
                    break;

                case Program.cellmodeConst.Move:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtnMovingHRows"];
                    dmode.Checked = true;
                    break;

                case Program.cellmodeConst.FortyFive:
                    dmode = (StateButtonTool)this.utmHatch.Tools["sBtn45"];
                    dmode.Checked = true;
                    break;
            }

            switch (Program.hmode)
            {
                case Program.hmodeConst.NoDraw:
                    {
                        dmode = (StateButtonTool)this.utmHatch.Tools["sBtnHDM"];
                        dmode.Checked = false;

                        break;
                    }
                case Program.hmodeConst.Draw:
                    {
                        dmode = (StateButtonTool)this.utmHatch.Tools["sBtnHDM"];
                        dmode.Checked = true;

                        break;
                    }
            }

            switch (Program.hcvrmode)
            {
                case Program.hcvrmodeConst.Open:
                    this.utmHatch.Tools["btnHCvrType"].SharedProps.AppearancesSmall.Appearance.Image = "hatchopen16.ico";
                    this.utmHatch.Tools["btnHCvrType"].SharedProps.Caption = "Open Hatch Cover";
                    break;

                case Program.hcvrmodeConst.Folding:
                    this.utmHatch.Tools["btnHCvrType"].SharedProps.AppearancesSmall.Appearance.Image = "hatchzig16.ico";
                    this.utmHatch.Tools["btnHCvrType"].SharedProps.Caption = "Folding Hatch Cover";
                    break;
            }
        }

        /// <summary>
        /// 컨테이너 그리는 모드에서는 좌, 우 움직임 버튼을 사용하지 못하게 한다.
        /// </summary>
        public void setBtnLR()
        {
            this.utmHatch.Tools["btnLeft"].SharedProps.Enabled = false;
            this.utmHatch.Tools["btnRight"].SharedProps.Enabled = false;
        }

        private void frmHatch_Resize(object sender, EventArgs e)
        {
            this.setFormReSize();
        }

        public void setFormReSize()
        {
            if (this.bayView != null)
            {
                this.bayView[1].Left = (this.pnlHatch.Width - this.bayView[1].Width) / 2;

                if (this.pnlHatch.Height - (this.bayView[1].Height * 2) > 0)
                {
                    this.bayView[1].Top = (this.pnlHatch.Height - (this.bayView[1].Height * 2)) / 2;
                }

                this.bayView[2].Left = (this.pnlHatch.Width - (this.bayView[0].Width * 2)) / 2;
                this.bayView[0].Left = this.bayView[2].Left + this.bayView[2].Width;
                this.bayView[0].Top = this.bayView[1].Top + this.bayView[1].Height;

                this.bayView[2].Top = this.bayView[1].Top + this.bayView[1].Height;
            }
        }

        private void spdHatchList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            int hatch = this.iNoHatchs - e.Column;

            if(hatch < 10)
            {
                this.curHatchNo = hatch.ToString("00");
            }
            else
            {
                this.curHatchNo = hatch.ToString();
            }
            
            for(int i = 0; i < this.bayView.Length; i++)
            {
                this.bayView[i].Dispose();
            }

            this.curJobBayidx = e.Column;

            this.setHatchInfo(curHatchNo);
            this.setAddBayView();
        }

        private void frmHatch_ResizeEnd(object sender, EventArgs e)
        {
            this.setFormReSize();
        }

        private void frmHatch_FormClosed(object sender, FormClosedEventArgs e)
        {
            for (int i = 0; i < this.bayView.Length; i++)
            {
                this.bayView[i].Dispose();
            }
        }

        private void chkDeck_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDeck.Checked)
            {
                Program.deckmode = Program.cmodeConst.Copy;
            }
            else
            {
                Program.deckmode = Program.cmodeConst.NoCopy;
            }
        }

        private void chkDeckNo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDeckNo.Checked)
            {
                Program.decknomode = Program.cmodeConst.Copy;
            }
            else
            {
                Program.decknomode = Program.cmodeConst.NoCopy;
            }
        }

        private void chkHold_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkHold.Checked)
            {
                Program.holdmode = Program.cmodeConst.Copy;
            }
            else
            {
                Program.holdmode = Program.cmodeConst.NoCopy;
            }
        }

        private void chkHoldNo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkHoldNo.Checked)
            {
                Program.holdnomode = Program.cmodeConst.Copy;
            }
            else
            {
                Program.holdnomode = Program.cmodeConst.NoCopy;
            }
        }

        private void chkHatch_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkHatch.Checked)
            {
                Program.hatchmode = Program.cmodeConst.Copy;
            }
            else
            {
                Program.hatchmode = Program.cmodeConst.NoCopy;
            }
        }

        private void cboSRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboSRate.SelectedItem != null && this.cboViewRate.SelectedItem != null)
            {
                string strData = cboSRate.SelectedItem.ToString();
                string strData2 = cboViewRate.SelectedItem.ToString();
                vRate = float.Parse(strData2.Substring(0, strData2.Length - 1)) / 100.0F;
                sRate = float.Parse(strData.Substring(0, strData.Length - 1)) / 100.0F;

                for (int i = 0; i < this.bayView.Length; i++)
                {
                    this.bayView[i].changeRate(vRate, sRate);
                    this.bayView[i].Refresh();
                }
            }
        }

        private void cboViewRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboSRate.SelectedItem != null && this.cboViewRate.SelectedItem != null)
            {
                string strData = cboSRate.SelectedItem.ToString();
                string strData2 = cboViewRate.SelectedItem.ToString();
                this.vRate = float.Parse(strData2.Substring(0, strData2.Length - 1)) / 100.0F;
                this.sRate = float.Parse(strData.Substring(0, strData.Length - 1)) / 100.0F;

                for (int i = 0; i < this.bayView.Length; i++)
                {
                    if (bayView[i] != null)
                    {
                        this.bayView[i].changeRate(vRate, sRate);
                        this.bayView[i].Refresh();
                    }
                }
                setAddBayView();
            }
        }

        private void pnlHatch_Paint(object sender, PaintEventArgs e)
        {
            Bitmap bm = new Bitmap(this.Width, this.Height);
            Graphics gr = Graphics.FromImage(bm);

            gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            gr.TextContrast = 0;

            using (Font hatchFont = new Font("Tahoma", 20, FontStyle.Bold))
            {
                gr.DrawString("HATCH " + curHatchNo, hatchFont, Brushes.Black, 20, 20);
            }
            gr.Dispose();

            e.Graphics.DrawImageUnscaled(bm, 0, 0);
            bm.Dispose();

        }

        private void pnlHatch_Resize(object sender, EventArgs e)
        {
            this.setFormReSize();
        }

        private void pnlHatch_Scroll(object sender, ScrollEventArgs e)
        {
            this.pnlHatch.Refresh();
        }

        /// <summary>
        /// cell을 수정하고 난 뒤 화면을 다시 그려준다
        /// </summary>
        public void hatchViewRefresh()
        {
            if (Program.currentHatchNo.Trim() != "")
            {
                if (int.Parse(Program.currentHatchNo) <= Program.gShip.iNoHatches)
                {
                    for (int i = 0; i < this.bayView.Length; i++)
                    {
                        this.bayView[i].Dispose();
                    }

                    this.curHatchNo = Program.currentHatchNo;
                    this.iNoHatchs = Program.gShip.iNoHatches;
                    this.iNoBays = Program.gShip.iNoBays;

                    this.setHatchNoList();
                    this.setHatchInfo(curHatchNo);
                    this.setInit();
                    this.setAddBayView();
                }
                else
                {
                    for (int i = 0; i < this.bayView.Length; i++)
                    {
                        this.bayView[i].Dispose();
                    }

                    this.curHatchNo = "01";
                    this.iNoHatchs = Program.gShip.iNoHatches;
                    this.iNoBays = Program.gShip.iNoBays;

                    this.setHatchNoList();
                    this.setHatchInfo("01");
                    this.setInit();
                    this.setAddBayView();
                }
            }
        }

        private void frmHatch_Leave(object sender, EventArgs e)
        {
            Program.currentHatchNo = this.curHatchNo;
        }

        private void cboViewRate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                string strData = cboSRate.SelectedItem.ToString();
                string strData2 = cboViewRate.Text;

                if (!strData2.EndsWith("%"))
                {
                    strData2 += "%";
                }

                float viewValue;
                if (!float.TryParse(strData2.Substring(0, strData2.Length - 1), out viewValue))
                {
                    return;
                }
                vRate = viewValue / 100.0F;
                sRate = float.Parse(strData.Substring(0, strData.Length - 1)) / 100.0F;

                if (bayView != null)
                {
                    for (int i = 0; i < this.bayView.Length; i++)
                    {
                        this.bayView[i].changeRate(vRate, sRate);
                        this.bayView[i].Refresh();
                    }
                }
                cboViewRate.Text = strData2;

                setAddBayView();
            }
        }

        private void frmHatch_Enter(object sender, EventArgs e)
        {
            this.setInit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHatch));
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            OptionSet optionSet1 = new OptionSet("dmode");
            OptionSet optionSet2 = new OptionSet("cellmode");
            OptionSet optionSet3 = new OptionSet("syncromode");
            UltraToolbar ultraToolbar1 = new UltraToolbar("utbHatchView");
            StateButtonTool stateButtonTool1 = new StateButtonTool("sBtnView", "dmode");
            StateButtonTool stateButtonTool2 = new StateButtonTool("sBtnDM", "dmode");
            StateButtonTool stateButtonTool3 = new StateButtonTool("sBtnEM", "dmode");
            StateButtonTool stateButtonTool4 = new StateButtonTool("sBtnHDM", "");
            ButtonTool buttonTool1 = new ButtonTool("btnHCvrType");
            StateButtonTool stateButtonTool5 = new StateButtonTool("sBtnDSlot", "cellmode");
            StateButtonTool stateButtonTool6 = new StateButtonTool("sBtnDReefer", "cellmode");
            StateButtonTool stateButtonTool7 = new StateButtonTool("sBtnDHigh", "cellmode");
            StateButtonTool stateButtonTool8 = new StateButtonTool("sBtnDSGuide", "cellmode");
            StateButtonTool stateButtonTool9 = new StateButtonTool("sBtnDEmpty", "cellmode");
            StateButtonTool stateButtonTool10 = new StateButtonTool("sBtnDAcross", "cellmode");
            StateButtonTool stateButtonTool11 = new StateButtonTool("sBtnDTwin", "cellmode");
            StateButtonTool stateButtonTool12 = new StateButtonTool("sBtnDDg", "cellmode");
            StateButtonTool stateButtonTool13 = new StateButtonTool("sBtn45", "cellmode");
            StateButtonTool stateButtonTool14 = new StateButtonTool("sBtnMovingHRows", "cellmode");
            ButtonTool buttonTool2 = new ButtonTool("btnLeft");
            ButtonTool buttonTool3 = new ButtonTool("btnRight");
            StateButtonTool stateButtonTool15 = new StateButtonTool("sBtnSyncHatch", "syncromode");
            StateButtonTool stateButtonTool16 = new StateButtonTool("sBtnSyncBay", "syncromode");
            LabelTool labelTool1 = new LabelTool("LabelTool1");
            ControlContainerTool controlContainerTool1 = new ControlContainerTool("ControlContainerTool1");
            LabelTool labelTool2 = new LabelTool("LabelTool2");
            ControlContainerTool controlContainerTool2 = new ControlContainerTool("ControlContainerTool3");
            ControlContainerTool controlContainerTool3 = new ControlContainerTool("ControlContainerTool4");
            ControlContainerTool controlContainerTool4 = new ControlContainerTool("ControlContainerTool5");
            ControlContainerTool controlContainerTool5 = new ControlContainerTool("ControlContainerTool6");
            ControlContainerTool controlContainerTool6 = new ControlContainerTool("ControlContainerTool7");
            ControlContainerTool controlContainerTool7 = new ControlContainerTool("ControlContainerTool8");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            UltraToolbar ultraToolbar2 = new UltraToolbar("utbHatchNo");
            LabelTool labelTool3 = new LabelTool("Hatch Number List");
            ButtonTool buttonTool4 = new ButtonTool("BackHatch");
            ControlContainerTool controlContainerTool8 = new ControlContainerTool("ControlContainerTool9");
            ButtonTool buttonTool5 = new ButtonTool("FrontHatch");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool17 = new StateButtonTool("sBtnView", "dmode");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool18 = new StateButtonTool("sBtnDM", "dmode");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool19 = new StateButtonTool("sBtnEM", "dmode");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool20 = new StateButtonTool("sBtnHDM", "");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool6 = new ButtonTool("btnHCvrType");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool21 = new StateButtonTool("sBtnDSlot", "cellmode");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool22 = new StateButtonTool("sBtnDReefer", "cellmode");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool23 = new StateButtonTool("sBtnDHigh", "cellmode");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool24 = new StateButtonTool("sBtnDSGuide", "cellmode");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool25 = new StateButtonTool("sBtnDEmpty", "cellmode");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool26 = new StateButtonTool("sBtnDAcross", "cellmode");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool27 = new StateButtonTool("sBtnDTwin", "cellmode");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool28 = new StateButtonTool("sBtnDDg", "cellmode");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool29 = new StateButtonTool("sBtnMovingHRows", "cellmode");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool7 = new ButtonTool("btnLeft");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool8 = new ButtonTool("btnRight");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            LabelTool labelTool4 = new LabelTool("LabelTool1");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            ControlContainerTool controlContainerTool9 = new ControlContainerTool("ControlContainerTool1");
            StateButtonTool stateButtonTool30 = new StateButtonTool("sBtnSyncHatch", "syncromode");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            StateButtonTool stateButtonTool31 = new StateButtonTool("sBtnSyncBay", "syncromode");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            ControlContainerTool controlContainerTool10 = new ControlContainerTool("ControlContainerTool2");
            ControlContainerTool controlContainerTool11 = new ControlContainerTool("ControlContainerTool3");
            LabelTool labelTool5 = new LabelTool("LabelTool2");
            ControlContainerTool controlContainerTool12 = new ControlContainerTool("ControlContainerTool4");
            ControlContainerTool controlContainerTool13 = new ControlContainerTool("ControlContainerTool5");
            ControlContainerTool controlContainerTool14 = new ControlContainerTool("ControlContainerTool6");
            ControlContainerTool controlContainerTool15 = new ControlContainerTool("ControlContainerTool7");
            ControlContainerTool controlContainerTool16 = new ControlContainerTool("ControlContainerTool8");
            LabelTool labelTool6 = new LabelTool("Hatch Number List");
            ButtonTool buttonTool9 = new ButtonTool("BackHatch");
            ControlContainerTool controlContainerTool17 = new ControlContainerTool("ControlContainerTool9");
            ButtonTool buttonTool10 = new ButtonTool("FrontHatch");
            StateButtonTool stateButtonTool32 = new StateButtonTool("sBtn45", "cellmode");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlHatch = new System.Windows.Forms.Panel();
            this.chkHoldNo = new System.Windows.Forms.CheckBox();
            this.chkDeckNo = new System.Windows.Forms.CheckBox();
            this.chkDeck = new System.Windows.Forms.CheckBox();
            this.chkHold = new System.Windows.Forms.CheckBox();
            this.chkHatch = new System.Windows.Forms.CheckBox();
            this.spdHatchList = new FarPoint.Win.Spread.FpSpread();
            this.spdHatchList_Sheet = new FarPoint.Win.Spread.SheetView();
            this.cboSRate = new System.Windows.Forms.ComboBox();
            this.cboViewRate = new System.Windows.Forms.ComboBox();
            this._frmHatch_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this.utmHatch = new UltraToolbarsManager(this.components);
            this._frmHatch_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._frmHatch_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._frmHatch_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this.pnlHatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdHatchList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdHatchList_Sheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmHatch)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            string[] imageKeys = new string[] {
                "20feet(16).ico", "40feet(16).ico", "간단히보기.ico", "눈금자.ico", "도착.ico",
                "돋보기(16).ico", "빈거.ico", "사본 - First(16).ico", "사본 - StatusCntr(Blue).ico", "실제크기.ico",
                "아이콘보기.ico", "오른쪽으로.ico", "자세히보기.ico", "중복1.ico", "중복.ico",
                "찾기01.ico", "축소.ico", "출발.ico", "취소(16).ico", "화살표.ico",
                "확대.ico", "across16.ico", "ActualSize(16).ico", "ActualSize.ico", "AddGC.ico",
                "AddVessel.ico", "AlphabetN(16).ico", "AlphabetS(16).ico", "ARW05LT.ICO", "ARW05RT.ICO",
                "Assign(16).ico", "Assign.ico", "AutoShrink(16).ico", "basicclose.ico", "basicopen.ico",
                "bay2.ico", "Bay.ico", "bayclose.ico", "bayopen.ico", "Berth(16).ico",
                "Berth(32).ico", "Berth.ico", "BerthMode(16).ico", "BerthMode(32).ico", "BerthPlan(16).ico",
                "Bitt(16).ico", "Bitt(32).ico", "Block01.ico", "Block02.ico", "Block03.ico",
                "Block04.ico", "Block(16)01.ico", "Block(16)02.ico", "Block(16)03.ico", "Block(16).ico",
                "Block.ico", "BreakTime(16).ico", "Calc.ico", "cargo(16).ico", "cargo(32).ico",
                "Cascade(16).ico", "cellclose.ico", "CellDisplay(16).ico", "CellDisplay(32).ico", "cellguide16.ico",
                "cellguide.ico", "cellopen.ico", "ch.ico", "Check(16).ico", "Checked(13x14).ico",
                "Clear(16).ico", "close.ico", "collapse.ico", "Containe.ico", "Container(16Blue).ico",
                "Container(16Red).ico", "Container(16Sky).ico", "Container(16White).ico", "Container(16Yellow).ico", "Container(32Blue).ico",
                "Container(32Red).ico", "Container(32Sky).ico", "Container(32White).ico", "Container(32Yellow).ico", "ContainerSize(16).ico",
                "ContainerSize(32).ico", "copy.ico", "COREL.ICO", "Crane(16).ico", "Crane.ico",
                "CreateCall(16).ico", "CreateGroup(16).ico", "danger16.ico", "default2.ico", "default16.ico",
                "default.ico", "DelayTime(16).ico", "Delete01(16).ico", "Delete01.ico", "Delete(16).ico",
                "Delete.ico", "Delivery(16).ico", "Delivery(32).ico", "depth.ico", "Dimension(16).ico",
                "Discharging(16).ico", "Discharging(32).ico", "DischargingColor(16).ico", "DischargingColor(32).ico", "Display(Quantity)(16).ico",
                "Display(Sequence)(16).ico", "Distance(16).ico", "Distance.ico", "down.bmp", "DragSelect(16).ico",
                "draw16.ico", "Edit(16).ico", "EDIT.ICO", "empty16.ico", "EmptyContainer(16).ico",
                "Enlarge(16).ico", "Enter1.ico", "Enter2.ico", "Enter.ico", "eraser16.ico",
                "Eraser(16).ico", "Eraser.ico", "Exclamation1.ico", "Exclamation.ico", "expand.ico",
                "export2.ico", "export3.ico", "export.ico", "Extand(16).ico", "fillno16.ico",
                "Find01(16).ico", "Find(16).ico", "Find(32).ico", "First(16).ico", "FrontView(16).ico",
                "FrontView(32).ico", "FrontViewColor01(16).ico", "FrontViewColor(16).ico", "FrontViewColor(32).ico", "FullContainer(16).ico",
                "FullEmpty(16).ico", "GC(16).ico", "GC(32).ico", "GC(Gray16).ico", "GC(Gray32).ico",
                "GCAssign(16).ico", "GCMode(16).ico", "GCMove(16).ico", "GraphicSummary.ico", "Group(16).ico",
                "Hatch02(16).ico", "Hatch02(32).ico", "Hatch02Color(16).ico", "Hatch02Color(32).ico", "hatch16.ico",
                "Hatch(16).ico", "Hatch(32).ico", "hatchclose.ico", "HatchColor(16).ico", "HatchColor(32).ico",
                "hatchopen16.ico", "hatchopen.ico", "HatchSelect(16).ico", "hatchworkclose.ico", "hatchworkopen.ico",
                "hatchzig16.ico", "HBerth(16).ico", "Help(16).ico", "HelpSearch(16).ico", "Hi-Cubic(16).ico",
                "hide.bmp", "high.ico", "highcubic16.ico", "hole.jpg", "Horizontal(16).ico",
                "hydroclose.ico", "hydroopen.ico", "IInformation.ico", "IMDG(16).ico", "IMDG(32).ico",
                "imort.ico", "insert2.ico", "insert.ico", "intro1.jpg", "intro2.jpg",
                "intro3.jpg", "KEY05.ICO", "key.ico", "Landscape(16).ico", "Landscape(32).ico",
                "Lane01(16).ico", "Lane(16).ico", "Lane(32).ico", "LaneColor(16).ico", "LaneColor(32).ico",
                "Last(16).ico", "left16.ico", "Left(16).ico", "Linear01(16).ico", "Linear(16).ico",
                "listin.ico", "listout.ico", "Loading(16).ico", "Loading(32).ico", "LoadingColor(16).ico",
                "LoadingColor(32).ico", "Login(16).ico", "Minus(16).ico", "move16.ico", "move.ico",
                "MoveVss.ico", "MoveVssB.ico", "MoveVssM.ico", "New(16).ico", "new.ico",
                "NewWorkSpace.ico", "Next(16).ico", "notop.bmp", "ontop.bmp", "Open01Right(16).ico",
                "open.ico", "OpenLeft(16).ico", "OpenWorkSpace.ico", "OperationCommand(16).ico", "OperationCommand(32).ico",
                "Operator(16).ico", "Operator(32).ico", "Options(16).ico", "Options(32).ico", "paste.ico",
                "PBRUSH.ICO", "pen.ico", "PISTON.ICO", "Plus(16).ico", "Port01(16).ico",
                "Port(16).ico", "Port(32).ico", "PortColor(16).ico", "Portrait(16).ico", "Portrait(32).ico",
                "Previous(16).ico", "Print(16).ico", "Print(32).ico", "Profile(16).ico", "ProfileProperties(16).ico",
                "Properties(16).ico", "Properties(32).ico", "rect.ico", "Redo(16).ico", "Reduce(16).ico",
                "reefer16.ico", "reefer.ico", "Refresh(16).ico", "Refresh.ico", "right16.ico",
                "right(16).ico", "rollback(16).ico", "Rotate(16).ico", "Route(16).ico", "Route(32).ico",
                "RouteAdd.ico", "save1.ico", "Save(16).ico", "save.ico", "SaveMulti(16).ico",
                "SAVER.ICO", "Search(16).ico", "Search(32).ico", "SearchCntr(16).ico", "SearchProfile(16).ico",
                "SearchYardPlan(16).ico", "Select01.ico", "Select(16).ico", "Select(32).ico", "Select.ico",
                "SeqAssign(16).ico", "SeqAssign.ico", "ShipBay(16).ico", "ShipBay(32).ico", "ShipBayColor(16).ico",
                "ShipBayColor(32).ico", "SideView(16).ico", "SideView(32).ico", "SideViewColor01(16).ico", "SideViewColor(16).ico",
                "SideViewColor(32).ico", "slot16.ico", "Sort(16).ico", "Splash-5.jpg", "Splash.jpg",
                "stackclose.ico", "stackopen.ico", "StatusCntr(Blue).ico", "StatusCntr(Red).ico", "StatusCntr(Sky).ico",
                "StatusCntr(Yellow).ico", "structclose.ico", "structopen.ico", "SubSearch(16).ico", "SubSearchCntr(16).ico",
                "Summation(16).ico", "tableclose.ico", "tableexplorer.ico", "tableopen.ico", "tcgclose.ico",
                "tcgopen.ico", "TerminalPlan(16).ico", "TerminalView(16).ico", "TerminalViewColor(16).ico", "TierView(16).ico",
                "TierView(32).ico", "TierViewColor01(16).ico", "TierViewColor(16).ico", "TierViewColor(32).ico", "timer16-2.ico",
                "timer16.ico", "Timer(16).ico", "timer.ico", "TreeExpand(16).ico", "TreeExpand(32).ico",
                "TreeReduction(16).ico", "TreeReduction(32).ico", "TS(external16).ico", "TS(internal16).ico", "twindeck16.ico",
                "TwoMode(16).ico", "TwoMode(32).ico", "TwoModeColor(16).ico", "TwoModeColor(32).ico", "Undo(16).ico",
                "up.bmp", "User01(16).ico", "User(16).ico", "UserHatch(16).ico", "UserHatchRed(16).ico",
                "UserYard(16).ico", "VBerth(16).ico", "vcgclose.ico", "vcgopen.ico", "Vertical(16).ico",
                "Vessel01.ico", "Vessel02.ico", "Vessel Fleet.ico", "Vessel(16).ico", "Vessel(32).ico",
                "vessel.ico", "vesselclose.ico", "VesselDesign(16).ico", "VesselDesign(32).ico", "vesselexplorer.ico",
                "VesselGroup(16).ico", "VesselGroup(32).ico", "VesselInfo.ico", "vesselopen.ico", "VesselSide(16).ico",
                "VesselSide(32).ico", "ViewBasicYard(14).ico", "ViewBasicYard(16).ico", "ViewBasicYardBlue(16).ico", "ViewIcon(16).ico",
                "ViewItem(16).ico", "ViewItem(32).ico", "ViewList(16).ico", "ViewReport(16).ico", "ViewShipAssign(16).ico",
                "ViewShipTotal(16).ico", "ViewUserYard(14).ico", "ViewUserYard(16).ico", "VitualBlock.ico", "VLane(16).ico",
                "Voyage(16).ico", "Voyage(32).ico", "Voyage.ico", "WeeklyChart(16).ico", "Weigh(16).ico",
                "Weight(Heavy16).ico", "Weight(Light16).ico", "Weight(Medium16).ico", "Weight(None16).ico", "WindowClose(16).ico",
                "Yard Layout(Red).ico", "Yard Layout.ico", "Yard(16)-1.ico", "Yard(16).ico", "Yard(32).ico",
                "YardBay(16).ico", "YardBay(32).ico", "YardShift(16).ico", "Ybay01(16).ico", "Ybay01(32).ico",
                "Ybay02(16).ico", "Yn(16).ico", "Yn(32).ico", "YnSn(16).ico", "YnSn(32).ico",
                "YnSx(16).ico", "YnSx(32).ico", "YnSy(16).ico", "YnSy(32).ico", "Yx(16).ico",
                "Yx(32).ico", "YxSn(16).ico", "YxSn(32).ico", "YxSx(16).ico", "YxSx(32).ico",
                "YxSy(16).ico", "YxSy(32).ico", "Yy(16).ico", "Yy(32).ico", "YySn(16).ico",
                "YySn(32).ico", "YySx(16).ico", "YySx(32).ico", "YySy(16).ico", "YySy(32).ico",
                "YardBackground.png", "add.png", "alert_message.png", "back.png", "BarBackGround.png",
                "Baysize.png", "Baysize_disabled.png", "Baysize_down.png", "Baysize_over.png", "BG.png",
                "Bigdel.png", "Calendar.ico", "cancel.png", "CellGuideClear.ico", "close.png",
                "close_hot.png", "close_select.png", "Config.ico", "copy.png", "CopyNewMenu.png",
                "CopyNewMenu_disabled.png", "CopyNewMenu_down.png", "CopyNewMenu_over.png", "cover.png", "decrease.png",
                "decrease_hot.png", "decrease_Select.png", "Define.ico", "del copy.png", "DeleteMenu.png",
                "DeleteMenu_disabled.png", "DeleteMenu_down.png", "DeleteMenu_over.png", "down.png", "Drawicon.png",
                "Erase.png", "finish.png", "Fixnum.png", "General.png", "General_disabled.png",
                "General_down.png", "General_over.png", "GeneralPart.png", "GeneralPart_disabled.png", "GeneralPart_down.png",
                "GeneralPart_over.png", "guide.png", "HatchCoverClear1.ico", "HatchInfo.png", "HatchInfo_disable.png",
                "HatchInfo_down.png", "HatchInfo_over.png", "HatchView.png", "HatchView_disabled.png", "HatchView_down.png",
                "HatchView_over.png", "HeaderTitle.png", "HelpMenu.png", "HelpMenu_down.png", "HelpMenu_over.png",
                "insert16.png", "insert.png", "left.png", "LoginBtn.png", "LoginSkin.png",
                "Logo.png", "maximize.png", "maximize_hot.png", "maximize_select.png", "minimize.png",
                "minimize_hot.png", "minimize_select.png", "MouseCursor.png", "NewMenu.png", "NewMenu_disabled.png",
                "NewMenu_down.png", "NewMenu_over.png", "Next.png", "open copy.png", "open.png",
                "OpenData.png", "OpenData_down.png", "OpenData_over.png", "OpenMenu.png", "OpenMenu_disabled.png",
                "OpenMenu_down.png", "OpenMenu_over.png", "Paste.png", "PortSide.ico", "PrintPreview.ico",
                "Property_06.png", "Property_07.png", "Property_10.png", "refresh.png", "resize.png",
                "resizeCursor.png", "right.png", "Rowmove.png", "save16.png", "save.png",
                "SaveAsMenu.png", "SaveAsMenu_disabled.png", "SaveAsMenu_down.png", "SaveAsMenu_over.png", "SaveMenu.png",
                "SaveMenu_disabled.png", "SaveMenu_down.png", "SaveMenu_over.png", "Scale.ico", "Searchicon.png",
                "SequenceList.png", "SequenceList_down.png", "SequenceList_over.png", "ShipPlan_02.png", "ShipPlan_08.png",
                "ShipPlan_09.png", "SideView.png", "SideView_disabled.png", "SideView_down.png", "SideView_over.png",
                "Smallcopy.png", "SmallRefresh.png", "Snap.png", "sort16.png", "stackingweight.png",
                "stackingweight_disable.png", "stackingweight_down.png", "stackingweight_over.png", "Starboard.ico", "structure.png",
                "SubBack_Menu.png", "tableexplorer.ico", "Top_BG.jpg", "up.png", "Update16.png",
                "Update.png", "Upload.ico", "user.png", "VessProf(16).ico", "window_remove16.png",
                "window_remove.png" };
            for (int i = 0; i < imageKeys.Length; i++)
            {
                this.imageList1.Images.SetKeyName(i, imageKeys[i]);
            }
            // 
            // pnlHatch
            // 
            this.pnlHatch.AutoScroll = true;
            this.pnlHatch.BackColor = System.Drawing.Color.White;
            this.pnlHatch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHatch.Controls.Add(this.chkHoldNo);
            this.pnlHatch.Controls.Add(this.chkDeckNo);
            this.pnlHatch.Controls.Add(this.chkDeck);
            this.pnlHatch.Controls.Add(this.chkHold);
            this.pnlHatch.Controls.Add(this.chkHatch);
            this.pnlHatch.Controls.Add(this.spdHatchList);
            this.pnlHatch.Controls.Add(this.cboSRate);
            this.pnlHatch.Controls.Add(this.cboViewRate);
            this.pnlHatch.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlHatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHatch.Location = new System.Drawing.Point(0, 26);
            this.pnlHatch.Name = "pnlHatch";
            this.pnlHatch.Size = new System.Drawing.Size(1059, 569);
            this.pnlHatch.TabIndex = 0;
            this.pnlHatch.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHatch_Paint);
            this.pnlHatch.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlHatch_Scroll);
            this.pnlHatch.Resize += new System.EventHandler(this.pnlHatch_Resize);
            // 
            // chkHoldNo
            // 
            this.chkHoldNo.AutoSize = true;
            this.chkHoldNo.BackgroundImage = ShipEditor.Properties.Resources.Top_BG;
            this.chkHoldNo.Location = new System.Drawing.Point(561, 202);
            this.chkHoldNo.Name = "chkHoldNo";
            this.chkHoldNo.Size = new System.Drawing.Size(67, 17);
            this.chkHoldNo.TabIndex = 36;
            this.chkHoldNo.Text = "Hold No.";
            this.chkHoldNo.UseVisualStyleBackColor = true;
            this.chkHoldNo.CheckedChanged += new System.EventHandler(this.chkHoldNo_CheckedChanged);
            // 
            // chkDeckNo
            // 
            this.chkDeckNo.AutoSize = true;
            this.chkDeckNo.BackgroundImage = ShipEditor.Properties.Resources.Top_BG;
            this.chkDeckNo.Location = new System.Drawing.Point(433, 202);
            this.chkDeckNo.Name = "chkDeckNo";
            this.chkDeckNo.Size = new System.Drawing.Size(69, 17);
            this.chkDeckNo.TabIndex = 35;
            this.chkDeckNo.Text = "Deck No.";
            this.chkDeckNo.UseVisualStyleBackColor = true;
            this.chkDeckNo.CheckedChanged += new System.EventHandler(this.chkDeckNo_CheckedChanged);
            // 
            // chkDeck
            // 
            this.chkDeck.AutoSize = true;
            this.chkDeck.BackgroundImage = ShipEditor.Properties.Resources.Top_BG;
            this.chkDeck.Location = new System.Drawing.Point(378, 202);
            this.chkDeck.Name = "chkDeck";
            this.chkDeck.Size = new System.Drawing.Size(49, 17);
            this.chkDeck.TabIndex = 34;
            this.chkDeck.Text = "Deck";
            this.chkDeck.UseVisualStyleBackColor = true;
            this.chkDeck.CheckedChanged += new System.EventHandler(this.chkDeck_CheckedChanged);
            // 
            // chkHold
            // 
            this.chkHold.AutoSize = true;
            this.chkHold.BackgroundImage = ShipEditor.Properties.Resources.Top_BG;
            this.chkHold.Location = new System.Drawing.Point(508, 202);
            this.chkHold.Name = "chkHold";
            this.chkHold.Size = new System.Drawing.Size(47, 17);
            this.chkHold.TabIndex = 33;
            this.chkHold.Text = "Hold";
            this.chkHold.UseVisualStyleBackColor = true;
            this.chkHold.CheckedChanged += new System.EventHandler(this.chkHold_CheckedChanged);
            // 
            // chkHatch
            // 
            this.chkHatch.AutoSize = true;
            this.chkHatch.BackgroundImage = ShipEditor.Properties.Resources.Top_BG;
            this.chkHatch.Location = new System.Drawing.Point(-10000, -10000);
            this.chkHatch.Name = "chkHatch";
            this.chkHatch.Size = new System.Drawing.Size(54, 17);
            this.chkHatch.TabIndex = 32;
            this.chkHatch.Text = "Hatch";
            this.chkHatch.UseVisualStyleBackColor = true;
            this.chkHatch.CheckedChanged += new System.EventHandler(this.chkHatch_CheckedChanged);
            // 
            // spdHatchList
            // 
            this.spdHatchList.AccessibleDescription = "";
            this.spdHatchList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.spdHatchList.BackColor = System.Drawing.Color.White;
            this.spdHatchList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spdHatchList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spdHatchList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdHatchList.Location = new System.Drawing.Point(331, 318);
            this.spdHatchList.Name = "spdHatchList";
            this.spdHatchList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdHatchList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdHatchList_Sheet});
            this.spdHatchList.Size = new System.Drawing.Size(422, 22);
            this.spdHatchList.TabIndex = 31;
            this.spdHatchList.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdHatchList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdHatchList_CellClick);
            // 
            // spdHatchList_Sheet
            // 
            this.spdHatchList_Sheet.Reset();
            this.spdHatchList_Sheet.SheetName = "Sheet1";
            this.spdHatchList_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdHatchList_Sheet.ColumnCount = 70;
            this.spdHatchList_Sheet.RowCount = 1;
            this.spdHatchList_Sheet.Cells.Get(0, 0).Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spdHatchList_Sheet.ColumnHeader.Visible = false;
            for (int i = 0; i < 70; i++)
            {
                this.spdHatchList_Sheet.Columns.Get(i).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                this.spdHatchList_Sheet.Columns.Get(i).Locked = true;
                this.spdHatchList_Sheet.Columns.Get(i).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
                this.spdHatchList_Sheet.Columns.Get(i).Width = 20F;
            }
            this.spdHatchList_Sheet.GrayAreaBackColor = System.Drawing.Color.White;
            this.spdHatchList_Sheet.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.White);
            this.spdHatchList_Sheet.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
            this.spdHatchList_Sheet.RowHeader.Columns.Default.Resizable = false;
            this.spdHatchList_Sheet.RowHeader.Visible = false;
            textCellType1.Multiline = true;
            textCellType1.StringTrim = System.Drawing.StringTrimming.Word;
            this.spdHatchList_Sheet.Rows.Get(0).CellType = textCellType1;
            this.spdHatchList_Sheet.Rows.Get(0).Height = 22F;
            this.spdHatchList_Sheet.SelectionBackColor = System.Drawing.Color.White;
            this.spdHatchList_Sheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.spdHatchList_Sheet.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.None;
            this.spdHatchList_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // cboSRate
            // 
            this.cboSRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSRate.FormattingEnabled = true;
            this.cboSRate.Items.AddRange(new object[] {
            "25%",
            "50%",
            "100%"});
            this.cboSRate.Location = new System.Drawing.Point(511, 99);
            this.cboSRate.Name = "cboSRate";
            this.cboSRate.Size = new System.Drawing.Size(53, 21);
            this.cboSRate.TabIndex = 3;
            this.cboSRate.SelectedIndexChanged += new System.EventHandler(this.cboSRate_SelectedIndexChanged);
            // 
            // cboViewRate
            // 
            this.cboViewRate.FormattingEnabled = true;
            this.cboViewRate.Items.AddRange(new object[] {
            "50%",
            "75%",
            "100%",
            "125%",
            "150%",
            "175%",
            "200%"});
            this.cboViewRate.Location = new System.Drawing.Point(392, 53);
            this.cboViewRate.Name = "cboViewRate";
            this.cboViewRate.Size = new System.Drawing.Size(53, 21);
            this.cboViewRate.TabIndex = 2;
            this.cboViewRate.SelectedIndexChanged += new System.EventHandler(this.cboViewRate_SelectedIndexChanged);
            this.cboViewRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboViewRate_KeyUp);
            // 
            // _frmHatch_Toolbars_Dock_Area_Left
            // 
            this._frmHatch_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmHatch_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmHatch_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._frmHatch_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmHatch_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmHatch_Toolbars_Dock_Area_Left.Name = "_frmHatch_Toolbars_Dock_Area_Left";
            this._frmHatch_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 569);
            this._frmHatch_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmHatch;
            // 
            // utmHatch
            // 
            appearance1.FontData.Name = "Tahoma";
            this.utmHatch.Appearance = appearance1;
            this.utmHatch.DesignerFlags = 1;
            appearance2.FontData.Name = "Tahoma";
            this.utmHatch.DockAreaAppearance = appearance2;
            appearance3.FontData.Name = "Tahoma";
            this.utmHatch.DockAreaVerticalAppearance = appearance3;
            this.utmHatch.DockWithinContainer = this;
            this.utmHatch.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            appearance4.FontData.Name = "Tahoma";
            this.utmHatch.HorizontalToolbarGrabHandleAppearance = appearance4;
            this.utmHatch.ImageListSmall = this.imageList1;
            this.utmHatch.LockToolbars = true;
            this.utmHatch.MdiMergeable = false;
            optionSet1.AllowAllUp = false;
            optionSet2.AllowAllUp = false;
            optionSet3.AllowAllUp = false;
            this.utmHatch.OptionSets.Add(optionSet1);
            this.utmHatch.OptionSets.Add(optionSet2);
            this.utmHatch.OptionSets.Add(optionSet3);
            this.utmHatch.ShowFullMenusDelay = 500;
            this.utmHatch.ShowQuickCustomizeButton = false;
            this.utmHatch.Style = ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(218, 212);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(420, 42);
            stateButtonTool4.InstanceProps.IsFirstInGroup = true;
            stateButtonTool5.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            stateButtonTool15.InstanceProps.IsFirstInGroup = true;
            labelTool1.InstanceProps.IsFirstInGroup = true;
            controlContainerTool1.ControlName = "cboViewRate";
            controlContainerTool1.InstanceProps.Width = 53;
            controlContainerTool2.ControlName = "cboSRate";
            controlContainerTool2.InstanceProps.Width = 53;
            controlContainerTool3.ControlName = "chkDeck";
            controlContainerTool3.InstanceProps.IsFirstInGroup = true;
            controlContainerTool4.ControlName = "chkDeckNo";
            controlContainerTool5.ControlName = "chkHold";
            controlContainerTool6.ControlName = "chkHoldNo";
            controlContainerTool6.InstanceProps.Width = 67;
            controlContainerTool7.ControlName = "chkHatch";
            ultraToolbar1.NonInheritedTools.AddRange(new ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3,
            stateButtonTool4,
            buttonTool1,
            stateButtonTool5,
            stateButtonTool6,
            stateButtonTool7,
            stateButtonTool8,
            stateButtonTool9,
            stateButtonTool10,
            stateButtonTool11,
            stateButtonTool12,
            stateButtonTool13,
            stateButtonTool14,
            buttonTool2,
            buttonTool3,
            stateButtonTool15,
            stateButtonTool16,
            labelTool1,
            controlContainerTool1,
            labelTool2,
            controlContainerTool2,
            controlContainerTool3,
            controlContainerTool4,
            controlContainerTool5,
            controlContainerTool6,
            controlContainerTool7});
            appearance5.FontData.Name = "Tahoma";
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance32.ImageBackground")));
            ultraToolbar1.Settings.Appearance = appearance5;
            ultraToolbar1.Settings.FillEntireRow = DefaultableBoolean.True;
            ultraToolbar1.Settings.GrabHandleStyle = GrabHandleStyle.None;
            ultraToolbar1.Text = "utbHatchView";
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedPosition = DockedPosition.Bottom;
            ultraToolbar2.DockedRow = 0;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            controlContainerTool8.ControlName = "spdHatchList";
            controlContainerTool8.InstanceProps.Width = 422;
            ultraToolbar2.NonInheritedTools.AddRange(new ToolBase[] {
            labelTool3,
            buttonTool4,
            controlContainerTool8,
            buttonTool5});
            ultraToolbar2.Settings.AllowHiding = DefaultableBoolean.True;
            appearance6.FontData.Name = "Tahoma";
            appearance6.FontData.SizeInPoints = 9F;
            appearance6.ImageBackground = ShipEditor.Properties.Resources.Top_BG;
            ultraToolbar2.Settings.Appearance = appearance6;
            ultraToolbar2.Settings.FillEntireRow = DefaultableBoolean.True;
            appearance7.FontData.Name = "Tahoma";
            ultraToolbar2.Settings.ToolAppearance = appearance7;
            ultraToolbar2.Settings.ToolSpacing = 5;
            ultraToolbar2.Text = "utbHatchList";
            this.utmHatch.Toolbars.AddRange(new UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
            stateButtonTool17.OptionSetKey = "dmode";
            appearance8.Image = "default16.ico";
            stateButtonTool17.SharedProps.AppearancesSmall.Appearance = appearance8;
            stateButtonTool17.SharedProps.Caption = "Default Cursor";
            stateButtonTool17.SharedProps.DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars;
            stateButtonTool18.OptionSetKey = "dmode";
            appearance9.Image = "DragSelect(16).ico";
            stateButtonTool18.SharedProps.AppearancesSmall.Appearance = appearance9;
            stateButtonTool18.SharedProps.Caption = "Draw Mode";
            stateButtonTool19.OptionSetKey = "dmode";
            appearance10.Image = "Eraser(16).ico";
            stateButtonTool19.SharedProps.AppearancesSmall.Appearance = appearance10;
            stateButtonTool19.SharedProps.Caption = "Erase Mode";
            appearance11.Image = "hatch16.ico";
            stateButtonTool20.SharedProps.AppearancesSmall.Appearance = appearance11;
            stateButtonTool20.SharedProps.Caption = "Hatch Cover Design Mode";
            appearance12.Image = "hatchopen16.ico";
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance12;
            buttonTool6.SharedProps.Caption = "btnHCvrType";
            stateButtonTool21.OptionSetKey = "cellmode";
            appearance13.Image = "slot16.ico";
            stateButtonTool21.SharedProps.AppearancesSmall.Appearance = appearance13;
            stateButtonTool21.SharedProps.Caption = "Draw Slot Allocation";
            stateButtonTool22.OptionSetKey = "cellmode";
            appearance14.Image = "reefer16.ico";
            stateButtonTool22.SharedProps.AppearancesSmall.Appearance = appearance14;
            stateButtonTool22.SharedProps.Caption = "Reefer Container";
            stateButtonTool23.OptionSetKey = "cellmode";
            appearance15.Image = "highcubic16.ico";
            stateButtonTool23.SharedProps.AppearancesSmall.Appearance = appearance15;
            stateButtonTool23.SharedProps.Caption = "High Cubic Container";
            stateButtonTool24.OptionSetKey = "cellmode";
            appearance16.Image = "cellguide16.ico";
            stateButtonTool24.SharedProps.AppearancesSmall.Appearance = appearance16;
            stateButtonTool24.SharedProps.Caption = "Slim Cell Guide";
            stateButtonTool25.OptionSetKey = "cellmode";
            appearance17.Image = "empty16.ico";
            stateButtonTool25.SharedProps.AppearancesSmall.Appearance = appearance17;
            stateButtonTool25.SharedProps.Caption = "Empty Container";
            stateButtonTool26.OptionSetKey = "cellmode";
            appearance18.Image = "across16.ico";
            stateButtonTool26.SharedProps.AppearancesSmall.Appearance = appearance18;
            stateButtonTool26.SharedProps.Caption = "Across Container";
            stateButtonTool27.OptionSetKey = "cellmode";
            appearance19.Image = "twindeck16.ico";
            stateButtonTool27.SharedProps.AppearancesSmall.Appearance = appearance19;
            stateButtonTool27.SharedProps.Caption = "Remark Twin Deck";
            stateButtonTool28.OptionSetKey = "cellmode";
            appearance20.Image = "danger16.ico";
            stateButtonTool28.SharedProps.AppearancesSmall.Appearance = appearance20;
            stateButtonTool28.SharedProps.Caption = "Restrict Danger Cargo Area";
            stateButtonTool29.OptionSetKey = "cellmode";
            appearance21.Image = "move16.ico";
            stateButtonTool29.SharedProps.AppearancesSmall.Appearance = appearance21;
            stateButtonTool29.SharedProps.Caption = "Moving Hold Rows";
            appearance22.Image = "left16.ico";
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance22;
            buttonTool7.SharedProps.Caption = "Move Hold Row to Left Direction";
            buttonTool7.SharedProps.Enabled = false;
            appearance23.Image = "right16.ico";
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance23;
            buttonTool8.SharedProps.Caption = "Move Hold Row to Right Direction";
            buttonTool8.SharedProps.Enabled = false;
            appearance24.Image = 20;
            labelTool4.SharedProps.AppearancesSmall.Appearance = appearance24;
            labelTool4.SharedProps.Caption = "View Rate        ";
            labelTool4.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool9.ControlName = "cboViewRate";
            controlContainerTool9.SharedProps.Caption = "ControlContainerTool1";
            controlContainerTool9.SharedProps.DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool9.SharedProps.Width = 53;
            stateButtonTool30.OptionSetKey = "syncromode";
            appearance25.Image = 163;
            stateButtonTool30.SharedProps.AppearancesSmall.Appearance = appearance25;
            stateButtonTool30.SharedProps.Caption = "Sync Hatch";
            stateButtonTool31.OptionSetKey = "syncromode";
            appearance26.Image = 284;
            stateButtonTool31.SharedProps.AppearancesSmall.Appearance = appearance26;
            stateButtonTool31.SharedProps.Caption = "Sync Bay";
            controlContainerTool10.SharedProps.Caption = "ControlContainerTool2";
            controlContainerTool11.ControlName = "cboSRate";
            controlContainerTool11.SharedProps.Caption = "ControlContainerTool3";
            controlContainerTool11.SharedProps.Width = 53;
            labelTool5.SharedProps.Caption = "Snap Rate";
            labelTool5.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool12.ControlName = "chkDeck";
            controlContainerTool12.SharedProps.Caption = "ControlContainerTool4";
            controlContainerTool13.ControlName = "chkDeckNo";
            controlContainerTool13.SharedProps.Caption = "ControlContainerTool5";
            controlContainerTool14.ControlName = "chkHold";
            controlContainerTool14.SharedProps.Caption = "ControlContainerTool6";
            controlContainerTool15.ControlName = "chkHoldNo";
            controlContainerTool15.SharedProps.Caption = "ControlContainerTool7";
            controlContainerTool15.SharedProps.Width = 67;
            controlContainerTool16.ControlName = "chkHatch";
            controlContainerTool16.SharedProps.Caption = "ControlContainerTool8";
            labelTool6.SharedProps.Caption = "Bay Number";
            labelTool6.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            buttonTool9.SharedProps.Caption = "<";
            buttonTool9.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            controlContainerTool17.ControlName = "spdHatchList";
            controlContainerTool17.SharedProps.Caption = "ControlContainerTool9";
            controlContainerTool17.SharedProps.Width = 422;
            buttonTool10.SharedProps.Caption = ">";
            buttonTool10.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool32.OptionSetKey = "cellmode";
            appearance27.Image = 512;
            stateButtonTool32.SharedProps.AppearancesSmall.Appearance = appearance27;
            stateButtonTool32.SharedProps.Caption = "45 Feet";
            this.utmHatch.Tools.AddRange(new ToolBase[] {
            stateButtonTool17,
            stateButtonTool18,
            stateButtonTool19,
            stateButtonTool20,
            buttonTool6,
            stateButtonTool21,
            stateButtonTool22,
            stateButtonTool23,
            stateButtonTool24,
            stateButtonTool25,
            stateButtonTool26,
            stateButtonTool27,
            stateButtonTool28,
            stateButtonTool29,
            buttonTool7,
            buttonTool8,
            labelTool4,
            controlContainerTool9,
            stateButtonTool30,
            stateButtonTool31,
            controlContainerTool10,
            controlContainerTool11,
            labelTool5,
            controlContainerTool12,
            controlContainerTool13,
            controlContainerTool14,
            controlContainerTool15,
            controlContainerTool16,
            labelTool6,
            buttonTool9,
            controlContainerTool17,
            buttonTool10,
            stateButtonTool32});
            this.utmHatch.ToolClick += new ToolClickEventHandler(this.utmHatch_ToolClick);
            // 
            // _frmHatch_Toolbars_Dock_Area_Right
            // 
            this._frmHatch_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmHatch_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmHatch_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._frmHatch_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmHatch_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1059, 26);
            this._frmHatch_Toolbars_Dock_Area_Right.Name = "_frmHatch_Toolbars_Dock_Area_Right";
            this._frmHatch_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 569);
            this._frmHatch_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmHatch;
            // 
            // _frmHatch_Toolbars_Dock_Area_Top
            // 
            this._frmHatch_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmHatch_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmHatch_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._frmHatch_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmHatch_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmHatch_Toolbars_Dock_Area_Top.Name = "_frmHatch_Toolbars_Dock_Area_Top";
            this._frmHatch_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1059, 26);
            this._frmHatch_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmHatch;
            // 
            // _frmHatch_Toolbars_Dock_Area_Bottom
            // 
            this._frmHatch_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmHatch_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frmHatch_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._frmHatch_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmHatch_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 595);
            this._frmHatch_Toolbars_Dock_Area_Bottom.Name = "_frmHatch_Toolbars_Dock_Area_Bottom";
            this._frmHatch_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1059, 26);
            this._frmHatch_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmHatch;
            // 
            // frmHatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1059, 621);
            this.Controls.Add(this.pnlHatch);
            this.Controls.Add(this._frmHatch_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmHatch_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmHatch_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmHatch_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmHatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Hatch";
            this.Enter += new System.EventHandler(this.frmHatch_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmHatch_FormClosed);
            this.Leave += new System.EventHandler(this.frmHatch_Leave);
            this.pnlHatch.ResumeLayout(false);
            this.pnlHatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdHatchList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdHatchList_Sheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmHatch)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
