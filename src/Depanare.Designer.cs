namespace BravaZo
{
    partial class Depanare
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Depanare));
            this.buttonVerificaInstalareDB = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonInchide = new System.Windows.Forms.Button();
            this.buttonReinitializeaza = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonVerificaInstalareDB
            // 
            this.buttonVerificaInstalareDB.Image = ((System.Drawing.Image)(resources.GetObject("buttonVerificaInstalareDB.Image")));
            this.buttonVerificaInstalareDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonVerificaInstalareDB.Location = new System.Drawing.Point(12, 12);
            this.buttonVerificaInstalareDB.Name = "buttonVerificaInstalareDB";
            this.buttonVerificaInstalareDB.Size = new System.Drawing.Size(200, 30);
            this.buttonVerificaInstalareDB.TabIndex = 0;
            this.buttonVerificaInstalareDB.Text = "Verifică instalarea bazei de date";
            this.buttonVerificaInstalareDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonVerificaInstalareDB.UseVisualStyleBackColor = true;
            this.buttonVerificaInstalareDB.Click += new System.EventHandler(this.buttonVerificaInstalareDB_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(262, 237);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalii";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(248, 175);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // buttonInchide
            // 
            this.buttonInchide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInchide.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonInchide.Image = ((System.Drawing.Image)(resources.GetObject("buttonInchide.Image")));
            this.buttonInchide.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInchide.Location = new System.Drawing.Point(188, 327);
            this.buttonInchide.Name = "buttonInchide";
            this.buttonInchide.Size = new System.Drawing.Size(86, 30);
            this.buttonInchide.TabIndex = 2;
            this.buttonInchide.Text = "Închide";
            this.buttonInchide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInchide.UseVisualStyleBackColor = true;
            this.buttonInchide.Click += new System.EventHandler(this.buttonInchide_Click);
            // 
            // buttonReinitializeaza
            // 
            this.buttonReinitializeaza.Image = ((System.Drawing.Image)(resources.GetObject("buttonReinitializeaza.Image")));
            this.buttonReinitializeaza.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReinitializeaza.Location = new System.Drawing.Point(12, 48);
            this.buttonReinitializeaza.Name = "buttonReinitializeaza";
            this.buttonReinitializeaza.Size = new System.Drawing.Size(200, 30);
            this.buttonReinitializeaza.TabIndex = 3;
            this.buttonReinitializeaza.Text = "Reinițializează baza de date";
            this.buttonReinitializeaza.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonReinitializeaza.UseVisualStyleBackColor = true;
            this.buttonReinitializeaza.Click += new System.EventHandler(this.buttonReinitializeaza_Click);
            // 
            // Depanare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonInchide;
            this.ClientSize = new System.Drawing.Size(286, 369);
            this.Controls.Add(this.buttonReinitializeaza);
            this.Controls.Add(this.buttonInchide);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonVerificaInstalareDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Depanare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Depanare probleme";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonVerificaInstalareDB;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonInchide;
        private System.Windows.Forms.Button buttonReinitializeaza;
    }
}
