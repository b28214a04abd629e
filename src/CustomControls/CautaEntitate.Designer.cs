namespace BravaZo.CustomControls
{
    partial class CautaEntitate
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
            this.tbDenumire = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbDenumire
            // 
            this.tbDenumire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDenumire.Location = new System.Drawing.Point(0, 0);
            this.tbDenumire.Name = "tbDenumire";
            this.tbDenumire.Size = new System.Drawing.Size(150, 20);
            this.tbDenumire.TabIndex = 0;
            this.tbDenumire.TextChanged += new System.EventHandler(this.tbDenumire_TextChanged);
            this.tbDenumire.Enter += new System.EventHandler(this.control_Enter);
            this.tbDenumire.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            this.tbDenumire.Leave += new System.EventHandler(this.tbDenumire_Leave);
            this.tbDenumire.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.tbDenumire.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            this.tbDenumire.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbDenumire_PreviewKeyDown);
            // 
            // CautaEntitate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbDenumire);
            this.Name = "CautaEntitate";
            this.Size = new System.Drawing.Size(150, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tbDenumire;
    }
}
