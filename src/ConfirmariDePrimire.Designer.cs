namespace BravaZo
{
    partial class ConfirmariDePrimire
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmariDePrimire));
            this.gbConfirmare = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ceDosarPractician = new BravaZo.CustomControls.CautaEntitate();
            this.btnModificaPersoana = new System.Windows.Forms.Button();
            this.cbAdresaDestinatar = new System.Windows.Forms.ComboBox();
            this.btnAdaugaPersoana = new System.Windows.Forms.Button();
            this.ceDestinatar = new BravaZo.CustomControls.CautaEntitate();
            this.cbAdresaExpeditor = new System.Windows.Forms.ComboBox();
            this.btnRenunta = new System.Windows.Forms.Button();
            this.btnAcceptaAdaugareModificare = new System.Windows.Forms.Button();
            this.tbDocument = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbExpeditor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbDetalii = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.buttonInchide = new System.Windows.Forms.Button();
            this.gbListaConfirmari = new System.Windows.Forms.GroupBox();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.cbPlicuri = new System.Windows.Forms.CheckBox();
            this.btnGenereazaDocumente = new System.Windows.Forms.Button();
            this.cbBorderou = new System.Windows.Forms.CheckBox();
            this.cbConfirmari = new System.Windows.Forms.CheckBox();
            this.cbArataListate = new System.Windows.Forms.CheckBox();
            this.btnElimina = new System.Windows.Forms.Button();
            this.btnAdauga = new System.Windows.Forms.Button();
            this.dgvConfirmari = new System.Windows.Forms.DataGridView();
            this.dgvcConfirmare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDosarPractician = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNumeDestinatar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdresaDestinatar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdresaExpeditor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDocument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGenerataDe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGenerataLa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcListataDe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcListataLa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ep1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbConfirmare.SuspendLayout();
            this.gbDetalii.SuspendLayout();
            this.gbListaConfirmari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfirmari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbConfirmare
            // 
            this.gbConfirmare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbConfirmare.Controls.Add(this.label1);
            this.gbConfirmare.Controls.Add(this.ceDosarPractician);
            this.gbConfirmare.Controls.Add(this.btnModificaPersoana);
            this.gbConfirmare.Controls.Add(this.cbAdresaDestinatar);
            this.gbConfirmare.Controls.Add(this.btnAdaugaPersoana);
            this.gbConfirmare.Controls.Add(this.ceDestinatar);
            this.gbConfirmare.Controls.Add(this.cbAdresaExpeditor);
            this.gbConfirmare.Controls.Add(this.btnRenunta);
            this.gbConfirmare.Controls.Add(this.btnAcceptaAdaugareModificare);
            this.gbConfirmare.Controls.Add(this.tbDocument);
            this.gbConfirmare.Controls.Add(this.label6);
            this.gbConfirmare.Controls.Add(this.tbExpeditor);
            this.gbConfirmare.Controls.Add(this.label4);
            this.gbConfirmare.Controls.Add(this.label5);
            this.gbConfirmare.Controls.Add(this.label3);
            this.gbConfirmare.Controls.Add(this.label2);
            this.gbConfirmare.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbConfirmare.Location = new System.Drawing.Point(12, 12);
            this.gbConfirmare.Name = "gbConfirmare";
            this.gbConfirmare.Size = new System.Drawing.Size(935, 181);
            this.gbConfirmare.TabIndex = 0;
            this.gbConfirmare.TabStop = false;
            this.gbConfirmare.Text = "Adaugă confirmare";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(13, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "Dosar";
            // 
            // ceDosarPractician
            // 
            this.ceDosarPractician.ClearOnSelect = false;
            this.ceDosarPractician.Location = new System.Drawing.Point(83, 19);
            this.ceDosarPractician.Name = "ceDosarPractician";
            this.ceDosarPractician.PersoanaDosar = null;
            this.ceDosarPractician.Size = new System.Drawing.Size(400, 20);
            this.ceDosarPractician.TabIndex = 0;
            this.ceDosarPractician.TipCautare = BravaZo.CustomControls.CautaEntitate.tip.DosarPractician;
            this.ceDosarPractician.EntitateSelectata += new BravaZo.CustomControls.CautaEntitate.EntitateSelectataHandler(this.ceDosarPractician_EntitateSelectata);
            this.ceDosarPractician.Enter += new System.EventHandler(this.control_Enter);
            this.ceDosarPractician.Leave += new System.EventHandler(this.control_Leave);
            this.ceDosarPractician.MouseEnter += new System.EventHandler(this.control_Enter);
            this.ceDosarPractician.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnModificaPersoana
            // 
            this.btnModificaPersoana.BackgroundImage = global::BravaZo.Properties.Resources.edit_13x131;
            this.btnModificaPersoana.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnModificaPersoana.Location = new System.Drawing.Point(527, 44);
            this.btnModificaPersoana.Name = "btnModificaPersoana";
            this.btnModificaPersoana.Size = new System.Drawing.Size(21, 21);
            this.btnModificaPersoana.TabIndex = 7;
            this.btnModificaPersoana.UseVisualStyleBackColor = true;
            this.btnModificaPersoana.Click += new System.EventHandler(this.btnModificaPersoana_Click);
            this.btnModificaPersoana.Enter += new System.EventHandler(this.control_Enter);
            this.btnModificaPersoana.Leave += new System.EventHandler(this.control_Leave);
            this.btnModificaPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnModificaPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbAdresaDestinatar
            // 
            this.cbAdresaDestinatar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdresaDestinatar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAdresaDestinatar.FormattingEnabled = true;
            this.cbAdresaDestinatar.Location = new System.Drawing.Point(83, 71);
            this.cbAdresaDestinatar.Name = "cbAdresaDestinatar";
            this.cbAdresaDestinatar.Size = new System.Drawing.Size(400, 21);
            this.cbAdresaDestinatar.TabIndex = 2;
            this.cbAdresaDestinatar.SelectedIndexChanged += new System.EventHandler(this.cbAdresaDestinatar_SelectedIndexChanged);
            this.cbAdresaDestinatar.Enter += new System.EventHandler(this.control_Enter);
            this.cbAdresaDestinatar.Leave += new System.EventHandler(this.control_Leave);
            this.cbAdresaDestinatar.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbAdresaDestinatar.MouseLeave += new System.EventHandler(this.control_Leave);
            this.cbAdresaDestinatar.Validating += new System.ComponentModel.CancelEventHandler(this.cbAdresaDestinatar_Validating);
            // 
            // btnAdaugaPersoana
            // 
            this.btnAdaugaPersoana.BackgroundImage = global::BravaZo.Properties.Resources.plus_13x13;
            this.btnAdaugaPersoana.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAdaugaPersoana.Location = new System.Drawing.Point(500, 44);
            this.btnAdaugaPersoana.Name = "btnAdaugaPersoana";
            this.btnAdaugaPersoana.Size = new System.Drawing.Size(21, 21);
            this.btnAdaugaPersoana.TabIndex = 6;
            this.btnAdaugaPersoana.UseVisualStyleBackColor = true;
            this.btnAdaugaPersoana.Click += new System.EventHandler(this.btnAdaugaPersoana_Click);
            this.btnAdaugaPersoana.Enter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaPersoana.Leave += new System.EventHandler(this.control_Leave);
            this.btnAdaugaPersoana.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaPersoana.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // ceDestinatar
            // 
            this.ceDestinatar.ClearOnSelect = false;
            this.ceDestinatar.Location = new System.Drawing.Point(83, 45);
            this.ceDestinatar.Name = "ceDestinatar";
            this.ceDestinatar.PersoanaDosar = null;
            this.ceDestinatar.Size = new System.Drawing.Size(400, 20);
            this.ceDestinatar.TabIndex = 1;
            this.ceDestinatar.TipCautare = BravaZo.CustomControls.CautaEntitate.tip.PersoanaRecord;
            this.ceDestinatar.EntitateSelectata += new BravaZo.CustomControls.CautaEntitate.EntitateSelectataHandler(this.ceDestinatar_EntitateSelectata);
            this.ceDestinatar.Enter += new System.EventHandler(this.control_Enter);
            this.ceDestinatar.Leave += new System.EventHandler(this.control_Leave);
            this.ceDestinatar.MouseEnter += new System.EventHandler(this.control_Enter);
            this.ceDestinatar.MouseLeave += new System.EventHandler(this.control_Leave);
            this.ceDestinatar.Validating += new System.ComponentModel.CancelEventHandler(this.ceDestinatar_Validating);
            // 
            // cbAdresaExpeditor
            // 
            this.cbAdresaExpeditor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdresaExpeditor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAdresaExpeditor.FormattingEnabled = true;
            this.cbAdresaExpeditor.Location = new System.Drawing.Point(83, 125);
            this.cbAdresaExpeditor.Name = "cbAdresaExpeditor";
            this.cbAdresaExpeditor.Size = new System.Drawing.Size(400, 21);
            this.cbAdresaExpeditor.TabIndex = 4;
            this.cbAdresaExpeditor.SelectedIndexChanged += new System.EventHandler(this.cbAdresaExpeditor_SelectedIndexChanged);
            this.cbAdresaExpeditor.Enter += new System.EventHandler(this.control_Enter);
            this.cbAdresaExpeditor.Leave += new System.EventHandler(this.control_Leave);
            this.cbAdresaExpeditor.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbAdresaExpeditor.MouseLeave += new System.EventHandler(this.control_Leave);
            this.cbAdresaExpeditor.Validating += new System.ComponentModel.CancelEventHandler(this.cbAdresaExpeditor_Validating);
            // 
            // btnRenunta
            // 
            this.btnRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRenunta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            this.btnRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRenunta.Location = new System.Drawing.Point(840, 145);
            this.btnRenunta.Name = "btnRenunta";
            this.btnRenunta.Size = new System.Drawing.Size(89, 30);
            this.btnRenunta.TabIndex = 9;
            this.btnRenunta.Text = "Renunță";
            this.btnRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRenunta.UseVisualStyleBackColor = true;
            this.btnRenunta.Click += new System.EventHandler(this.btnRenunta_Click);
            this.btnRenunta.Enter += new System.EventHandler(this.control_Enter);
            this.btnRenunta.Leave += new System.EventHandler(this.control_Leave);
            this.btnRenunta.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnRenunta.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnAcceptaAdaugareModificare
            // 
            this.btnAcceptaAdaugareModificare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcceptaAdaugareModificare.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAcceptaAdaugareModificare.Image = global::BravaZo.Properties.Resources.adauga;
            this.btnAcceptaAdaugareModificare.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAcceptaAdaugareModificare.Location = new System.Drawing.Point(840, 109);
            this.btnAcceptaAdaugareModificare.Name = "btnAcceptaAdaugareModificare";
            this.btnAcceptaAdaugareModificare.Size = new System.Drawing.Size(89, 30);
            this.btnAcceptaAdaugareModificare.TabIndex = 8;
            this.btnAcceptaAdaugareModificare.Text = "Adaugă";
            this.btnAcceptaAdaugareModificare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAcceptaAdaugareModificare.UseVisualStyleBackColor = true;
            this.btnAcceptaAdaugareModificare.Click += new System.EventHandler(this.btnAcceptaAdaugareConfirmare_Click);
            this.btnAcceptaAdaugareModificare.Enter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAdaugareModificare.Leave += new System.EventHandler(this.control_Leave);
            this.btnAcceptaAdaugareModificare.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAcceptaAdaugareModificare.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // tbDocument
            // 
            this.tbDocument.Location = new System.Drawing.Point(83, 152);
            this.tbDocument.Name = "tbDocument";
            this.tbDocument.Size = new System.Drawing.Size(400, 20);
            this.tbDocument.TabIndex = 5;
            this.tbDocument.Enter += new System.EventHandler(this.control_Enter);
            this.tbDocument.Leave += new System.EventHandler(this.control_Leave);
            this.tbDocument.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbDocument.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 37;
            this.label6.Text = "Document";
            // 
            // tbExpeditor
            // 
            this.tbExpeditor.Enabled = false;
            this.tbExpeditor.Location = new System.Drawing.Point(83, 99);
            this.tbExpeditor.Name = "tbExpeditor";
            this.tbExpeditor.Size = new System.Drawing.Size(400, 20);
            this.tbExpeditor.TabIndex = 3;
            this.tbExpeditor.Enter += new System.EventHandler(this.control_Enter);
            this.tbExpeditor.Leave += new System.EventHandler(this.control_Leave);
            this.tbExpeditor.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbExpeditor.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(12, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Adresă";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(12, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "Expeditor";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Adresă";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Destinatar";
            // 
            // gbDetalii
            // 
            this.gbDetalii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetalii.Controls.Add(this.labelHelp);
            this.gbDetalii.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbDetalii.Location = new System.Drawing.Point(953, 12);
            this.gbDetalii.Name = "gbDetalii";
            this.gbDetalii.Size = new System.Drawing.Size(184, 181);
            this.gbDetalii.TabIndex = 5;
            this.gbDetalii.TabStop = false;
            this.gbDetalii.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(172, 162);
            this.labelHelp.TabIndex = 0;
            // 
            // buttonInchide
            // 
            this.buttonInchide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInchide.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonInchide.Image = global::BravaZo.Properties.Resources.renunta;
            this.buttonInchide.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInchide.Location = new System.Drawing.Point(1048, 487);
            this.buttonInchide.Name = "buttonInchide";
            this.buttonInchide.Size = new System.Drawing.Size(89, 30);
            this.buttonInchide.TabIndex = 7;
            this.buttonInchide.Text = "Închide";
            this.buttonInchide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInchide.UseVisualStyleBackColor = true;
            // 
            // gbListaConfirmari
            // 
            this.gbListaConfirmari.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbListaConfirmari.Controls.Add(this.cbFormat);
            this.gbListaConfirmari.Controls.Add(this.cbPlicuri);
            this.gbListaConfirmari.Controls.Add(this.btnGenereazaDocumente);
            this.gbListaConfirmari.Controls.Add(this.cbBorderou);
            this.gbListaConfirmari.Controls.Add(this.cbConfirmari);
            this.gbListaConfirmari.Controls.Add(this.cbArataListate);
            this.gbListaConfirmari.Controls.Add(this.btnElimina);
            this.gbListaConfirmari.Controls.Add(this.btnAdauga);
            this.gbListaConfirmari.Controls.Add(this.dgvConfirmari);
            this.gbListaConfirmari.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbListaConfirmari.Location = new System.Drawing.Point(12, 199);
            this.gbListaConfirmari.Name = "gbListaConfirmari";
            this.gbListaConfirmari.Size = new System.Drawing.Size(1125, 282);
            this.gbListaConfirmari.TabIndex = 1;
            this.gbListaConfirmari.TabStop = false;
            this.gbListaConfirmari.Text = "Confirmări nelistate";
            // 
            // cbFormat
            // 
            this.cbFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormat.Enabled = false;
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.Location = new System.Drawing.Point(731, 252);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(198, 21);
            this.cbFormat.TabIndex = 9;
            this.cbFormat.Enter += new System.EventHandler(this.control_Enter);
            this.cbFormat.Leave += new System.EventHandler(this.control_Leave);
            this.cbFormat.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbFormat.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbPlicuri
            // 
            this.cbPlicuri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPlicuri.AutoSize = true;
            this.cbPlicuri.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPlicuri.Location = new System.Drawing.Point(672, 254);
            this.cbPlicuri.Name = "cbPlicuri";
            this.cbPlicuri.Size = new System.Drawing.Size(53, 17);
            this.cbPlicuri.TabIndex = 8;
            this.cbPlicuri.Text = "plicuri";
            this.cbPlicuri.UseVisualStyleBackColor = true;
            this.cbPlicuri.CheckedChanged += new System.EventHandler(this.cbPlicuri_CheckedChanged);
            this.cbPlicuri.Enter += new System.EventHandler(this.control_Enter);
            this.cbPlicuri.Leave += new System.EventHandler(this.control_Leave);
            this.cbPlicuri.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbPlicuri.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnGenereazaDocumente
            // 
            this.btnGenereazaDocumente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenereazaDocumente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGenereazaDocumente.Image = global::BravaZo.Properties.Resources.genereaza_document;
            this.btnGenereazaDocumente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenereazaDocumente.Location = new System.Drawing.Point(934, 246);
            this.btnGenereazaDocumente.Name = "btnGenereazaDocumente";
            this.btnGenereazaDocumente.Size = new System.Drawing.Size(147, 30);
            this.btnGenereazaDocumente.TabIndex = 7;
            this.btnGenereazaDocumente.Text = "Generează documente";
            this.btnGenereazaDocumente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGenereazaDocumente.UseVisualStyleBackColor = true;
            this.btnGenereazaDocumente.Click += new System.EventHandler(this.btnGenereazaDocumente_Click);
            this.btnGenereazaDocumente.Enter += new System.EventHandler(this.control_Enter);
            this.btnGenereazaDocumente.Leave += new System.EventHandler(this.control_Leave);
            this.btnGenereazaDocumente.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnGenereazaDocumente.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbBorderou
            // 
            this.cbBorderou.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBorderou.AutoSize = true;
            this.cbBorderou.Checked = true;
            this.cbBorderou.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBorderou.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbBorderou.Location = new System.Drawing.Point(598, 254);
            this.cbBorderou.Name = "cbBorderou";
            this.cbBorderou.Size = new System.Drawing.Size(68, 17);
            this.cbBorderou.TabIndex = 6;
            this.cbBorderou.Text = "borderou";
            this.cbBorderou.UseVisualStyleBackColor = true;
            this.cbBorderou.Enter += new System.EventHandler(this.control_Enter);
            this.cbBorderou.Leave += new System.EventHandler(this.control_Leave);
            this.cbBorderou.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbBorderou.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbConfirmari
            // 
            this.cbConfirmari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbConfirmari.AutoSize = true;
            this.cbConfirmari.Checked = true;
            this.cbConfirmari.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbConfirmari.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbConfirmari.Location = new System.Drawing.Point(521, 254);
            this.cbConfirmari.Name = "cbConfirmari";
            this.cbConfirmari.Size = new System.Drawing.Size(71, 17);
            this.cbConfirmari.TabIndex = 5;
            this.cbConfirmari.Text = "confirmări";
            this.cbConfirmari.UseVisualStyleBackColor = true;
            this.cbConfirmari.Enter += new System.EventHandler(this.control_Enter);
            this.cbConfirmari.Leave += new System.EventHandler(this.control_Leave);
            this.cbConfirmari.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbConfirmari.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // cbArataListate
            // 
            this.cbArataListate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbArataListate.AutoSize = true;
            this.cbArataListate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbArataListate.Location = new System.Drawing.Point(6, 254);
            this.cbArataListate.Name = "cbArataListate";
            this.cbArataListate.Size = new System.Drawing.Size(147, 17);
            this.cbArataListate.TabIndex = 4;
            this.cbArataListate.Text = "Arată și confirmările listate";
            this.cbArataListate.UseVisualStyleBackColor = true;
            this.cbArataListate.CheckedChanged += new System.EventHandler(this.cbArataListate_CheckedChanged);
            this.cbArataListate.Enter += new System.EventHandler(this.control_Enter);
            this.cbArataListate.Leave += new System.EventHandler(this.control_Leave);
            this.cbArataListate.MouseEnter += new System.EventHandler(this.control_Enter);
            this.cbArataListate.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnElimina
            // 
            this.btnElimina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnElimina.Image = global::BravaZo.Properties.Resources.elimina;
            this.btnElimina.Location = new System.Drawing.Point(1087, 57);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(32, 32);
            this.btnElimina.TabIndex = 3;
            this.btnElimina.UseVisualStyleBackColor = true;
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            this.btnElimina.Enter += new System.EventHandler(this.control_Enter);
            this.btnElimina.Leave += new System.EventHandler(this.control_Leave);
            this.btnElimina.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnElimina.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnAdauga
            // 
            this.btnAdauga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdauga.Image = global::BravaZo.Properties.Resources.adauga;
            this.btnAdauga.Location = new System.Drawing.Point(1087, 19);
            this.btnAdauga.Name = "btnAdauga";
            this.btnAdauga.Size = new System.Drawing.Size(32, 32);
            this.btnAdauga.TabIndex = 2;
            this.btnAdauga.UseVisualStyleBackColor = true;
            this.btnAdauga.Click += new System.EventHandler(this.btnAdauga_Click);
            this.btnAdauga.Enter += new System.EventHandler(this.control_Enter);
            this.btnAdauga.Leave += new System.EventHandler(this.control_Leave);
            this.btnAdauga.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAdauga.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // dgvConfirmari
            // 
            this.dgvConfirmari.AllowUserToAddRows = false;
            this.dgvConfirmari.AllowUserToDeleteRows = false;
            this.dgvConfirmari.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvConfirmari.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvConfirmari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConfirmari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcConfirmare,
            this.dgvcDosarPractician,
            this.dgvcNumeDestinatar,
            this.dgvcAdresaDestinatar,
            this.dgvcAdresaExpeditor,
            this.dgvcDocument,
            this.dgvcGenerataDe,
            this.dgvcGenerataLa,
            this.dgvcListataDe,
            this.dgvcListataLa});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvConfirmari.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvConfirmari.Location = new System.Drawing.Point(6, 19);
            this.dgvConfirmari.Name = "dgvConfirmari";
            this.dgvConfirmari.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvConfirmari.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvConfirmari.RowHeadersVisible = false;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvConfirmari.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvConfirmari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConfirmari.Size = new System.Drawing.Size(1075, 221);
            this.dgvConfirmari.TabIndex = 1;
            this.dgvConfirmari.VirtualMode = true;
            this.dgvConfirmari.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvConfirmari_CellValueNeeded);
            this.dgvConfirmari.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvConfirmari_ColumnHeaderMouseClick);
            this.dgvConfirmari.Enter += new System.EventHandler(this.control_Enter);
            this.dgvConfirmari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvConfirmari_KeyDown);
            this.dgvConfirmari.Leave += new System.EventHandler(this.control_Leave);
            this.dgvConfirmari.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dgvConfirmari.MouseLeave += new System.EventHandler(this.control_Leave);
            this.dgvConfirmari.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvConfirmari_MouseUp);
            // 
            // dgvcConfirmare
            // 
            this.dgvcConfirmare.HeaderText = "Confirmare";
            this.dgvcConfirmare.Name = "dgvcConfirmare";
            this.dgvcConfirmare.ReadOnly = true;
            this.dgvcConfirmare.Visible = false;
            // 
            // dgvcDosarPractician
            // 
            this.dgvcDosarPractician.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcDosarPractician.HeaderText = "Dosar";
            this.dgvcDosarPractician.MinimumWidth = 100;
            this.dgvcDosarPractician.Name = "dgvcDosarPractician";
            this.dgvcDosarPractician.ReadOnly = true;
            // 
            // dgvcNumeDestinatar
            // 
            this.dgvcNumeDestinatar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcNumeDestinatar.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcNumeDestinatar.HeaderText = "Nume destinatar";
            this.dgvcNumeDestinatar.Name = "dgvcNumeDestinatar";
            this.dgvcNumeDestinatar.ReadOnly = true;
            // 
            // dgvcAdresaDestinatar
            // 
            this.dgvcAdresaDestinatar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcAdresaDestinatar.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAdresaDestinatar.HeaderText = "Adresă destinatar";
            this.dgvcAdresaDestinatar.Name = "dgvcAdresaDestinatar";
            this.dgvcAdresaDestinatar.ReadOnly = true;
            // 
            // dgvcAdresaExpeditor
            // 
            this.dgvcAdresaExpeditor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcAdresaExpeditor.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcAdresaExpeditor.HeaderText = "Adresă expeditor";
            this.dgvcAdresaExpeditor.MinimumWidth = 100;
            this.dgvcAdresaExpeditor.Name = "dgvcAdresaExpeditor";
            this.dgvcAdresaExpeditor.ReadOnly = true;
            // 
            // dgvcDocument
            // 
            this.dgvcDocument.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcDocument.HeaderText = "Document";
            this.dgvcDocument.Name = "dgvcDocument";
            this.dgvcDocument.ReadOnly = true;
            this.dgvcDocument.Width = 81;
            // 
            // dgvcGenerataDe
            // 
            this.dgvcGenerataDe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcGenerataDe.HeaderText = "Generată de";
            this.dgvcGenerataDe.Name = "dgvcGenerataDe";
            this.dgvcGenerataDe.ReadOnly = true;
            this.dgvcGenerataDe.Width = 84;
            // 
            // dgvcGenerataLa
            // 
            this.dgvcGenerataLa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcGenerataLa.HeaderText = "Generată la";
            this.dgvcGenerataLa.Name = "dgvcGenerataLa";
            this.dgvcGenerataLa.ReadOnly = true;
            this.dgvcGenerataLa.Width = 80;
            // 
            // dgvcListataDe
            // 
            this.dgvcListataDe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcListataDe.HeaderText = "Listată de";
            this.dgvcListataDe.Name = "dgvcListataDe";
            this.dgvcListataDe.ReadOnly = true;
            this.dgvcListataDe.Visible = false;
            // 
            // dgvcListataLa
            // 
            this.dgvcListataLa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcListataLa.HeaderText = "Listată la";
            this.dgvcListataLa.Name = "dgvcListataLa";
            this.dgvcListataLa.ReadOnly = true;
            this.dgvcListataLa.Visible = false;
            // 
            // ep1
            // 
            this.ep1.ContainerControl = this;
            // 
            // ConfirmariDePrimire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonInchide;
            this.ClientSize = new System.Drawing.Size(1149, 529);
            this.Controls.Add(this.gbConfirmare);
            this.Controls.Add(this.gbListaConfirmari);
            this.Controls.Add(this.gbDetalii);
            this.Controls.Add(this.buttonInchide);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1165, 567);
            this.Name = "ConfirmariDePrimire";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Confirmari de primire";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.ConfirmariDePrimire_Shown);
            this.gbConfirmare.ResumeLayout(false);
            this.gbConfirmare.PerformLayout();
            this.gbDetalii.ResumeLayout(false);
            this.gbListaConfirmari.ResumeLayout(false);
            this.gbListaConfirmari.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfirmari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbConfirmare;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbDetalii;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.Button buttonInchide;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbDocument;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbListaConfirmari;
        private System.Windows.Forms.DataGridView dgvConfirmari;
        private System.Windows.Forms.Button btnAcceptaAdaugareModificare;
        private System.Windows.Forms.ErrorProvider ep1;
        private System.Windows.Forms.CheckBox cbArataListate;
        private System.Windows.Forms.Button btnElimina;
        private System.Windows.Forms.Button btnAdauga;
        private System.Windows.Forms.Button btnRenunta;
        private System.Windows.Forms.ComboBox cbAdresaExpeditor;
        private BravaZo.CustomControls.CautaEntitate ceDestinatar;
        private System.Windows.Forms.Button btnAdaugaPersoana;
        private System.Windows.Forms.ComboBox cbAdresaDestinatar;
        private System.Windows.Forms.TextBox tbExpeditor;
        private System.Windows.Forms.Button btnModificaPersoana;
        private System.Windows.Forms.Label label1;
        private BravaZo.CustomControls.CautaEntitate ceDosarPractician;
        private System.Windows.Forms.CheckBox cbBorderou;
        private System.Windows.Forms.CheckBox cbConfirmari;
        private System.Windows.Forms.Button btnGenereazaDocumente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConfirmare;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDosarPractician;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNumeDestinatar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdresaDestinatar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAdresaExpeditor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDocument;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGenerataDe;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGenerataLa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcListataDe;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcListataLa;
        private System.Windows.Forms.CheckBox cbPlicuri;
        private System.Windows.Forms.ComboBox cbFormat;
    }
}
