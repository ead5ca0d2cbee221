using System;
using System.Windows.Forms;
using System.Drawing;
using ShipEditor.Classes;

namespace ShipEditor {
    partial class picBay {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.btnDrag = new System.Windows.Forms.Button();
            this.txtModifyNo = new System.Windows.Forms.TextBox();
            this.btnMove = new System.Windows.Forms.Button();
            this.ctxPopupBay = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBayCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBayPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHatchCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHatchPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxPopupBay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDrag
            // 
            this.btnDrag.BackColor = System.Drawing.Color.Transparent;
            this.btnDrag.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btnDrag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDrag.Location = new System.Drawing.Point(0, 0);
            this.btnDrag.Name = "btnDrag";
            this.btnDrag.Size = new System.Drawing.Size(75, 23);
            this.btnDrag.TabIndex = 0;
            this.btnDrag.UseVisualStyleBackColor = false;
            this.btnDrag.Visible = false;
            // 
            // txtModifyNo
            // 
            this.txtModifyNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModifyNo.Location = new System.Drawing.Point(0, 0);
            this.txtModifyNo.Name = "txtModifyNo";
            this.txtModifyNo.Size = new System.Drawing.Size(100, 14);
            this.txtModifyNo.TabIndex = 0;
            this.txtModifyNo.Visible = false;
            this.txtModifyNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModifyNo_KeyDown);
            this.txtModifyNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtModifyNo_KeyUp);
            this.txtModifyNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtModifyNo_KeyPress);
            // 
            // btnMove
            // 
            this.btnMove.BackColor = System.Drawing.Color.Transparent;
            this.btnMove.Enabled = false;
            this.btnMove.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            this.btnMove.FlatAppearance.BorderSize = 2;
            this.btnMove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMove.Location = new System.Drawing.Point(0, 0);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(75, 23);
            this.btnMove.TabIndex = 0;
            this.btnMove.UseVisualStyleBackColor = false;
            this.btnMove.Visible = false;
            // 
            // ctxPopupBay
            // 
            this.ctxPopupBay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxPopupBay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBayCopy,
            this.mnuBayPaste,
            this.mnuHatchCopy,
            this.mnuHatchPaste});
            this.ctxPopupBay.Name = "ctxPopupBay";
            this.ctxPopupBay.Size = new System.Drawing.Size(171, 92);
            this.ctxPopupBay.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ctxPopupBay_ItemClicked);
            // 
            // mnuBayCopy
            // 
            this.mnuBayCopy.Image = global::ShipEditor.Properties.Resources.Copy;
            this.mnuBayCopy.Name = "mnuBayCopy";
            this.mnuBayCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnuBayCopy.Size = new System.Drawing.Size(170, 22);
            this.mnuBayCopy.Text = "Bay Copy";
            // 
            // mnuBayPaste
            // 
            this.mnuBayPaste.Enabled = false;
            this.mnuBayPaste.Image = global::ShipEditor.Properties.Resources.Paste;
            this.mnuBayPaste.Name = "mnuBayPaste";
            this.mnuBayPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mnuBayPaste.Size = new System.Drawing.Size(170, 22);
            this.mnuBayPaste.Text = "Bay Paste";
            // 
            // mnuHatchCopy
            // 
            this.mnuHatchCopy.Image = global::ShipEditor.Properties.Resources.Copy;
            this.mnuHatchCopy.Name = "mnuHatchCopy";
            this.mnuHatchCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.mnuHatchCopy.Size = new System.Drawing.Size(170, 22);
            this.mnuHatchCopy.Text = "Hatch Copy";
            // 
            // mnuHatchPaste
            // 
            this.mnuHatchPaste.Image = global::ShipEditor.Properties.Resources.Paste;
            this.mnuHatchPaste.Name = "mnuHatchPaste";
            this.mnuHatchPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mnuHatchPaste.Size = new System.Drawing.Size(170, 22);
            this.mnuHatchPaste.Text = "Hatch Paste";
            // 
            // picBay
            // 
            this.Size = new System.Drawing.Size(234, 231);
            this.DoubleClick += new System.EventHandler(this.picBay_DoubleClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBay_MouseMove);
            this.Click += new System.EventHandler(this.picBay_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBay_MouseDown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.picBay_Paint);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBay_MouseUp);
            this.ctxPopupBay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Button btnDrag;
        private TextBox txtModifyNo;
        private Button btnMove;
        private ContextMenuStrip ctxPopupBay;
        private ToolStripMenuItem mnuBayCopy;
        private ToolStripMenuItem mnuBayPaste;
        private ToolStripMenuItem mnuHatchCopy;
        private ToolStripMenuItem mnuHatchPaste;
    }
}
