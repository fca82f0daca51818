namespace Free_Color_Picker
{
    public partial class frmLibrary : System.Windows.Forms.Form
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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Free_Color_Picker.frmLibrary));
            this.tabControl1 = new global::System.Windows.Forms.TabControl();
            this.tabPage1 = new global::System.Windows.Forms.TabPage();
            this.tabPage2 = new global::System.Windows.Forms.TabPage();
            this.splitContainer1 = new global::System.Windows.Forms.SplitContainer();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.btnDelete = new global::System.Windows.Forms.LinkLabel();
            this.lblCreated = new global::System.Windows.Forms.Label();
            this.lblTitle = new global::System.Windows.Forms.Label();
            this.colorControl5 = new global::Free_Color_Picker.ColorControl();
            this.lblDescription = new global::System.Windows.Forms.Label();
            this.colorControl4 = new global::Free_Color_Picker.ColorControl();
            this.colorControl1 = new global::Free_Color_Picker.ColorControl();
            this.colorControl3 = new global::Free_Color_Picker.ColorControl();
            this.colorControl2 = new global::Free_Color_Picker.ColorControl();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new global::System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new global::System.Drawing.Point(30, 9);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new global::System.Drawing.Size(1062, 544);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new global::System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Location = new global::System.Drawing.Point(4, 37);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new global::System.Windows.Forms.Padding(10);
            this.tabPage1.Size = new global::System.Drawing.Size(1054, 503);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Colors";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer1);
            this.tabPage2.Location = new global::System.Drawing.Point(4, 37);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new global::System.Windows.Forms.Padding(10);
            this.tabPage2.Size = new global::System.Drawing.Size(1054, 503);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Palettes";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new global::System.Drawing.Point(10, 10);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = global::System.Drawing.SystemColors.Control;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new global::System.Drawing.Size(1034, 483);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.lblCreated);
            this.groupBox1.Controls.Add(this.lblTitle);
            this.groupBox1.Controls.Add(this.colorControl5);
            this.groupBox1.Controls.Add(this.lblDescription);
            this.groupBox1.Controls.Add(this.colorControl4);
            this.groupBox1.Controls.Add(this.colorControl1);
            this.groupBox1.Controls.Add(this.colorControl3);
            this.groupBox1.Controls.Add(this.colorControl2);
            this.groupBox1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new global::System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(730, 483);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Palette Preview";
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            this.btnDelete.LinkColor = global::System.Drawing.Color.Red;
            this.btnDelete.Location = new global::System.Drawing.Point(564, 234);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new global::System.Drawing.Size(49, 17);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.TabStop = true;
            this.btnDelete.Text = "Delete";
            this.btnDelete.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BtnDelete_LinkClicked);
            // 
            // lblCreated
            // 
            this.lblCreated.AutoSize = true;
            this.lblCreated.ForeColor = global::System.Drawing.Color.DarkGray;
            this.lblCreated.Location = new global::System.Drawing.Point(70, 234);
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.Size = new global::System.Drawing.Size(86, 17);
            this.lblCreated.TabIndex = 7;
            this.lblCreated.Text = "Created on: ";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.BackColor = global::System.Drawing.Color.Gainsboro;
            this.lblTitle.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 19.8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new global::System.Drawing.Point(73, 33);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new global::System.Drawing.Size(540, 39);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            // 
            // colorControl5
            // 
            this.colorControl5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorControl5.Closeable = true;
            this.colorControl5.Colorr = null;
            this.colorControl5.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.colorControl5.Id = 0;
            this.colorControl5.Location = new global::System.Drawing.Point(513, 115);
            this.colorControl5.Margin = new global::System.Windows.Forms.Padding(5);
            this.colorControl5.Name = "colorControl5";
            this.colorControl5.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            this.colorControl5.Size = new global::System.Drawing.Size(100, 100);
            this.colorControl5.TabIndex = 6;
            this.colorControl5.Tag = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new global::System.Drawing.Point(77, 83);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new global::System.Drawing.Size(79, 17);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "Description";
            // 
            // colorControl4
            // 
            this.colorControl4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorControl4.Closeable = true;
            this.colorControl4.Colorr = null;
            this.colorControl4.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.colorControl4.Id = 0;
            this.colorControl4.Location = new global::System.Drawing.Point(403, 115);
            this.colorControl4.Margin = new global::System.Windows.Forms.Padding(5);
            this.colorControl4.Name = "colorControl4";
            this.colorControl4.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            this.colorControl4.Size = new global::System.Drawing.Size(100, 100);
            this.colorControl4.TabIndex = 5;
            this.colorControl4.Tag = 0;
            // 
            // colorControl1
            // 
            this.colorControl1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorControl1.Closeable = true;
            this.colorControl1.Colorr = null;
            this.colorControl1.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.colorControl1.Id = 0;
            this.colorControl1.Location = new global::System.Drawing.Point(73, 115);
            this.colorControl1.Margin = new global::System.Windows.Forms.Padding(5);
            this.colorControl1.Name = "colorControl1";
            this.colorControl1.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            this.colorControl1.Size = new global::System.Drawing.Size(100, 100);
            this.colorControl1.TabIndex = 2;
            this.colorControl1.Tag = 0;
            // 
            // colorControl3
            // 
            this.colorControl3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorControl3.Closeable = true;
            this.colorControl3.Colorr = null;
            this.colorControl3.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.colorControl3.Id = 0;
            this.colorControl3.Location = new global::System.Drawing.Point(293, 115);
            this.colorControl3.Margin = new global::System.Windows.Forms.Padding(5);
            this.colorControl3.Name = "colorControl3";
            this.colorControl3.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            this.colorControl3.Size = new global::System.Drawing.Size(100, 100);
            this.colorControl3.TabIndex = 4;
            this.colorControl3.Tag = 0;
            // 
            // colorControl2
            // 
            this.colorControl2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorControl2.Closeable = true;
            this.colorControl2.Colorr = null;
            this.colorControl2.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.colorControl2.Id = 0;
            this.colorControl2.Location = new global::System.Drawing.Point(183, 115);
            this.colorControl2.Margin = new global::System.Windows.Forms.Padding(5);
            this.colorControl2.Name = "colorControl2";
            this.colorControl2.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            this.colorControl2.Size = new global::System.Drawing.Size(100, 100);
            this.colorControl2.TabIndex = 3;
            this.colorControl2.Tag = 0;
            // 
            // frmLibrary
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1062, 544);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLibrary";
            this.Text = "Library";
            this.Load += new global::System.EventHandler(this.FrmLibrary_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private global::System.Windows.Forms.TabControl tabControl1;
        private global::System.Windows.Forms.TabPage tabPage1;
        private global::System.Windows.Forms.TabPage tabPage2;
        private global::System.Windows.Forms.SplitContainer splitContainer1;
        private global::System.Windows.Forms.Label lblDescription;
        private global::System.Windows.Forms.Label lblTitle;
        private global::System.Windows.Forms.Label lblCreated;
        private global::Free_Color_Picker.ColorControl colorControl5;
        private global::Free_Color_Picker.ColorControl colorControl4;
        private global::Free_Color_Picker.ColorControl colorControl3;
        private global::Free_Color_Picker.ColorControl colorControl2;
        private global::Free_Color_Picker.ColorControl colorControl1;
        private global::System.Windows.Forms.GroupBox groupBox1;
        private global::System.Windows.Forms.LinkLabel btnDelete;
    }
}
