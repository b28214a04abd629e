/*
 * Extends the filing-date-and-period notice form with a checkbox that says whether a distribution
 * plan comes with the report, and points the base form's hooks at the report on funds from
 * liquidation. The base form decides the law through L852006, and the Articol and TermenDepunere
 * overrides switch the article and the term type on that value. Raport and Mentiune read the
 * checkbox each time they are called, so its state when the document is built decides whether the
 * plan clauses appear.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// Notice to the creditors that the report of art. 160 (Law 85/2014) or art. 122 (Law
    /// 85/2006) on the funds obtained from liquidation, with or without a distribution plan, was
    /// filed. The form of NotificareCDepunereRap106_144 (filing date, period) with the
    /// distribution-plan choice added.
    /// </summary>
    public class NotificareCDepunereRap122_160 : NotificareCDepunereRap106_144
    {
        private CheckBox cbPlanDistribuire;

        /// <summary>
        /// This runs after the base constructor, so the base controls already exist and dtpPanaLa's
        /// position can place the new checkbox.
        /// </summary>
        public NotificareCDepunereRap122_160()
        {
            this.cbPlanDistribuire = new CheckBox();
            this.cbPlanDistribuire.AutoSize = true;
            this.cbPlanDistribuire.ForeColor = SystemColors.ControlText;
            // Under the period, after the base form was scaled to the font.
            this.cbPlanDistribuire.Location = new Point(dtpPanaLa.Left, dtpPanaLa.Bottom + 6);
            this.cbPlanDistribuire.Name = "cbPlanDistribuire";
            this.cbPlanDistribuire.TabIndex = 3;
            this.cbPlanDistribuire.Text = "cu plan de distribuire";
            this.cbPlanDistribuire.UseVisualStyleBackColor = true;
            // Focus and mouse hover both show the checkbox's help text. Leaving either way goes to
            // the base form's control_Leave handler.
            this.cbPlanDistribuire.Enter += new EventHandler(this.cbPlanDistribuire_Enter);
            this.cbPlanDistribuire.Leave += new EventHandler(this.control_Leave);
            this.cbPlanDistribuire.MouseEnter += new EventHandler(this.cbPlanDistribuire_Enter);
            this.cbPlanDistribuire.MouseLeave += new EventHandler(this.control_Leave);
            this.groupBox1.Controls.Add(this.cbPlanDistribuire);
            // The form grows by the checkbox height plus the same 6-pixel gap used above it, so
            // the added row has room.
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + this.cbPlanDistribuire.Height + 6);
        }

        protected override string Articol
        {
            get { return L852006 ? "122" : "160"; }
        }

        protected override Termen.EnumTipTermen TermenDepunere
        {
            get { return L852006 ? Termen.EnumTipTermen.DepunereRaportArt122 : Termen.EnumTipTermen.DepunereRaportArt160; }
        }

        protected override string Raport(string perioada)
        {
            return "raportul asupra fondurilor obținute din lichidare și din încasarea de creanțe pentru perioada " + perioada +
                (cbPlanDistribuire.Checked ? ", precum și planul de distribuire între creditori" : "");
        }

        protected override string Mentiune
        {
            get
            {
                // Example: under Law 85/2006 with the box checked, this gives "Creditorii pot
                // formula contestații la raport și la planul de distribuire în condițiile art. 122
                // din Legea nr. " followed by the law's description and a period. With the box
                // unchecked, the plan clause is left out.
                return "Creditorii pot formula contestații la raport" + (cbPlanDistribuire.Checked ? " și la planul de distribuire" : "") +
                    " în condițiile art. " + Articol + " din Legea nr. " + Globals.DosarPracticianCurent.LegeAplicata.GetDescription() + ".";
            }
        }

        private void cbPlanDistribuire_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = "Bifați dacă raportul este însoțit de planul de distribuire între creditori.";
        }
    }
}
