namespace BravaZo.CustomControls
{
    partial class ListaAdrese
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvAdrese = new System.Windows.Forms.DataGridView();
            this.dgvcTip = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcLocatie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcElimina = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdrese)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAdrese
            // 
            this.dgvAdrese.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAdrese.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAdrese.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAdrese.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAdrese.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdrese.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcTip,
            this.dgvcLocatie,
            this.dgvcElimina});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAdrese.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAdrese.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAdrese.Location = new System.Drawing.Point(0, 0);
            this.dgvAdrese.MultiSelect = false;
            this.dgvAdrese.Name = "dgvAdrese";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAdrese.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAdrese.RowHeadersVisible = false;
            this.dgvAdrese.Size = new System.Drawing.Size(399, 93);
            this.dgvAdrese.TabIndex = 3;
            this.dgvAdrese.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAdrese_CellClick);
            this.dgvAdrese.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAdrese_CellDoubleClick);
            this.dgvAdrese.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvAdrese_CellFormatting);
            this.dgvAdrese.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            this.dgvAdrese.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvAdrese_DefaultValuesNeeded);
            this.dgvAdrese.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAdrese_RowEnter);
            this.dgvAdrese.Enter += new System.EventHandler(this.control_Enter);
            this.dgvAdrese.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAdrese_KeyDown);
            this.dgvAdrese.Leave += new System.EventHandler(this.control_Leave);
            this.dgvAdrese.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.dgvAdrese.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            // 
            // dgvcTip
            // 
            this.dgvcTip.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTip.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcTip.HeaderText = "Tip";
            this.dgvcTip.Name = "dgvcTip";
            this.dgvcTip.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcTip.Width = 47;
            // 
            // dgvcLocatie
            // 
            this.dgvcLocatie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcLocatie.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcLocatie.HeaderText = "Locație";
            this.dgvcLocatie.Name = "dgvcLocatie";
            this.dgvcLocatie.ReadOnly = true;
            // 
            // dgvcElimina
            // 
            this.dgvcElimina.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvcElimina.HeaderText = "";
            this.dgvcElimina.Image = global::BravaZo.Properties.Resources.elimina;
            this.dgvcElimina.Name = "dgvcElimina";
            this.dgvcElimina.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcElimina.Width = 25;
            // 
            // ListaAdrese
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvAdrese);
            this.Name = "ListaAdrese";
            this.Size = new System.Drawing.Size(399, 93);
            this.Load += new System.EventHandler(this.ListaAdrese_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdrese)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvAdrese;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLocatie;
        private System.Windows.Forms.DataGridViewImageColumn dgvcElimina;
    }
}
