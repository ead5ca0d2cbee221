/*
 * Draws the wind-pressure stability page of the printed report and runs the print form's buttons.
 * Preview and print each build a fresh PrintDocument, attach the BeginPrintEvent and
 * PrintPageEvent handlers, and send it to a preview window or to the printer. Page setup edits
 * storedPageSettings in place, and preview and print copy it into each new document, so settings
 * chosen once carry over to later runs. Wind reads the global Program.gStability.Weather results
 * and scales every coordinate through PrintStartX, PrintStartY, PrintDefX and PrintDefY. TotalTank
 * and TotalCargo write the form's total fields, with each centre being a moment sum divided by
 * weight.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace StowagePlanner.Forms
{
   public partial class frmPrint : Form 
   {
       /// <summary>
       /// Lays out the wind page as a two-column table: labels on the left and formatted values on
       /// the right on matching 20-unit rows, then the wind graph below. Every coordinate is an
       /// unscaled page unit multiplied by PrintDefX or PrintDefY and offset by PrintStartX or
       /// PrintStartY, so the whole page follows whatever those fields hold when it runs.
       /// </summary>
       private void Wind(Graphics g, PrintPageEventArgs pea)
       {
           // labelWidth is the label column width in unscaled page units; values start at PrintStartX + labelWidth
           // scaled, so labels and values share one row grid of 20-unit steps from 145 to 385.
           int labelWidth = 700;

           // Draws a rule across the page at the first row, from the print origin to marjinLeft
           // plus pageWidth; that right end is not scaled.
           g.DrawLine(new Pen(Brushes.Black), (PrintStartX), PrintStartY + (int)(145 * PrintDefY), marjinLeft + pageWidth, PrintStartY + (int)(145 * PrintDefY));

           string text = "AL:Projected Lateral Area above the water line : ";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX, (int)(PrintStartY + (145 * PrintDefY)), (int)(labelWidth * PrintDefX), (int)(165 * PrintDefY)));

           text = "Z:Vertical Distance to the Center of AL : ";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX, (int)(PrintStartY + (165 * PrintDefY)), (int)(labelWidth * PrintDefX), (int)(185 * PrintDefY)));

           text = "T:Rolling Period :";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX, (int)(PrintStartY + (185 * PrintDefY)), (int)(labelWidth * PrintDefX), (int)(205 * PrintDefY)));

           text = "[A]:Dynamic Roll Area :";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX,(int)( PrintStartY + (205 * PrintDefY)), (int)(labelWidth * PrintDefX), (int)(225 * PrintDefY)));

           text = "[B]:Dynamic Stability Area : ";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX, (int)(PrintStartY + (225 * PrintDefY)), (int)(labelWidth * PrintDefX), (int)(245 * PrintDefY)));

           text = "Area[B] / Area[A] :";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX, (int)(PrintStartY + (245 * PrintDefY)), (int)(labelWidth * PrintDefX), (int)(265 * PrintDefY)));

           text = "Lw1:Steady Wind Heeling Lever : ";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX, (int)(PrintStartY + (265 * PrintDefY)), (int)(labelWidth * PrintDefX),  (int) (285 * PrintDefY)));

           text = "Lw2:Gust Wind Heeling Lever : ";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX, (int)(PrintStartY + (285 * PrintDefY)), (int)(labelWidth * PrintDefX),(int)( 305 * PrintDefY)));

           text = "Θ0:Angle of Heel Under Action of Steady Wind :";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX, (int)(PrintStartY + (305 * PrintDefY)), (int)(labelWidth * PrintDefX), (int)(325 * PrintDefY)));

           text = "Θ1:Angle of Roll to Windward to Wage Action :";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX, (int)(PrintStartY + (325 * PrintDefY)), (int)(labelWidth * PrintDefX), (int)(345 * PrintDefY)));

           text = "Θ2:Angle of Down Flooding or 50 deg or 0c : ";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX, (int)(PrintStartY + (345 * PrintDefY)), (int)(labelWidth * PrintDefX) , (int)(365 * PrintDefY)));

           text = "LW2-GZ:Angle of Second Intercept Curves :";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX, (int)(PrintStartY + (365 * PrintDefY)), (int)(labelWidth * PrintDefX), (int)(385 * PrintDefY)));



           //string with the contents for printing
           int valueWidth = 150;
           sf.LineAlignment = StringAlignment.Far;
           // Each value is formatted with three decimals and a unit suffix, in a column valueWidth
           // units wide that starts where the label column ends. For example, a PrintDefX of 0.5
           // puts the column 350 units right of PrintStartX.
           text = Program.gStability.Weather.AL.ToString("0.000") + "(m²)";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(labelWidth * PrintDefX) , (int)(PrintStartY + (145 * PrintDefY)), (int)(valueWidth * PrintDefX), (int)(165 * PrintDefY)));

           text = Program.gStability.Weather.Z.ToString("0.000") + "(m)";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(labelWidth * PrintDefX), (int)(PrintStartY + (165 * PrintDefY)), (int)(valueWidth * PrintDefX),(int) (185 * PrintDefY)));

           text = Program.gStability.Weather.T.ToString("0.000") + "(m)";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(labelWidth * PrintDefX), (int)(PrintStartY + (185 * PrintDefY)), (int)(valueWidth * PrintDefX), (int)(205 * PrintDefY)));

           text = Program.gStability.Weather.AreaA.ToString("0.000") + "(m-Rad)";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(labelWidth * PrintDefX), (int)(PrintStartY + (205 * PrintDefY)), (int)(valueWidth * PrintDefX), (int)(225 * PrintDefY)));

           text = Program.gStability.Weather.AreaB.ToString("0.000") + "(m-Rad)";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(labelWidth * PrintDefX), (int)(PrintStartY + (225 * PrintDefY)), (int)(valueWidth * PrintDefX),(int) (245 * PrintDefY)));

           // The ratio is guarded so that a zero AreaA prints 0.000 instead of dividing by zero;
           // otherwise AreaB 0.300 over AreaA 0.200 prints 1.500. Unlike the other rows, it
           // carries no unit.
           if (Program.gStability.Weather.AreaA == 0)
           {
               text = "0.000";
           }
           else 
           { 
               text = (Program.gStability.Weather.AreaB/Program.gStability.Weather.AreaA ).ToString("0.000");
           }

           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(labelWidth * PrintDefX), (int)(PrintStartY + (245 * PrintDefY)), (int)(valueWidth * PrintDefX), (int)(265 * PrintDefY)));

           text = Program.gStability.Weather.Lw1.ToString("0.000") + "(m)";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(labelWidth * PrintDefX), (int)(PrintStartY + (265 * PrintDefY)), (int)(valueWidth * PrintDefX), (int)(285 * PrintDefY)));

           text = Program.gStability.Weather.Lw2.ToString("0.000") + "(m)";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(labelWidth * PrintDefX), (int)(PrintStartY + (285 * PrintDefY)), (int)(valueWidth * PrintDefX), (int)(305 * PrintDefY)));

           text = Program.gStability.Weather.Angle0.ToString("0.000") + "(Deg)";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(labelWidth * PrintDefX), (int)(PrintStartY + (305 * PrintDefY)), (int)(valueWidth * PrintDefX) , (int)(325 * PrintDefY)));

           text = Program.gStability.Weather.Angle1.ToString("0.000") + "(Deg)";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(labelWidth * PrintDefX), (int)(PrintStartY + (325 * PrintDefY)), (int)(valueWidth * PrintDefX), (int)(345 * PrintDefY)));

           text = Program.gStability.Weather.Angle2.ToString("0.000") + "(Deg)";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(labelWidth * PrintDefX), (int)(PrintStartY + (345 * PrintDefY)), (int)(valueWidth * PrintDefX), (int)(365 * PrintDefY)));

           text = Program.gStability.Weather.AngleC_O.ToString("0.000") + "(Deg)";
           g.DrawString(text, FontD, Brushes.Black, new Rectangle(PrintStartX + (int)(labelWidth * PrintDefX), (int)(PrintStartY + (365 * PrintDefY)), (int)(valueWidth * PrintDefX), (int)(385 * PrintDefY)));

           // The wind curve is drawn by a picWind control directly onto this page's Graphics. It
           // is positioned through AngleX and AngleY at 200 units right and 500 down from the
           // print origin, below the table that ends at 385, and its plot area is 600 by 450
           // units, all scaled like the table.
           StowagePlanner.Controls.picWind w = new StowagePlanner.Controls.picWind();

           w.AngleX = (PrintStartX + (int) ( 200 * PrintDefX));
           w.AngleY = (PrintStartY + (int) (500  * PrintDefY));

           w.GraphWid = 600 * PrintDefX;
           w.GraphHgt = 450 * PrintDefY;
           w.drawGraph(g);
       }

       #region == Print ==


       /// <summary>
       /// Each call builds a new PrintDocument, so the handlers are attached once per document;
       /// BeginPrintEvent runs before the first page and PrintPageEvent draws each page. Any
       /// exception is shown in a message box, and the form stays open.
       /// </summary>
       private void btnPreView_Click_1(object sender, EventArgs e)
       {
           try
           {
               PrintDocument pr = new PrintDocument();

               // The printer comes from the application-wide Program.printDialog, so the preview
               // uses the printer last chosen there.
               pr.PrinterSettings.PrinterName = Program.printDialog.PrinterSettings.PrinterName;

               pr.BeginPrint += new PrintEventHandler(BeginPrintEvent);
               pr.PrintPage += new PrintPageEventHandler(PrintPageEvent);

               // Until Page Setting has been used, storedPageSettings is null and the document
               // keeps the printer's default page settings.
               if (storedPageSettings != null)
               {
                   pr.DefaultPageSettings = storedPageSettings;
               }

               PrintPreviewDialog dlg = new PrintPreviewDialog();

               dlg.Document = pr;
               dlg.ShowDialog();
           }
           catch (Exception p)
           {
               MessageBox.Show(p.Message);
           }
       }

       /// <summary>
       /// Creates storedPageSettings on first use and hands that same object to the dialog, so the
       /// dialog's edits land in the field that preview and print later copy into their documents.
       /// </summary>
       private void btnPageSetting_Click_1(object sender, EventArgs e)
       {
           try
           {
               PageSetupDialog frmA = new PageSetupDialog();

               if (storedPageSettings == null)
               {
                   storedPageSettings = new PageSettings();
               }
               frmA.PageSettings = storedPageSettings;

               frmA.ShowDialog();
           }
           catch (Exception p)
           {
               MessageBox.Show(p.Message);
           }
       }

       /// <summary>
       /// Builds the document the same way as preview, then shows the shared print dialog with that
       /// document attached. Only on OK is the document passed to PageImagePrinter.Print and the
       /// form disposed; Cancel leaves the form open for another try.
       /// </summary>
       private void btnPrint_Click_1(object sender, EventArgs e)
       {
           try
           {
               PrintDocument pr = new PrintDocument();

               pr.PrinterSettings.PrinterName = Program.printDialog.PrinterSettings.PrinterName;
               pr.BeginPrint += new PrintEventHandler(BeginPrintEvent);
               pr.PrintPage += new PrintPageEventHandler(PrintPageEvent);

               if (storedPageSettings != null)
               {
                   pr.DefaultPageSettings = storedPageSettings;
               }

               Program.printDialog.Document = pr;

                 DialogResult result = Program.printDialog.ShowDialog();

                 if(result == DialogResult.OK)
                 {
                     PageImagePrinter.Print(pr);
                     this.Dispose ();
                 }
           }
           catch (Exception p)
           {
               MessageBox.Show(p.Message);
           } 
       }

       private void btnCancel_Click_1(object sender, EventArgs e)
       {
           // Disposing closes the form without printing.
           this.Dispose();
       }

       /// <summary>
       /// Sums weight, volume, Imt and the three moments over the first NoTanks entries of
       /// Program.gTank whose TkType equals the argument by ordinal string comparison. The totals
       /// are reset first, so values from earlier calls do not carry over.
       /// </summary>
       private void TotalTank(string TkType)
       {
           int Totaltank = 0;
           totalWGT = 0;
           totalCuM = 0;
           totalFSM = 0;
           totalLCG = 0;
           totalVCG = 0;
           totalTCG = 0;
           double totalLmt = 0;
           double totalVmt =0;
           double totaltmt = 0;

           Totaltank = Program.gGeneral.NoTanks;
           for (int b = 0; b < Totaltank; b++)
           {
               if (Program.gTank[b].TkType == TkType)
               {

                totalWGT += Program.gTank[b].Weigt;
                   totalCuM += Program.gTank[b].VolumeCuM;
                   totalFSM += Program.gTank[b].Imt;
                   totalLmt +=  Program.gTank[b].Lmt;
                   totalVmt += Program.gTank[b].Vmt;
                   totaltmt +=  Program.gTank[b].Tmt;

                   // The centres are recomputed after every matching tank, so after the loop they
                   // hold the moment totals divided by the total weight of all matches. For two
                   // tanks weighing 10 and 30 with Lmt 50 and 300, totalLCG is 350 / 40 = 8.75. A
                   // zero total weight gives 0 instead of dividing, and with no match the centres
                   // keep the 0 set above.
                   if (totalWGT != 0)
                   {
                       totalLCG = totalLmt / totalWGT;
                       totalVCG = totalVmt / totalWGT;
                       totalTCG = totaltmt / totalWGT;
                   }
                   else
                   {
                       totalLCG = 0;
                       totalVCG = 0;
                       totalTCG = 0;
                   }
               }
           }
       }

       /// <summary>
       /// Replaces Program.gFrmSum with a new frmSummary and calls Loading on it, then reads its
       /// TWgt and moment totals to set the three centres. It leaves totalWGT and the other totals
       /// that TotalTank writes unchanged.
       /// </summary>
       private void TotalCargo()
       {
           totalLCG = 0;
           totalVCG = 0;
           totalTCG = 0;

           Program.gFrmSum = new frmSummary();

           Program.gFrmSum.Loading();

           // A zero total weight leaves all three centres at 0 rather than dividing.
           if (Program.gFrmSum.TWgt != 0)
           {
               totalLCG = Program.gFrmSum.TLmt / Program.gFrmSum.TWgt;
               totalVCG = Program.gFrmSum.TVmt / Program.gFrmSum.TWgt;
               totalTCG = Program.gFrmSum.TTmt / Program.gFrmSum.TWgt;
           }
           else
           {
               totalLCG = 0;
               totalVCG = 0;
               totalTCG = 0;
           }
       }


       #endregion

        /// <summary>
        /// Releases the designer's components container only when disposing is true, that is, from
        /// Dispose() rather than a finaliser, then lets Form release the window and its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a fixed 332 by 206 dialog with a single panel that fills it. The panel holds the
        /// condition text box, five report check boxes that all start checked, and four buttons
        /// wired to the click handlers above. A double ampersand in a caption shows one literal
        /// ampersand, and a single ampersand marks the next letter as the access key. AutoScaleMode
        /// None keeps these pixel sizes regardless of system font or DPI.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtcondition = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chbWind = new System.Windows.Forms.CheckBox();
            this.chbTM = new System.Windows.Forms.CheckBox();
            this.chbSFBM = new System.Windows.Forms.CheckBox();
            this.chbGZ = new System.Windows.Forms.CheckBox();
            this.chbSum = new System.Windows.Forms.CheckBox();
            this.btnPreView = new System.Windows.Forms.Button();
            this.btnPageSetting = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtcondition);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.chbWind);
            this.panel1.Controls.Add(this.chbTM);
            this.panel1.Controls.Add(this.chbSFBM);
            this.panel1.Controls.Add(this.chbGZ);
            this.panel1.Controls.Add(this.chbSum);
            this.panel1.Controls.Add(this.btnPreView);
            this.panel1.Controls.Add(this.btnPageSetting);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(332, 206);
            this.panel1.TabIndex = 4;
            // 
            // txtcondition
            // 
            this.txtcondition.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcondition.Location = new System.Drawing.Point(84, 7);
            this.txtcondition.Name = "txtcondition";
            this.txtcondition.Size = new System.Drawing.Size(226, 22);
            this.txtcondition.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 16);
            this.label1.TabIndex = 13;
            this.label1.Text = "Condition : ";
            // 
            // chbWind
            // 
            this.chbWind.AutoSize = true;
            this.chbWind.Checked = true;
            this.chbWind.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbWind.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbWind.Location = new System.Drawing.Point(12, 138);
            this.chbWind.Name = "chbWind";
            this.chbWind.Size = new System.Drawing.Size(233, 18);
            this.chbWind.TabIndex = 12;
            this.chbWind.Text = "Wind Pressure Force Summary Report";
            this.chbWind.UseVisualStyleBackColor = true;
            // 
            // chbTM
            // 
            this.chbTM.AutoSize = true;
            this.chbTM.Checked = true;
            this.chbTM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTM.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbTM.Location = new System.Drawing.Point(12, 115);
            this.chbTM.Name = "chbTM";
            this.chbTM.Size = new System.Drawing.Size(218, 18);
            this.chbTM.TabIndex = 11;
            this.chbTM.Text = "Torsional Moment Summary Report";
            this.chbTM.UseVisualStyleBackColor = true;
            // 
            // chbSFBM
            // 
            this.chbSFBM.AutoSize = true;
            this.chbSFBM.Checked = true;
            this.chbSFBM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSFBM.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbSFBM.Location = new System.Drawing.Point(12, 92);
            this.chbSFBM.Name = "chbSFBM";
            this.chbSFBM.Size = new System.Drawing.Size(295, 18);
            this.chbSFBM.TabIndex = 10;
            this.chbSFBM.Text = "Shear Force && Bending Moment Summary Report";
            this.chbSFBM.UseVisualStyleBackColor = true;
            // 
            // chbGZ
            // 
            this.chbGZ.AutoSize = true;
            this.chbGZ.Checked = true;
            this.chbGZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbGZ.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbGZ.Location = new System.Drawing.Point(12, 69);
            this.chbGZ.Name = "chbGZ";
            this.chbGZ.Size = new System.Drawing.Size(208, 18);
            this.chbGZ.TabIndex = 9;
            this.chbGZ.Text = "Trim && stability Calculation Report";
            this.chbGZ.UseVisualStyleBackColor = true;
            // 
            // chbSum
            // 
            this.chbSum.AutoSize = true;
            this.chbSum.Checked = true;
            this.chbSum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbSum.Location = new System.Drawing.Point(12, 46);
            this.chbSum.Name = "chbSum";
            this.chbSum.Size = new System.Drawing.Size(151, 18);
            this.chbSum.TabIndex = 8;
            this.chbSum.Text = "Input Summary Report";
            this.chbSum.UseVisualStyleBackColor = true;
            // 
            // btnPreView
            // 
            this.btnPreView.Location = new System.Drawing.Point(94, 170);
            this.btnPreView.Name = "btnPreView";
            this.btnPreView.Size = new System.Drawing.Size(76, 27);
            this.btnPreView.TabIndex = 7;
            this.btnPreView.Text = "Pre&View";
            this.btnPreView.UseVisualStyleBackColor = true;
            this.btnPreView.Click += new System.EventHandler(this.btnPreView_Click_1);
            // 
            // btnPageSetting
            // 
            this.btnPageSetting.Location = new System.Drawing.Point(12, 170);
            this.btnPageSetting.Name = "btnPageSetting";
            this.btnPageSetting.Size = new System.Drawing.Size(76, 27);
            this.btnPageSetting.TabIndex = 6;
            this.btnPageSetting.Text = "Page &Setting";
            this.btnPageSetting.UseVisualStyleBackColor = true;
            this.btnPageSetting.Click += new System.EventHandler(this.btnPageSetting_Click_1);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(251, 170);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(176, 170);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(71, 27);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            // 
            // frmPrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(332, 206);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Print";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

   }
}
