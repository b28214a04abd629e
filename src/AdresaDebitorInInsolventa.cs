using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Properties;

namespace BravaZo
{
    /// <summary>
    /// Adresa către practicianul unei societăți care datorează sume debitorului și se află ea
    /// însăși în insolvență: societatea, dosarul și instanța procedurii ei, practicianul și
    /// creanța debitorului. Scrisoarea este AdresaDebitorInInsolventaDoc; dialogul se închide doar
    /// dacă ea a fost generată.
    /// </summary>
    public class AdresaDebitorInInsolventa : Form
    {
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelHelp;
        private TextBox tbSocietate;
        private TextBox tbDosar;
        private TextBox tbInstanta;
        private TextBox tbPractician;
        private TextBox tbSuma;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private ErrorProvider errorProvider1;
        private IContainer components = null;

        public AdresaDebitorInInsolventa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The company is required and the claim, when given, must be an amount; the other fields
        /// are passed on even when empty and become blank lines in the letter.
        /// </summary>
        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            Validators.textBox_Empty(ref tbSocietate, ref errorProvider1);
            Validators.ValideazaSuma(ref tbSuma, ref errorProvider1);
            if (Validators.eroriValidatori(errorProvider1, tbSocietate, tbSuma))
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                AdresaDebitorInInsolventaDoc doc = new AdresaDebitorInInsolventaDoc(tbSocietate.Text, tbDosar.Text.Trim(), tbInstanta.Text.Trim(), tbPractician.Text.Trim(), tbSuma.Text);
                if (doc.DocumentGenerat)
                    Close();
            }
        }

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            if (sender == tbSocietate)
                labelHelp.Text = "Societatea în insolvență care datorează sume debitorului.";
            if (sender == tbDosar)
                labelHelp.Text = "Numărul dosarului de insolvență al societății.";
            if (sender == tbInstanta)
                labelHelp.Text = "Instanța pe rolul căreia se află dosarul de insolvență al societății.";
            if (sender == tbPractician)
                labelHelp.Text = "Administratorul sau lichidatorul judiciar al societății, căruia îi este adresată scrisoarea.";
            if (sender == tbSuma)
                labelHelp.Text = "Creanța debitorului asupra societății, în lei (de forma 123 sau 123,45).";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.errorProvider1 = new ErrorProvider(this.components) { ContainerControl = this };
            this.groupBox1 = new GroupBox { ForeColor = SystemColors.HotTrack, Location = new Point(12, 12), Size = new Size(330, 160), TabIndex = 0, TabStop = false, Text = "Informații adresă" };
            string[] etichete = { "Societate", "Număr dosar", "Instanță", "Practician", "Creanță (lei)" };
            TextBox[] campuri = { tbSocietate = new TextBox(), tbDosar = new TextBox(), tbInstanta = new TextBox(), tbPractician = new TextBox(), tbSuma = new TextBox() };
            for (int i = 0; i < campuri.Length; i++)
            {
                campuri[i].Location = new Point(109, 19 + 27 * i);
                campuri[i].Size = new Size(200, 20);
                campuri[i].TabIndex = i;
                campuri[i].Enter += this.control_Enter;
                campuri[i].Leave += this.control_Leave;
                campuri[i].MouseEnter += this.control_Enter;
                campuri[i].MouseLeave += this.control_Leave;
                this.groupBox1.Controls.Add(campuri[i]);
                this.groupBox1.Controls.Add(new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(12, 22 + 27 * i), Text = etichete[i] });
            }
            this.tbSuma.KeyPress += Validators.textBoxNumber_KeyPress;
            this.labelHelp = new Label { ForeColor = SystemColors.ControlText, Location = new Point(6, 16), Size = new Size(164, 141) };
            this.groupBox2 = new GroupBox { ForeColor = SystemColors.HotTrack, Location = new Point(348, 12), Size = new Size(176, 160), TabIndex = 3, TabStop = false, Text = "Detalii" };
            this.groupBox2.Controls.Add(this.labelHelp);
            this.buttonAccepta = new Button { Image = Resources.genereaza_document, ImageAlign = ContentAlignment.MiddleLeft, Location = new Point(348, 178), Size = new Size(85, 30),
                                              TabIndex = 1, Text = "Acceptă", TextAlign = ContentAlignment.MiddleRight, UseVisualStyleBackColor = true };
            this.buttonAccepta.Click += this.buttonAccepta_Click;
            this.buttonRenunta = new Button { DialogResult = DialogResult.Cancel, Image = Resources.renunta, ImageAlign = ContentAlignment.MiddleLeft, Location = new Point(439, 178),
                                              Size = new Size(85, 30), TabIndex = 2, Text = "Renunță", TextAlign = ContentAlignment.MiddleRight, UseVisualStyleBackColor = true };

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(536, 220);
            this.Controls.AddRange(new Control[] { groupBox1, groupBox2, buttonAccepta, buttonRenunta });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AdresaDebitorInInsolventa";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Adresă debitor în insolvență al debitorului";
        }
    }
}
