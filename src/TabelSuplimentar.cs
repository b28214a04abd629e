/*
 * Collects a filing date and a rectified flag, then on accept generates the supplementary table
 * document and closes only if generation succeeds. The document generator is chosen by the current
 * case's applicable law. Focus and mouse hover both drive the help label.
 */
using System;
using System.Windows.Forms;

using BravaZo.Entitati;

namespace BravaZo
{
  public partial class TabelSuplimentar : Form
  {
    public TabelSuplimentar()
    {
      InitializeComponent();
      // The picker starts at the date returned by ObtineUrmatorulTermen for the current case.
      this.dtpDataDepunere.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
    }

    //********************************************************************************* EVENT HANDLERS
    #region Event handlers

    private void buttonAccepta_Click(object sender, EventArgs e)
    {
      string stringRectificat = cbRectificat.Checked ? "rectificat " : "";
      Termen termenPrezenta = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true);
      // A deadline for which IsNull is true, or one already past, takes the picked date; a future
      // deadline is kept.
      if (termenPrezenta.IsNull() || termenPrezenta.DataOraMinut < DateTime.Now)
        termenPrezenta.DataOraMinut = this.dtpDataDepunere.Value;

      if (Globals.DosarPracticianCurent.LegeAplicata == BravaZo.Entitati.DosarPractician.EnumLege.L852006)
      {
        TabelSuplimentarDocL85 gener = new TabelSuplimentarDocL85(this.dtpDataDepunere.Text, termenPrezenta.DataString, stringRectificat, false);
        // On failed generation the form stays open for another attempt.
        if (gener.DocumentGenerat)
          this.Close();
      }
      else
      {
        TabelSuplimentarDoc gener = new TabelSuplimentarDoc(this.dtpDataDepunere.Text, termenPrezenta.DataString, stringRectificat, false);
        if (gener.DocumentGenerat)
          this.Close();
      }
    }

    private void control_Enter(object sender, System.EventArgs e)
    {
      this.labelHelp.Text = String.Empty;

      Control T = sender as Control;
      // Enter and MouseEnter share this handler, so the sender is compared to choose the text.
      if (T.Equals(this.dtpDataDepunere))
        this.labelHelp.Text = "Termenul de depunere a tabelului suplimentar.";
      if (T.Equals(this.cbRectificat))
        this.labelHelp.Text = "Se bifează dacă tabelul generat este unul rectificat.";
    }

    private void control_Leave(object sender, EventArgs e)
    {
      this.labelHelp.Text = String.Empty;
    }

    #endregion

  }
}
