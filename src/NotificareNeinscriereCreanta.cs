/*
 * Windows Forms dialog that collects the data for a notice about a creditor's claim and passes it
 * to a document generator. On load it fills the creditor combo box with the current case's claims
 * that are in the preliminary table. Picking a creditor copies two of its values into the date and
 * requested-sum boxes. The four outcome radio buttons switch which detail group box is visible.
 * Accept validates the fields, turns the selections into numeric codes and a text, and picks one
 * of two document classes by the law applied to the current case. Focus and mouse events on each
 * input show or clear a hint in the help label.
 */
namespace BravaZo
{
    using BravaZo.Entitati;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The dialog only closes itself after a successful generation; the Renunță button closes it
    /// through CancelButton and DialogResult.Cancel.
    /// </summary>
    public class NotificareNeinscriereCreanta : Form
    {
        private Button buttonAccepta;
        private Button buttonRenunta;
        private ComboBox comboBoxCreditor;
        /// <summary>
        /// Owns errorProvider1, so disposing the form releases it through Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Marks empty inputs; Validators.eroriValidatori then reads its marks for the controls
        /// passed to it.
        /// </summary>
        private ErrorProvider errorProvider1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBoxNeinscris;
        private GroupBox groupBoxPartial;
        private GroupBox groupBoxSuplimentar;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label labelHelp;
        /// <summary>
        /// C1 to C4 pick the outcome (codes 1 to 4), C11 and C12 the non-registration reason (codes
        /// 1 and 2), and C41 to C43 the claim type, which is sent as the button's text.
        /// </summary>
        private RadioButton radioButtonC1;
        private RadioButton radioButtonC11;
        private RadioButton radioButtonC12;
        private RadioButton radioButtonC2;
        private RadioButton radioButtonC3;
        private RadioButton radioButtonC4;
        private RadioButton radioButtonC41;
        private RadioButton radioButtonC42;
        private RadioButton radioButtonC43;
        private TextBox textBoxDataSolicitare;
        private TextBox textBoxSumaAcceptata;
        private TextBox textBoxSumaRespinsa;
        private TextBox textBoxSumaSolicitata;

        public NotificareNeinscriereCreanta()
        {
            this.InitializeComponent();
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // All five fields are checked for emptiness, but only the controls listed in the next
            // calls decide whether errors exist.
            Validators.comboBox_Empty(ref this.comboBoxCreditor, ref this.errorProvider1);
            Validators.textBox_Empty(ref this.textBoxDataSolicitare, ref this.errorProvider1);
            Validators.textBox_Empty(ref this.textBoxSumaSolicitata, ref this.errorProvider1);
            Validators.textBox_Empty(ref this.textBoxSumaAcceptata, ref this.errorProvider1);
            Validators.textBox_Empty(ref this.textBoxSumaRespinsa, ref this.errorProvider1);
            // By default only the creditor, the date and the requested sum count, so empty
            // accepted or rejected sums do not block the other options.
            bool areErori = Validators.eroriValidatori(this.errorProvider1, new Control[] { this.comboBoxCreditor, this.textBoxDataSolicitare, this.textBoxSumaSolicitata });
            // The partial option also needs both sums. The result replaces the earlier one rather
            // than being combined with it.
            if (this.radioButtonC3.Checked)
            {
                areErori = Validators.eroriValidatori(this.errorProvider1, new Control[] { this.comboBoxCreditor, this.textBoxDataSolicitare, this.textBoxSumaSolicitata, this.textBoxSumaAcceptata, this.textBoxSumaRespinsa });
            }
            if (!areErori)
            {
                string creditor = this.comboBoxCreditor.Text;
                string dataSolicitare = this.textBoxDataSolicitare.Text;
                string sumaSolicitata = this.textBoxSumaSolicitata.Text;
                // These defaults stand for C1 and C11. For example, with C3 checked numOption
                // becomes 3 while numMotiv stays 1. Both codes and all texts are always passed on,
                // even when their group is hidden.
                int numOption = 1;
                int numMotiv = 1;
                string sumaAcceptata = this.textBoxSumaAcceptata.Text;
                string sumaRespinsa = this.textBoxSumaRespinsa.Text;
                // The default is C41's current text, which the load handler may have relabelled
                // for the L852014 law.
                string textAdditionalOption = this.radioButtonC41.Text;
                if (this.radioButtonC2.Checked)
                {
                    numOption = 2;
                }
                if (this.radioButtonC3.Checked)
                {
                    numOption = 3;
                }
                if (this.radioButtonC4.Checked)
                {
                    numOption = 4;
                }
                if (this.radioButtonC12.Checked)
                {
                    numMotiv = 2;
                }
                if (this.radioButtonC42.Checked)
                {
                    textAdditionalOption = this.radioButtonC42.Text;
                }
                if (this.radioButtonC43.Checked)
                {
                    textAdditionalOption = this.radioButtonC43.Text;
                }
                // Cases under L852006 use the L85 document class, and every other law uses the
                // general one. Both classes take the same arguments.
                if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
                {
                    NotificareNeinscriereCreantaDocL85 docL85 = new NotificareNeinscriereCreantaDocL85(creditor, dataSolicitare, sumaSolicitata, numOption, numMotiv, sumaAcceptata, sumaRespinsa, textAdditionalOption);
                    // If generation did not succeed, the form stays open with its input so the
                    // user can try again.
                    if (docL85.DocumentGenerat)
                    {
                        this.Close();
                    }
                }
                else
                {
                    NotificareNeinscriereCreantaDoc doc = new NotificareNeinscriereCreantaDoc(creditor, dataSolicitare, sumaSolicitata, numOption, numMotiv, sumaAcceptata, sumaRespinsa, textAdditionalOption);
                    if (doc.DocumentGenerat)
                    {
                        this.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Every item added at load is a Record, so the cast holds for any real selection.
        /// </summary>
        private void comboBoxCreditor_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.textBoxDataSolicitare.Text = ((Record) this.comboBoxCreditor.SelectedItem).R3;
            this.textBoxSumaSolicitata.Text = ((Record) this.comboBoxCreditor.SelectedItem).R4;
        }

        /// <summary>
        /// Shared by focus Enter and MouseEnter on the inputs. The label is cleared first, so a
        /// control without a matching branch leaves it empty.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            this.labelHelp.Text = string.Empty;
            Control control = sender as Control;
            if (control.Equals(this.comboBoxCreditor))
            {
                this.labelHelp.Text = "Creditorul a cărui creanță reprezintă subiectul acestei notificări.";
            }
            if (control.Equals(this.textBoxDataSolicitare))
            {
                this.labelHelp.Text = "Data la care creditorul a solicitat înscrierea creanței în tabelul preliminar al creanțelor.";
            }
            if (control.Equals(this.textBoxSumaSolicitata))
            {
                this.labelHelp.Text = "Valoarea creanței solicitate pentru a fi înscrisă în tabelul preliminar al creanțelor.";
            }
            if ((((control.Equals(this.radioButtonC1) || control.Equals(this.radioButtonC2)) || control.Equals(this.radioButtonC3)) || control.Equals(this.radioButtonC4)))
            {
                // The lower-cased practitioner status gets the suffix "ul". For example, a status
                // of "Administrator" gives "administratorul judiciar".
                this.labelHelp.Text = "Acțiunea întreprinsă de " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ul judiciar în ceea ce privește creanța solicitată.";
            }
            if (((control.Equals(this.radioButtonC41) || control.Equals(this.radioButtonC42)) || control.Equals(this.radioButtonC43)))
            {
                this.labelHelp.Text = "Tipul creanței solicitate de creditor.";
            }
            if (control.Equals(this.textBoxSumaAcceptata))
            {
                this.labelHelp.Text = "Suma acceptată din creanța solicitată.";
            }
            if (control.Equals(this.textBoxSumaRespinsa))
            {
                this.labelHelp.Text = "Suma respinsă din creanța solicitată.";
            }
            if (control.Equals(this.radioButtonC11) || control.Equals(this.radioButtonC12))
            {
                this.labelHelp.Text = "Motivul care a determinat neînscrierea creanței în tabelul preliminar al creanțelor.";
            }
        }

        /// <summary>
        /// Shared by Leave and MouseLeave, so moving the pointer off a control also clears the
        /// hint.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            this.labelHelp.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three detail group boxes sit at nearly the same spot and overlap, so visibility
        /// decides which one shows. Only the reason group starts visible, matching the default C1,
        /// C11 and C41 selections. Only the accepted and rejected sum boxes get the key filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(NotificareNeinscriereCreanta));
            this.groupBox1 = new GroupBox();
            this.textBoxDataSolicitare = new TextBox();
            this.comboBoxCreditor = new ComboBox();
            this.groupBox2 = new GroupBox();
            this.radioButtonC4 = new RadioButton();
            this.radioButtonC3 = new RadioButton();
            this.radioButtonC2 = new RadioButton();
            this.radioButtonC1 = new RadioButton();
            this.textBoxSumaSolicitata = new TextBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.groupBoxPartial = new GroupBox();
            this.textBoxSumaRespinsa = new TextBox();
            this.textBoxSumaAcceptata = new TextBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.groupBoxSuplimentar = new GroupBox();
            this.radioButtonC43 = new RadioButton();
            this.radioButtonC42 = new RadioButton();
            this.radioButtonC41 = new RadioButton();
            this.groupBoxNeinscris = new GroupBox();
            this.radioButtonC12 = new RadioButton();
            this.radioButtonC11 = new RadioButton();
            this.buttonRenunta = new Button();
            this.buttonAccepta = new Button();
            this.groupBox3 = new GroupBox();
            this.labelHelp = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxPartial.SuspendLayout();
            this.groupBoxSuplimentar.SuspendLayout();
            this.groupBoxNeinscris.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize) this.errorProvider1).BeginInit();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.textBoxDataSolicitare);
            this.groupBox1.Controls.Add(this.comboBoxCreditor);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.textBoxSumaSolicitata);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.groupBoxPartial);
            this.groupBox1.Controls.Add(this.groupBoxSuplimentar);
            this.groupBox1.Controls.Add(this.groupBoxNeinscris);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1d9, 0xdb);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații notificare";
            this.textBoxDataSolicitare.Location = new Point(0x7d, 0x2e);
            this.textBoxDataSolicitare.Name = "textBoxDataSolicitare";
            this.textBoxDataSolicitare.Size = new Size(130, 20);
            this.textBoxDataSolicitare.TabIndex = 1;
            this.textBoxDataSolicitare.Enter += new EventHandler(this.control_Enter);
            this.textBoxDataSolicitare.Leave += new EventHandler(this.control_Leave);
            this.textBoxDataSolicitare.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxDataSolicitare.MouseLeave += new EventHandler(this.control_Leave);
            this.comboBoxCreditor.FormattingEnabled = true;
            this.comboBoxCreditor.Location = new Point(0x7d, 0x13);
            this.comboBoxCreditor.Name = "comboBoxCreditor";
            this.comboBoxCreditor.Size = new Size(0x105, 0x15);
            this.comboBoxCreditor.TabIndex = 0;
            this.comboBoxCreditor.SelectedIndexChanged += new EventHandler(this.comboBoxCreditor_SelectedIndexChanged);
            this.comboBoxCreditor.Enter += new EventHandler(this.control_Enter);
            this.comboBoxCreditor.Leave += new EventHandler(this.control_Leave);
            this.comboBoxCreditor.MouseEnter += new EventHandler(this.control_Enter);
            this.comboBoxCreditor.MouseLeave += new EventHandler(this.control_Leave);
            this.groupBox2.Controls.Add(this.radioButtonC4);
            this.groupBox2.Controls.Add(this.radioButtonC3);
            this.groupBox2.Controls.Add(this.radioButtonC2);
            this.groupBox2.Controls.Add(this.radioButtonC1);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(9, 0x61);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0xd8, 0x71);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Creditorul";
            this.radioButtonC4.AutoSize = true;
            this.radioButtonC4.ForeColor = SystemColors.ControlText;
            this.radioButtonC4.Location = new Point(6, 0x58);
            this.radioButtonC4.Name = "radioButtonC4";
            this.radioButtonC4.Size = new Size(0xba, 0x11);
            this.radioButtonC4.TabIndex = 3;
            this.radioButtonC4.Text = "a fost înscris + detalii suplimentare";
            this.radioButtonC4.UseVisualStyleBackColor = true;
            this.radioButtonC4.CheckedChanged += new EventHandler(this.radioButtonC4_CheckedChanged);
            this.radioButtonC4.Enter += new EventHandler(this.control_Enter);
            this.radioButtonC4.Leave += new EventHandler(this.control_Leave);
            this.radioButtonC4.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonC4.MouseLeave += new EventHandler(this.control_Leave);
            this.radioButtonC3.AutoSize = true;
            this.radioButtonC3.ForeColor = SystemColors.ControlText;
            this.radioButtonC3.Location = new Point(6, 0x41);
            this.radioButtonC3.Name = "radioButtonC3";
            this.radioButtonC3.Size = new Size(0x92, 0x11);
            this.radioButtonC3.TabIndex = 2;
            this.radioButtonC3.Text = "a fost înscris parțial în TP";
            this.radioButtonC3.UseVisualStyleBackColor = true;
            this.radioButtonC3.CheckedChanged += new EventHandler(this.radioButtonC3_CheckedChanged);
            this.radioButtonC3.Enter += new EventHandler(this.control_Enter);
            this.radioButtonC3.Leave += new EventHandler(this.control_Leave);
            this.radioButtonC3.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonC3.MouseLeave += new EventHandler(this.control_Leave);
            this.radioButtonC2.AutoSize = true;
            this.radioButtonC2.ForeColor = SystemColors.ControlText;
            this.radioButtonC2.Location = new Point(6, 0x2a);
            this.radioButtonC2.Name = "radioButtonC2";
            this.radioButtonC2.Size = new Size(0xa3, 0x11);
            this.radioButtonC2.TabIndex = 1;
            this.radioButtonC2.Text = "a fost înscris provizoriu în TP";
            this.radioButtonC2.UseVisualStyleBackColor = true;
            this.radioButtonC2.CheckedChanged += new EventHandler(this.radioButtonC2_CheckedChanged);
            this.radioButtonC2.Enter += new EventHandler(this.control_Enter);
            this.radioButtonC2.Leave += new EventHandler(this.control_Leave);
            this.radioButtonC2.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonC2.MouseLeave += new EventHandler(this.control_Leave);
            this.radioButtonC1.AutoSize = true;
            this.radioButtonC1.Checked = true;
            this.radioButtonC1.ForeColor = SystemColors.ControlText;
            this.radioButtonC1.Location = new Point(6, 0x13);
            this.radioButtonC1.Name = "radioButtonC1";
            this.radioButtonC1.Size = new Size(130, 0x11);
            this.radioButtonC1.TabIndex = 0;
            this.radioButtonC1.TabStop = true;
            this.radioButtonC1.Text = "nu a fost înscris în TP";
            this.radioButtonC1.UseVisualStyleBackColor = true;
            this.radioButtonC1.CheckedChanged += new EventHandler(this.radioButtonC1_CheckedChanged);
            this.radioButtonC1.Enter += new EventHandler(this.control_Enter);
            this.radioButtonC1.Leave += new EventHandler(this.control_Leave);
            this.radioButtonC1.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonC1.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxSumaSolicitata.ForeColor = SystemColors.ControlText;
            this.textBoxSumaSolicitata.Location = new Point(0x7d, 0x48);
            this.textBoxSumaSolicitata.Name = "textBoxSumaSolicitata";
            this.textBoxSumaSolicitata.Size = new Size(130, 20);
            this.textBoxSumaSolicitata.TabIndex = 2;
            this.textBoxSumaSolicitata.Enter += new EventHandler(this.control_Enter);
            this.textBoxSumaSolicitata.Leave += new EventHandler(this.control_Leave);
            this.textBoxSumaSolicitata.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxSumaSolicitata.MouseLeave += new EventHandler(this.control_Leave);
            this.label4.AutoSize = true;
            this.label4.ForeColor = SystemColors.ControlText;
            this.label4.Location = new Point(6, 0x4b);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x52, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Valoare creanță";
            this.label3.AutoSize = true;
            this.label3.ForeColor = SystemColors.ControlText;
            this.label3.Location = new Point(6, 0x31);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x71, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Dată solicitare creanță";
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(6, 0x16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2b, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Creditor";
            this.groupBoxPartial.Controls.Add(this.textBoxSumaRespinsa);
            this.groupBoxPartial.Controls.Add(this.textBoxSumaAcceptata);
            this.groupBoxPartial.Controls.Add(this.label6);
            this.groupBoxPartial.Controls.Add(this.label5);
            this.groupBoxPartial.ForeColor = SystemColors.HotTrack;
            this.groupBoxPartial.Location = new Point(0xe7, 0x61);
            this.groupBoxPartial.Name = "groupBoxPartial";
            this.groupBoxPartial.Size = new Size(0xec, 0x4b);
            this.groupBoxPartial.TabIndex = 6;
            this.groupBoxPartial.TabStop = false;
            this.groupBoxPartial.Text = "Detalii creanță";
            this.groupBoxPartial.Visible = false;
            this.textBoxSumaRespinsa.ForeColor = SystemColors.ControlText;
            this.textBoxSumaRespinsa.Location = new Point(0x80, 0x2d);
            this.textBoxSumaRespinsa.Name = "textBoxSumaRespinsa";
            this.textBoxSumaRespinsa.Size = new Size(0x5b, 20);
            this.textBoxSumaRespinsa.TabIndex = 1;
            this.textBoxSumaRespinsa.Enter += new EventHandler(this.control_Enter);
            this.textBoxSumaRespinsa.KeyPress += new KeyPressEventHandler(this.textBoxSuma_KeyPress);
            this.textBoxSumaRespinsa.Leave += new EventHandler(this.control_Leave);
            this.textBoxSumaRespinsa.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxSumaRespinsa.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxSumaAcceptata.ForeColor = SystemColors.ControlText;
            this.textBoxSumaAcceptata.Location = new Point(0x80, 0x13);
            this.textBoxSumaAcceptata.Name = "textBoxSumaAcceptata";
            this.textBoxSumaAcceptata.Size = new Size(0x5b, 20);
            this.textBoxSumaAcceptata.TabIndex = 0;
            this.textBoxSumaAcceptata.Enter += new EventHandler(this.control_Enter);
            this.textBoxSumaAcceptata.KeyPress += new KeyPressEventHandler(this.textBoxSuma_KeyPress);
            this.textBoxSumaAcceptata.Leave += new EventHandler(this.control_Leave);
            this.textBoxSumaAcceptata.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxSumaAcceptata.MouseLeave += new EventHandler(this.control_Leave);
            this.label6.AutoSize = true;
            this.label6.ForeColor = SystemColors.ControlText;
            this.label6.Location = new Point(6, 0x30);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x68, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Valoare respinsă (lei)";
            this.label5.AutoSize = true;
            this.label5.ForeColor = SystemColors.ControlText;
            this.label5.Location = new Point(6, 0x16);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x71, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Valoare acceptată (lei)";
            this.groupBoxSuplimentar.Controls.Add(this.radioButtonC43);
            this.groupBoxSuplimentar.Controls.Add(this.radioButtonC42);
            this.groupBoxSuplimentar.Controls.Add(this.radioButtonC41);
            this.groupBoxSuplimentar.ForeColor = SystemColors.HotTrack;
            this.groupBoxSuplimentar.Location = new Point(0xe5, 0x61);
            this.groupBoxSuplimentar.Name = "groupBoxSuplimentar";
            this.groupBoxSuplimentar.Size = new Size(0xa1, 0x5a);
            this.groupBoxSuplimentar.TabIndex = 7;
            this.groupBoxSuplimentar.TabStop = false;
            this.groupBoxSuplimentar.Text = "Tip creanță";
            this.groupBoxSuplimentar.Visible = false;
            this.radioButtonC43.AutoSize = true;
            this.radioButtonC43.ForeColor = SystemColors.ControlText;
            this.radioButtonC43.Location = new Point(6, 0x41);
            this.radioButtonC43.Name = "radioButtonC43";
            this.radioButtonC43.Size = new Size(0x51, 0x11);
            this.radioButtonC43.TabIndex = 0;
            this.radioButtonC43.Text = "chirografară";
            this.radioButtonC43.UseVisualStyleBackColor = true;
            this.radioButtonC43.Enter += new EventHandler(this.control_Enter);
            this.radioButtonC43.Leave += new EventHandler(this.control_Leave);
            this.radioButtonC43.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonC43.MouseLeave += new EventHandler(this.control_Leave);
            this.radioButtonC42.AutoSize = true;
            this.radioButtonC42.ForeColor = SystemColors.ControlText;
            this.radioButtonC42.Location = new Point(6, 0x2a);
            this.radioButtonC42.Name = "radioButtonC42";
            this.radioButtonC42.Size = new Size(0x43, 0x11);
            this.radioButtonC42.TabIndex = 2;
            this.radioButtonC42.Text = "bugetară";
            this.radioButtonC42.UseVisualStyleBackColor = true;
            this.radioButtonC42.Enter += new EventHandler(this.control_Enter);
            this.radioButtonC42.Leave += new EventHandler(this.control_Leave);
            this.radioButtonC42.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonC42.MouseLeave += new EventHandler(this.control_Leave);
            this.radioButtonC41.AutoSize = true;
            this.radioButtonC41.Checked = true;
            this.radioButtonC41.ForeColor = SystemColors.ControlText;
            this.radioButtonC41.Location = new Point(6, 0x13);
            this.radioButtonC41.Name = "radioButtonC41";
            this.radioButtonC41.Size = new Size(70, 0x11);
            this.radioButtonC41.TabIndex = 1;
            this.radioButtonC41.TabStop = true;
            this.radioButtonC41.Text = "garantată";
            this.radioButtonC41.UseVisualStyleBackColor = true;
            this.radioButtonC41.Enter += new EventHandler(this.control_Enter);
            this.radioButtonC41.Leave += new EventHandler(this.control_Leave);
            this.radioButtonC41.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonC41.MouseLeave += new EventHandler(this.control_Leave);
            this.groupBoxNeinscris.Controls.Add(this.radioButtonC12);
            this.groupBoxNeinscris.Controls.Add(this.radioButtonC11);
            this.groupBoxNeinscris.ForeColor = SystemColors.HotTrack;
            this.groupBoxNeinscris.Location = new Point(0xe5, 0x61);
            this.groupBoxNeinscris.Name = "groupBoxNeinscris";
            this.groupBoxNeinscris.Size = new Size(0xee, 0x71);
            this.groupBoxNeinscris.TabIndex = 5;
            this.groupBoxNeinscris.TabStop = false;
            this.groupBoxNeinscris.Text = "Motiv neînscriere";
            this.radioButtonC12.ForeColor = SystemColors.ControlText;
            this.radioButtonC12.Location = new Point(6, 0x40);
            this.radioButtonC12.Name = "radioButtonC12";
            this.radioButtonC12.Size = new Size(0xe2, 0x24);
            this.radioButtonC12.TabIndex = 1;
            this.radioButtonC12.Text = "cererea de înscriere a creanței nu este însoțită de documente justificative";
            this.radioButtonC12.UseVisualStyleBackColor = true;
            this.radioButtonC12.Enter += new EventHandler(this.control_Enter);
            this.radioButtonC12.Leave += new EventHandler(this.control_Leave);
            this.radioButtonC12.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonC12.MouseLeave += new EventHandler(this.control_Leave);
            this.radioButtonC11.Checked = true;
            this.radioButtonC11.ForeColor = SystemColors.ControlText;
            this.radioButtonC11.Location = new Point(6, 0x10);
            this.radioButtonC11.Name = "radioButtonC11";
            this.radioButtonC11.Size = new Size(0xe2, 0x2b);
            this.radioButtonC11.TabIndex = 0;
            this.radioButtonC11.TabStop = true;
            this.radioButtonC11.Text = "creditorul este considerat decăzut din dreptul de a fi înscris în tabelul creditorilor";
            this.radioButtonC11.UseVisualStyleBackColor = true;
            this.radioButtonC11.Enter += new EventHandler(this.control_Enter);
            this.radioButtonC11.Leave += new EventHandler(this.control_Leave);
            this.radioButtonC11.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonC11.MouseLeave += new EventHandler(this.control_Leave);
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(0x246, 0xed);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(0x55, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Image = Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(0x1eb, 0xed);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new Size(0x55, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            this.groupBox3.Controls.Add(this.labelHelp);
            this.groupBox3.ForeColor = SystemColors.HotTrack;
            this.groupBox3.Location = new Point(0x1eb, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0xb0, 0xdb);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detalii";
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 0x10);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(0xa4, 200);
            this.labelHelp.TabIndex = 0;
            this.errorProvider1.ContainerControl = this;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            base.ClientSize = new Size(0x2a7, 280);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.buttonRenunta);
            base.Controls.Add(this.buttonAccepta);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "NotificareNeinscriereCreanta";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Notificare neînscriere creanță";
            base.Load += new EventHandler(this.NotificareNeinscriereCreanta_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxPartial.ResumeLayout(false);
            this.groupBoxPartial.PerformLayout();
            this.groupBoxSuplimentar.ResumeLayout(false);
            this.groupBoxSuplimentar.PerformLayout();
            this.groupBoxNeinscris.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize) this.errorProvider1).EndInit();
            base.ResumeLayout(false);
        }

        private void NotificareNeinscriereCreanta_Load(object sender, EventArgs e)
        {
            // Under L852014 the first claim-type option is relabelled, and that new text is what
            // gets sent in the document.
            if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852014)
            {
                this.radioButtonC41.Text = "cu drept de preferință";
            }
            foreach (CerereDeCreanta creanta in Globals.DosarPracticianCurent.CereriDeCreante)
            {
                // Claims in any table other than the preliminary one are not offered as creditors.
                if (creanta.Tabel == CerereDeCreanta.EnumTabel.Preliminar)
                {
                    Record item = new Record(creanta.Creditor.Denumire, creanta.Id.ToString(), creanta.DataDepunere, creanta.SumaSolicitata, "");
                    this.comboBoxCreditor.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Each outcome handler hides the groups that do not belong to it. It shows its own group
        /// only while its button is checked, so the event fired when a button is unchecked leaves
        /// its group hidden.
        /// </summary>
        private void radioButtonC1_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBoxNeinscris.Visible = this.radioButtonC1.Checked;
            this.groupBoxPartial.Visible = false;
            this.groupBoxSuplimentar.Visible = false;
        }

        /// <summary>
        /// The provisional option needs no extra details, so every group is hidden.
        /// </summary>
        private void radioButtonC2_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBoxNeinscris.Visible = false;
            this.groupBoxPartial.Visible = false;
            this.groupBoxSuplimentar.Visible = false;
        }

        private void radioButtonC3_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBoxNeinscris.Visible = false;
            this.groupBoxPartial.Visible = this.radioButtonC3.Checked;
            this.groupBoxSuplimentar.Visible = false;
        }

        private void radioButtonC4_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBoxNeinscris.Visible = false;
            this.groupBoxPartial.Visible = false;
            this.groupBoxSuplimentar.Visible = this.radioButtonC4.Checked;
        }

        private void textBoxSuma_KeyPress(object sender, KeyPressEventArgs e)
        {
            // When NumberField returns true, the key is marked handled and the character never
            // reaches the text box.
            e.Handled = Validators.NumberField(e);
        }
    }
}
