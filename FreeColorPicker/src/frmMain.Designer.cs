namespace Free_Color_Picker
{
    public partial class frmMain : System.Windows.Forms.Form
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

        private void InitializeComponent()
        {
            this.pnlColor = new global::System.Windows.Forms.Panel();
            this.txtColor = new global::System.Windows.Forms.TextBox();
            this.btnPick = new global::System.Windows.Forms.Button();
            this.btnSaveColor = new global::System.Windows.Forms.Button();
            this.pnlPalette1 = new global::System.Windows.Forms.Panel();
            this.pnlPalette2 = new global::System.Windows.Forms.Panel();
            this.pnlPalette3 = new global::System.Windows.Forms.Panel();
            this.pnlPalette4 = new global::System.Windows.Forms.Panel();
            this.pnlPalette5 = new global::System.Windows.Forms.Panel();
            this.lblTitle = new global::System.Windows.Forms.Label();
            this.txtTitle = new global::System.Windows.Forms.TextBox();
            this.lblDescription = new global::System.Windows.Forms.Label();
            this.txtDescription = new global::System.Windows.Forms.TextBox();
            this.btnSavePalette = new global::System.Windows.Forms.Button();
            this.btnLibrary = new global::System.Windows.Forms.Button();
            this.btnClearColors = new global::System.Windows.Forms.Button();
            this.btnClearPalettes = new global::System.Windows.Forms.Button();
            this.statusStrip1 = new global::System.Windows.Forms.StatusStrip();
            this.lblStatus = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.colorDialog1 = new global::System.Windows.Forms.ColorDialog();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlColor
            // 
            this.pnlColor.BackColor = global::System.Drawing.Color.White;
            this.pnlColor.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColor.Location = new global::System.Drawing.Point(12, 12);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new global::System.Drawing.Size(80, 80);
            this.pnlColor.TabIndex = 0;
            // 
            // txtColor
            // 
            this.txtColor.Location = new global::System.Drawing.Point(104, 12);
            this.txtColor.Name = "txtColor";
            this.txtColor.ReadOnly = true;
            this.txtColor.Size = new global::System.Drawing.Size(110, 22);
            this.txtColor.TabIndex = 1;
            this.txtColor.Text = "#FFFFFF";
            // 
            // btnPick
            // 
            this.btnPick.Location = new global::System.Drawing.Point(104, 40);
            this.btnPick.Name = "btnPick";
            this.btnPick.Size = new global::System.Drawing.Size(110, 28);
            this.btnPick.TabIndex = 2;
            this.btnPick.Text = "Pick color";
            this.btnPick.UseVisualStyleBackColor = true;
            this.btnPick.Click += new global::System.EventHandler(this.BtnPick_Click);
            // 
            // btnSaveColor
            // 
            this.btnSaveColor.Location = new global::System.Drawing.Point(220, 40);
            this.btnSaveColor.Name = "btnSaveColor";
            this.btnSaveColor.Size = new global::System.Drawing.Size(110, 28);
            this.btnSaveColor.TabIndex = 3;
            this.btnSaveColor.Text = "Save color";
            this.btnSaveColor.UseVisualStyleBackColor = true;
            this.btnSaveColor.Click += new global::System.EventHandler(this.BtnSaveColor_Click);
            // 
            // pnlPalette1
            // 
            this.pnlPalette1.BackColor = global::System.Drawing.Color.White;
            this.pnlPalette1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPalette1.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.pnlPalette1.Location = new global::System.Drawing.Point(12, 110);
            this.pnlPalette1.Name = "pnlPalette1";
            this.pnlPalette1.Size = new global::System.Drawing.Size(50, 50);
            this.pnlPalette1.TabIndex = 4;
            this.pnlPalette1.Click += new global::System.EventHandler(this.PnlPalette_Click);
            // 
            // pnlPalette2
            // 
            this.pnlPalette2.BackColor = global::System.Drawing.Color.White;
            this.pnlPalette2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPalette2.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.pnlPalette2.Location = new global::System.Drawing.Point(68, 110);
            this.pnlPalette2.Name = "pnlPalette2";
            this.pnlPalette2.Size = new global::System.Drawing.Size(50, 50);
            this.pnlPalette2.TabIndex = 5;
            this.pnlPalette2.Click += new global::System.EventHandler(this.PnlPalette_Click);
            // 
            // pnlPalette3
            // 
            this.pnlPalette3.BackColor = global::System.Drawing.Color.White;
            this.pnlPalette3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPalette3.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.pnlPalette3.Location = new global::System.Drawing.Point(124, 110);
            this.pnlPalette3.Name = "pnlPalette3";
            this.pnlPalette3.Size = new global::System.Drawing.Size(50, 50);
            this.pnlPalette3.TabIndex = 6;
            this.pnlPalette3.Click += new global::System.EventHandler(this.PnlPalette_Click);
            // 
            // pnlPalette4
            // 
            this.pnlPalette4.BackColor = global::System.Drawing.Color.White;
            this.pnlPalette4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPalette4.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.pnlPalette4.Location = new global::System.Drawing.Point(180, 110);
            this.pnlPalette4.Name = "pnlPalette4";
            this.pnlPalette4.Size = new global::System.Drawing.Size(50, 50);
            this.pnlPalette4.TabIndex = 7;
            this.pnlPalette4.Click += new global::System.EventHandler(this.PnlPalette_Click);
            // 
            // pnlPalette5
            // 
            this.pnlPalette5.BackColor = global::System.Drawing.Color.White;
            this.pnlPalette5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPalette5.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.pnlPalette5.Location = new global::System.Drawing.Point(236, 110);
            this.pnlPalette5.Name = "pnlPalette5";
            this.pnlPalette5.Size = new global::System.Drawing.Size(50, 50);
            this.pnlPalette5.TabIndex = 8;
            this.pnlPalette5.Click += new global::System.EventHandler(this.PnlPalette_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new global::System.Drawing.Point(12, 175);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new global::System.Drawing.Size(35, 17);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "Title";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new global::System.Drawing.Point(104, 172);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new global::System.Drawing.Size(226, 22);
            this.txtTitle.TabIndex = 10;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new global::System.Drawing.Point(12, 203);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new global::System.Drawing.Size(79, 17);
            this.lblDescription.TabIndex = 11;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new global::System.Drawing.Point(104, 200);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new global::System.Drawing.Size(226, 22);
            this.txtDescription.TabIndex = 12;
            // 
            // btnSavePalette
            // 
            this.btnSavePalette.Location = new global::System.Drawing.Point(104, 230);
            this.btnSavePalette.Name = "btnSavePalette";
            this.btnSavePalette.Size = new global::System.Drawing.Size(110, 28);
            this.btnSavePalette.TabIndex = 13;
            this.btnSavePalette.Text = "Save palette";
            this.btnSavePalette.UseVisualStyleBackColor = true;
            this.btnSavePalette.Click += new global::System.EventHandler(this.BtnSavePalette_Click);
            // 
            // btnLibrary
            // 
            this.btnLibrary.Location = new global::System.Drawing.Point(360, 12);
            this.btnLibrary.Name = "btnLibrary";
            this.btnLibrary.Size = new global::System.Drawing.Size(110, 28);
            this.btnLibrary.TabIndex = 14;
            this.btnLibrary.Text = "Library";
            this.btnLibrary.UseVisualStyleBackColor = true;
            this.btnLibrary.Click += new global::System.EventHandler(this.BtnLibrary_Click);
            // 
            // btnClearColors
            // 
            this.btnClearColors.Location = new global::System.Drawing.Point(360, 46);
            this.btnClearColors.Name = "btnClearColors";
            this.btnClearColors.Size = new global::System.Drawing.Size(110, 28);
            this.btnClearColors.TabIndex = 15;
            this.btnClearColors.Text = "Clear colors";
            this.btnClearColors.UseVisualStyleBackColor = true;
            this.btnClearColors.Click += new global::System.EventHandler(this.BtnClearColors_Click);
            // 
            // btnClearPalettes
            // 
            this.btnClearPalettes.Location = new global::System.Drawing.Point(360, 80);
            this.btnClearPalettes.Name = "btnClearPalettes";
            this.btnClearPalettes.Size = new global::System.Drawing.Size(110, 28);
            this.btnClearPalettes.TabIndex = 16;
            this.btnClearPalettes.Text = "Clear palettes";
            this.btnClearPalettes.UseVisualStyleBackColor = true;
            this.btnClearPalettes.Click += new global::System.EventHandler(this.BtnClearPalettes_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new global::System.Drawing.Point(0, 271);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new global::System.Drawing.Size(484, 22);
            this.statusStrip1.TabIndex = 17;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new global::System.Drawing.Size(49, 17);
            this.lblStatus.Text = "Ready";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(484, 293);
            this.Controls.Add(this.pnlColor);
            this.Controls.Add(this.txtColor);
            this.Controls.Add(this.btnPick);
            this.Controls.Add(this.btnSaveColor);
            this.Controls.Add(this.pnlPalette1);
            this.Controls.Add(this.pnlPalette2);
            this.Controls.Add(this.pnlPalette3);
            this.Controls.Add(this.pnlPalette4);
            this.Controls.Add(this.pnlPalette5);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSavePalette);
            this.Controls.Add(this.btnLibrary);
            this.Controls.Add(this.btnClearColors);
            this.Controls.Add(this.btnClearPalettes);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmMain";
            this.Text = "Free Color Picker";
            this.Load += new global::System.EventHandler(this.FrmMain_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private global::System.Windows.Forms.Panel pnlColor;
        private global::System.Windows.Forms.TextBox txtColor;
        private global::System.Windows.Forms.Button btnPick;
        private global::System.Windows.Forms.Button btnSaveColor;
        private global::System.Windows.Forms.Panel pnlPalette1;
        private global::System.Windows.Forms.Panel pnlPalette2;
        private global::System.Windows.Forms.Panel pnlPalette3;
        private global::System.Windows.Forms.Panel pnlPalette4;
        private global::System.Windows.Forms.Panel pnlPalette5;
        private global::System.Windows.Forms.Label lblTitle;
        private global::System.Windows.Forms.TextBox txtTitle;
        private global::System.Windows.Forms.Label lblDescription;
        private global::System.Windows.Forms.TextBox txtDescription;
        private global::System.Windows.Forms.Button btnSavePalette;
        private global::System.Windows.Forms.Button btnLibrary;
        private global::System.Windows.Forms.Button btnClearColors;
        private global::System.Windows.Forms.Button btnClearPalettes;
        private global::System.Windows.Forms.StatusStrip statusStrip1;
        private global::System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private global::System.Windows.Forms.ColorDialog colorDialog1;
    }
}
