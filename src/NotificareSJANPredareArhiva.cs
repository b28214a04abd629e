using System;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notice to the county office of the National Archives (SJAN) that the debtor's archive was
    /// handed over for keeping: the form of NotificareSJANIntrareInFaliment (county, contact
    /// person) with the hand-over date, the place where the archive is kept and the years its
    /// documents cover.
    /// </summary>
    public class NotificareSJANPredareArhiva : NotificareSJANIntrareInFaliment
    {
        private DateTimePicker dtpDataPredare;
        private TextBox tbLocatie;
        private TextBox tbPerioada;

        public NotificareSJANPredareArhiva()
        {
            this.dtpDataPredare = new DateTimePicker() { CustomFormat = "dd.MM.yyyy", Format = DateTimePickerFormat.Custom, Location = new Point(110, 73), Name = "dtpDataPredare", Size = new Size(100, 20), TabIndex = 3 };
            this.tbLocatie = new TextBox() { Location = new Point(110, 99), Name = "tbLocatie", Size = new Size(220, 20), TabIndex = 4 };
            this.tbPerioada = new TextBox() { Location = new Point(110, 125), Name = "tbPerioada", Size = new Size(100, 20), TabIndex = 5 };
            int y = 76;
            foreach (string eticheta in new string[] { "Dată predare", "Locație arhivă", "Perioadă (ani)" })
            {
                this.groupBox1.Controls.Add(new Label() { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, y), Text = eticheta });
                y += 26;
            }
            foreach (Control c in new Control[] { dtpDataPredare, tbLocatie, tbPerioada })
            {
                c.Enter += new EventHandler(this.predare_Enter);
                c.Leave += new EventHandler(this.control_Leave);
                c.MouseEnter += new EventHandler(this.predare_Enter);
                c.MouseLeave += new EventHandler(this.control_Leave);
                this.groupBox1.Controls.Add(c);
            }
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + 78);
            this.Text = "Notificare SJAN - predare arhivă";
        }

        protected override bool AreErori()
        {
            bool eroare = base.AreErori();
            Validators.textBox_Empty(ref tbLocatie, ref errorProvider1);
            return Validators.eroriValidatori(errorProvider1, tbLocatie) || eroare;
        }

        protected override bool GenereazaDocument(string judet, ReprezentantSJAN reprezentant)
        {
            return new NotificareSJANPredareArhivaDoc(judet, reprezentant, dtpDataPredare.Text, tbLocatie.Text.Trim(), tbPerioada.Text.Trim()).DocumentGenerat;
        }

        private void predare_Enter(object sender, EventArgs e)
        {
            if (sender == dtpDataPredare)
                labelHelp.Text = "Data la care arhiva debitorului a fost predată spre păstrare.";
            if (sender == tbLocatie)
                labelHelp.Text = "Depozitarul și adresa la care se păstrează arhiva debitorului.";
            if (sender == tbPerioada)
                labelHelp.Text = "Anii pe care îi acoperă documentele predate (de exemplu 2010 - 2020). Poate rămâne necompletat.";
        }
    }
}
