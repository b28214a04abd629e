namespace BravaZo
{
    partial class ListaJudete
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaJudete));
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.checkedListBoxJudete = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Image = ((System.Drawing.Image)(resources.GetObject("buttonAccepta.Image")));
            this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(47, 127);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
            this.buttonAccepta.TabIndex = 0;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // checkedListBoxJudete
            // 
            this.checkedListBoxJudete.CheckOnClick = true;
            this.checkedListBoxJudete.FormattingEnabled = true;
            this.checkedListBoxJudete.Location = new System.Drawing.Point(12, 12);
            this.checkedListBoxJudete.Name = "checkedListBoxJudete";
            this.checkedListBoxJudete.Size = new System.Drawing.Size(120, 109);
            this.checkedListBoxJudete.TabIndex = 2;
            // 
            // ListaJudete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(147, 169);
            this.Controls.Add(this.checkedListBoxJudete);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListaJudete";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Județe";
            this.Load += new System.EventHandler(this.ListaJudete_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonAccepta;
        private System.Windows.Forms.CheckedListBox checkedListBoxJudete;
    }
}
