using System;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Barang
{
    partial class UbahQtyForm
    {
        private System.ComponentModel.IContainer components = null;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox doubleTextBox1;
        private Syncfusion.WinForms.Controls.SfButton sfButton1;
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
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.doubleTextBox1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.doubleTextBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // autoLabel1
            // 
            this.autoLabel1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.autoLabel1.Location = new System.Drawing.Point(32, 19);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(94, 20);
            this.autoLabel1.TabIndex = 1;
            this.autoLabel1.Text = "Ubah Jumlah";
            // 
            // doubleTextBox1
            // 
            this.doubleTextBox1.BeforeTouchSize = new System.Drawing.Size(276, 79);
            this.doubleTextBox1.DoubleValue = 1D;
            this.doubleTextBox1.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.doubleTextBox1.Location = new System.Drawing.Point(32, 42);
            this.doubleTextBox1.Name = "doubleTextBox1";
            this.doubleTextBox1.Size = new System.Drawing.Size(286, 34);
            this.doubleTextBox1.TabIndex = 0;
            this.doubleTextBox1.Text = "1,00";
            this.doubleTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.doubleTextBox1.TextChanged += new System.EventHandler(this.doubleTextBox1_TextChanged);
            // 
            // sfButton1
            // 
            this.sfButton1.AccessibleName = "Button";
            this.sfButton1.BackColor = System.Drawing.Color.Teal;
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.ForeColor = System.Drawing.Color.White;
            this.sfButton1.Location = new System.Drawing.Point(32, 82);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(286, 28);
            this.sfButton1.Style.BackColor = System.Drawing.Color.Teal;
            this.sfButton1.Style.ForeColor = System.Drawing.Color.White;
            this.sfButton1.TabIndex = 1;
            this.sfButton1.Text = "OK";
            this.sfButton1.UseVisualStyleBackColor = false;
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // UbahQtyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 144);
            this.Controls.Add(this.sfButton1);
            this.Controls.Add(this.doubleTextBox1);
            this.Controls.Add(this.autoLabel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UbahQtyForm";
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Ubah Jumlah ";
            this.Load += new System.EventHandler(this.UbahQtyForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UbahQtyForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UbahQtyForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.doubleTextBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
