/*
 * Extends the SJAN bankruptcy-notice form with three rows for the archive hand-over: the date, the
 * place where the archive is kept and the years it covers. The constructor lays these rows out
 * below the contact-person box and makes the window taller to fit them. AreErori is overridden to
 * also require the storage place. GenereazaDocument is overridden to build the hand-over document
 * from the base values plus the three new fields.
 */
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
            // The rows go under the contact person's, after the base form was scaled to the font.
            this.dtpDataPredare = new DateTimePicker() { CustomFormat = "dd.MM.yyyy", Format = DateTimePickerFormat.Custom, Name = "dtpDataPredare", Width = cbReprezentant.Width / 2 };
            this.tbLocatie = new TextBox() { Name = "tbLocatie", Width = cbReprezentant.Width };
            this.tbPerioada = new TextBox() { Name = "tbPerioada", Width = cbReprezentant.Width / 2 };
            // Each row moves y down by the contact box's height plus 6. With a height of 21, the
            // three rows end 81 pixels below the first row's top, and the window grows by that
            // amount.
            int y = cbReprezentant.Bottom + 6;
            string[] etichete = { "Dată predare", "Locație arhivă", "Perioadă (ani)" };
            Control[] campuri = { dtpDataPredare, tbLocatie, tbPerioada };
            for (int i = 0; i < campuri.Length; i++)
            {
                // Each label lines up with label2 and sits 3 pixels lower than its field.
                this.groupBox1.Controls.Add(new Label() { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(label2.Left, y + 3), Text = etichete[i] });
                campuri[i].Location = new Point(cbReprezentant.Left, y);
                campuri[i].TabIndex = 3 + i;
                // Focus and mouse hover both show the help text. Leaving the field runs the base
                // form's control_Leave.
                campuri[i].Enter += new EventHandler(this.predare_Enter);
                campuri[i].Leave += new EventHandler(this.control_Leave);
                campuri[i].MouseEnter += new EventHandler(this.predare_Enter);
                campuri[i].MouseLeave += new EventHandler(this.control_Leave);
                this.groupBox1.Controls.Add(campuri[i]);
                y += cbReprezentant.Height + 6;
            }
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + y - cbReprezentant.Bottom - 6);
            this.Text = "Notificare SJAN - predare arhivă";
        }

        protected override bool AreErori()
        {
            // The base checks run first and their result is kept, so the storage-place error is
            // still marked when the base already found one.
            bool eroare = base.AreErori();
            Validators.textBox_Empty(ref tbLocatie, ref errorProvider1);
            return Validators.eroriValidatori(errorProvider1, tbLocatie) || eroare;
        }

        protected override bool GenereazaDocument(string judet, ReprezentantSJAN reprezentant)
        {
            // The picker's Text comes out as dd.MM.yyyy because of its custom format. The period
            // is passed even when it is empty.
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
