/*
 * Builds the input dialog for an auction report on real-estate assets of the current case. On load
 * it fills a grid with one summary line per asset and a checked list with the committee members
 * kept in Societate.ComisieLicitatie, where members can be added or removed. On Accept it checks
 * that one asset row is ticked and turns that asset into two description strings stored in the
 * bunImobil fields. It then passes those strings, the dates, the location, the checked members and
 * the participant count to one of four document classes. The choice depends on the applicable law
 * and on whether the count is zero.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
  /// <summary>
  /// The only state beyond the controls is the two description strings; the committee list box
  /// mirrors the shared Societate.ComisieLicitatie collection and is kept in step with it on every
  /// add and delete.
  /// </summary>
  public class ProcesVerbalLicitatieBI : Form
  {
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Label labelHelp;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton radioButtonDebitor;
    private System.Windows.Forms.RadioButton radioButtonAdmin;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.DateTimePicker dtpDataLicitatie;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button buttonRenunta;
    private System.Windows.Forms.Button buttonAccepta;
    private System.Windows.Forms.DateTimePicker dtpDataAC;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.CheckedListBox clbComisie;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.NumericUpDown numericUpDownParticipanti;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button buttonDelComisie;
    private System.Windows.Forms.Button buttonAddComisie;
    private System.Windows.Forms.ComboBox comboBoxStatut;
    private System.Windows.Forms.Label labelNumeStatut;
    private System.Windows.Forms.TextBox textBoxNume;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.DataGridView dgvBunuri;
    private System.Windows.Forms.DataGridViewCheckBoxColumn checkBox;
    private System.Windows.Forms.DataGridViewTextBoxColumn descriereBun;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBunImobil;

    /// <summary>
    /// Full description of the ticked asset, written by creeazaBunImobilDoc and read by
    /// buttonAccepta_Click; it ends with the starting-price sentence.
    /// </summary>
    private string bunImobil = string.Empty; 
    /// <summary>
    /// Same text cut just before ". Licitația", so it lacks the starting-price part; only the two
    /// document classes used when participants are above zero receive it.
    /// </summary>
    private string bunImobilFaraLicitatie = string.Empty; 

    private System.ComponentModel.IContainer components = null;

    public ProcesVerbalLicitatieBI()
    {
      InitializeComponent();
    }

    #region Evenimente forma
    private void ProcesVerbalLicitatieBI_Load(object sender, EventArgs e)
    {
      // Only the caption changes here; the location text built on Accept comes from
      // StatutPractician, not from this caption.
      if (Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment || Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
        radioButtonAdmin.Text = "sediul lichidatorului";

      // The committee list is rebuilt from the shared collection each time the form loads, so
      // members saved earlier reappear.
      citesteBunuriDinDB();
      foreach (ComisieLicitatie comLic in Societate.ComisieLicitatie)
        clbComisie.Items.Add(comLic);
    }

    private void buttonDelComisie_Click(object sender, EventArgs e)
    {
      // Acts on the highlighted item, not on the ticked ones; nothing highlighted means nothing to
      // delete.
      if (clbComisie.SelectedIndex < 0)
        return;

      ComisieLicitatie comLic = (ComisieLicitatie)clbComisie.SelectedItem;
      // The member leaves the shared collection first, then Delete is called on it, and only then
      // is it taken out of the list box.
      BravaZo.Entitati.Societate.ComisieLicitatie.Remove(comLic);
      comLic.Delete();
      clbComisie.Items.Remove(comLic);
    }

    private void buttonAddComisie_Click(object sender, EventArgs e)
    {
      // The button works in two steps: the first click reveals the name/status row and moves the
      // button down 40 pixels beside it (181 to 221); the second click saves the member.
      if (labelNumeStatut.Visible == false)
      {
        labelNumeStatut.Visible = textBoxNume.Visible = comboBoxStatut.Visible = true;
        buttonAddComisie.Location = new System.Drawing.Point(367, 221);
        textBoxNume.Focus();
      }
      else
      {
        // preluare date comisie licitatie
        string nume = textBoxNume.Text.Trim();
        string statut = comboBoxStatut.Text.Trim();

        // Returns only when name and status are both empty after trimming, so a member with only
        // one of them filled is still saved; on return the input row stays open.
        if (string.IsNullOrEmpty(nume + statut))
          return;

        ComisieLicitatie comLic = new ComisieLicitatie(null, null);
        comLic.Nume = nume;
        comLic.Statut = statut;
        // Update is called before the member joins the shared collection and the list box.
        comLic.Update();

        BravaZo.Entitati.Societate.ComisieLicitatie.Add(comLic);
        clbComisie.Items.Add(comLic);
        labelNumeStatut.Visible = textBoxNume.Visible = comboBoxStatut.Visible = false;

        buttonAddComisie.Location = new System.Drawing.Point(367, 181);
        clbComisie.Focus();
        textBoxNume.Text = string.Empty;
        // Resets the status box to its first item for the next entry.
        comboBoxStatut.SelectedIndex = 0;
      }
    }

    private void buttonAccepta_Click(object sender, EventArgs e)
    {
      // The order matters: creeazaBunImobilDoc fills the fields that the document constructors
      // read below, and it returns false when the asset has no starting price.
      if (niciunBunSelectat())
      {
        MessageBox.Show("Nu a fost selectat niciun bun.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      if (!creeazaBunImobilDoc())
        return;

      // Dates pass as display text in the pickers' dd.MM.yyyy custom format.
      string data = dtpDataLicitatie.Text;
      string dataAC = dtpDataAC.Text;
      string locatie = string.Empty;
      string adresa = string.Empty;
      List<ComisieLicitatie> comisie = new List<ComisieLicitatie>();
      // The up-down is limited to 0–25, so the conversion cannot overflow.
      int participanti = Convert.ToInt32(numericUpDownParticipanti.Value);

      if (radioButtonAdmin.Checked)
      {
        // Example: with StatutPractician "Administrator", ToLower gives "administrator", so the
        // text reads "sediul administratorului judiciar " followed by the company name.
        locatie = "sediul " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar " + Societate.Denumire;
        adresa = (string)Societate.Sediu;
      }
      else
      {
        locatie = "sediul debitorului " + Globals.DosarPracticianCurent.Debitor.Denumire;
        adresa = (string)Globals.DosarPracticianCurent.Debitor.GetAdresa(Persoana.EnumTipAdresa.SediuSocial);
      }

      // Only ticked members go into the report; highlighted but unticked ones are ignored.
      foreach (ComisieLicitatie comLic in clbComisie.CheckedItems)
        comisie.Add(comLic);

      // A count of zero selects the variant without bidders, which takes neither the shortened
      // description nor the count. In every branch the form closes only when DocumentGenerat is
      // true; otherwise it stays open with its inputs.
      if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
      {
        if (participanti == 0)
        {
          ProcesVerbalLicitatieBIFaraOfertantiDocL85 pvf85 = new ProcesVerbalLicitatieBIFaraOfertantiDocL85(data, locatie, adresa, dataAC, comisie, bunImobil);
          if (pvf85.DocumentGenerat)
            Close();
        }
        else
        {
          ProcesVerbalLicitatieBIDocL85 pv85 = new ProcesVerbalLicitatieBIDocL85(data, locatie, adresa, dataAC, comisie, bunImobil, bunImobilFaraLicitatie, participanti);
          if (pv85.DocumentGenerat)
            Close();
        }
      }
      else
      {
        if (participanti == 0)
        {
          ProcesVerbalLicitatieBIFaraOfertantiDoc pvf = new ProcesVerbalLicitatieBIFaraOfertantiDoc(data, locatie, adresa, dataAC, comisie, bunImobil);
          if (pvf.DocumentGenerat)
            Close();
        }
        else
        {
          ProcesVerbalLicitatieBIDoc pv = new ProcesVerbalLicitatieBIDoc(data, locatie, adresa, dataAC, comisie, bunImobil, bunImobilFaraLicitatie, participanti);
          if (pv.DocumentGenerat)
            Close();
        }
      }
    }

    private void dataGridViewBunuri_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // A negative row index comes from a header click.
      if (e.RowIndex < 0)
        return;

      // The column is read-only, so this handler alone sets the ticks, making them behave as a
      // single choice. With more than one row the clearing pass runs first, so a clicked row that
      // was already ticked ends up ticked again. With a single row the click toggles it.
      if (dgvBunuri.Rows.Count > 1)
      {
        // se deselecteaza toate celule
        for (int i = 0; i < dgvBunuri.Rows.Count; i++)
        {
          DataGridViewCheckBoxCell chb = (DataGridViewCheckBoxCell)dgvBunuri.Rows[i].Cells["checkBox"];
          chb.FalseValue = false;
          chb.Value = chb.FalseValue;
        }
      }

      // se selecteaza celula curenta
      DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dgvBunuri.Rows[e.RowIndex].Cells["checkBox"];
      cell.TrueValue = true;
      cell.FalseValue = false;

      if ((bool)cell.Value)
        cell.Value = cell.FalseValue;
      else
      {
        cell.Value = cell.TrueValue;
        BunImobil bunImobil = (BunImobil)dgvBunuri.Rows[e.RowIndex].Cells["dgvcBunImobil"].Value;
        // For dates in year 1970 the approval date is not copied, and dtpDataAC keeps its current
        // value.
        if (bunImobil.DataAprobarePret.Year != 1970)
          dtpDataAC.Value = bunImobil.DataAprobarePret;
      }
    }

    /// <summary>
    /// One handler serves Enter and MouseEnter for most controls; a sender with no matching text
    /// leaves the help label blank. The participant counter is wired only to Enter and Leave.
    /// </summary>
    private void control_Enter(object sender, EventArgs e)
    {
      labelHelp.Text = string.Empty;
      Control ctrl = sender as Control;

      if (ctrl.Equals(numericUpDownParticipanti)) labelHelp.Text = "Numărul de participanți la licitație. Se poate alege 0 pentru cazul în care nu au existat ofertanți.";
      if (ctrl.Equals(clbComisie)) labelHelp.Text = "Se bifează membrii care fac parte din comisia de organizare a licitației.";
      if (ctrl.Equals(textBoxNume)) labelHelp.Text = "Numele noului membru potențial al comisiei de organizare a licitației.";
      if (ctrl.Equals(comboBoxStatut)) labelHelp.Text = "Statutul noului membru potențial al comisiei de organizare a licitației.";
      if (ctrl.Equals(buttonAddComisie)) labelHelp.Text = "Adaugă un nou membru potențial al comisiei de organizare a licitației.";
      if (ctrl.Equals(buttonDelComisie)) labelHelp.Text = "Elimină persoana selectată din comisia de organizare a licitației.";
      if (ctrl.Equals(dgvBunuri)) labelHelp.Text = "Lista bunurilor imobile ale debitorului.";
    }

    private void control_Leave(object sender, EventArgs e)
    {
      labelHelp.Text = string.Empty;
    }
    #endregion

    // citeste din baza de date bunurile imobile si le adauga in lista
    private void citesteBunuriDinDB()
    {
      dgvBunuri.Rows.Clear();
      foreach (BunImobil bunImobil in Globals.DosarPracticianCurent.BunuriImobile)
      {
        string descriere = string.Empty;
        if (bunImobil.Adresa.Length > 0)
          descriere = descriere + "situat în " + bunImobil.Adresa;
        if (bunImobil.Descriere.Length > 0)
          descriere = descriere + ", compus din " + bunImobil.Descriere;

        if (bunImobil.EvaluareLei != 0 || bunImobil.EvaluareEuro != 0)
        {
          descriere += ", v. eval. ";
          if (bunImobil.EvaluareLei != 0 && bunImobil.EvaluareEuro == 0)
            descriere = descriere + bunImobil.EvaluareLei.ToRomanianNumber(false) + " lei";
          if (bunImobil.EvaluareLei == 0 && bunImobil.EvaluareEuro != 0)
            descriere = descriere + bunImobil.EvaluareEuro.ToRomanianNumber(false) + " euro";
          if (bunImobil.EvaluareLei != 0 && bunImobil.EvaluareEuro != 0)
            descriere = descriere + bunImobil.EvaluareLei.ToRomanianNumber(false) + " lei (" + bunImobil.EvaluareEuro.ToRomanianNumber(false) + " euro)";
        }

        if (bunImobil.PretPornireLei.Length > 0 || bunImobil.PretPornireEuro.Length > 0)
        {
          descriere += ", preț pornire ";
          if (bunImobil.PretPornireLei.Length > 0 && bunImobil.PretPornireEuro.Length == 0)
            descriere = descriere + bunImobil.PretPornireLei + " lei";
          if (bunImobil.PretPornireLei.Length == 0 && bunImobil.PretPornireEuro.Length > 0)
            descriere = descriere + bunImobil.PretPornireEuro + " euro";
          if (bunImobil.PretPornireLei.Length > 0 && bunImobil.PretPornireEuro.Length > 0)
            descriere = descriere + bunImobil.PretPornireLei + " lei (" + bunImobil.PretPornireEuro + " euro)";
        }

        // A leading separator appears only when the address is empty.
        if (descriere.StartsWith(", "))
          descriere = descriere.Substring(2, descriere.Length - 2);

        dgvBunuri.Rows.Add();
        this.dgvBunuri.Rows[this.dgvBunuri.Rows.Count - 1].Cells["descriereBun"].Value = descriere;
        this.dgvBunuri.Rows[this.dgvBunuri.Rows.Count - 1].Cells["dgvcBunImobil"].Value = bunImobil;
        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["checkBox"];
        cell.FalseValue = false;
        cell.Value = cell.FalseValue;
      }

      // Clears the highlight so no row looks chosen at first.
      dgvBunuri.ClearSelection();
    }

    // creeaza text bun imobil
    private bool creeazaBunImobilDoc()
    {
      string descriere = string.Empty;
      int selectat = -1;

      for (int i = 0; i < dgvBunuri.Rows.Count; i++)
      {
        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dgvBunuri.Rows[i].Cells["checkBox"];
        cell.TrueValue = true;
        cell.FalseValue = false;
        if ((bool)cell.Value)
        {
          selectat = i;
          break;
        }
      }

      if (selectat > -1)
      {
        BunImobil bunImobil = (BunImobil)dgvBunuri.Rows[selectat].Cells["dgvcBunImobil"].Value;
        descriere = string.Empty;
        if (bunImobil.Adresa.Length > 0)
          descriere = descriere + "situat în " + bunImobil.Adresa;
        if (bunImobil.Descriere.Length > 0)
          descriere = descriere + (descriere.Length > 0 ? ", " : "") + "compus din " + bunImobil.Descriere + ", ";

        if (bunImobil.EvaluareLei != 0 || bunImobil.EvaluareEuro != 0)
        {
          // A separator is added only if the text so far does not already end with one left by the
          // composition clause.
          descriere += (descriere.Length > 0 && !descriere.EndsWith(", ") ? ", " : "") + "valoare de evaluare ";
          if (bunImobil.EvaluareLei != 0 && bunImobil.EvaluareEuro == 0)
            descriere = descriere + bunImobil.EvaluareLei.ToRomanianNumber(false) + " lei";
          if (bunImobil.EvaluareLei == 0 && bunImobil.EvaluareEuro != 0)
            descriere = descriere + bunImobil.EvaluareEuro.ToRomanianNumber(false) + " euro";
          if (bunImobil.EvaluareLei != 0 && bunImobil.EvaluareEuro != 0)
            descriere = descriere + bunImobil.EvaluareLei.ToRomanianNumber(false) + " lei (" + bunImobil.EvaluareEuro.ToRomanianNumber(false) + " euro)";
          descriere += ".";
        }

        // Normalises the end so the price sentence always follows a full stop.
        if (descriere.EndsWith(", "))
          descriere = descriere.Substring(0, descriere.Length - 2) + ".";
        else if (descriere.Length > 0 && !descriere.EndsWith("."))
          descriere += ".";

        if (bunImobil.PretPornireLei.Length > 0 || bunImobil.PretPornireEuro.Length > 0)
        {
          descriere += " Licitația va porni de la prețul de ";
          if (bunImobil.PretPornireLei.Length > 0 && bunImobil.PretPornireEuro.Length == 0)
            descriere = descriere + bunImobil.PretPornireLei + " lei";
          if (bunImobil.PretPornireLei.Length == 0 && bunImobil.PretPornireEuro.Length > 0)
            descriere = descriere + bunImobil.PretPornireEuro + " euro";
          if (bunImobil.PretPornireLei.Length > 0 && bunImobil.PretPornireEuro.Length > 0)
            descriere = descriere + bunImobil.PretPornireLei + " lei (" + bunImobil.PretPornireEuro + " euro)";
          if (bunImobil.PretPornireProcent != 0)
            descriere = descriere + " reprezentând " + bunImobil.PretPornireProcent.ToRomanianNumber(false) + "% din valoarea de evaluare";
          descriere += ";";
        }
        else
        {
          // Without a starting price the fields keep their previous values and Accept stops.
          MessageBox.Show("Pentru bunul selectat nu a fost stabilit un preț de pornire.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return false;
        }

        this.bunImobil = descriere;

        // se face o copie la bunImobil fara partea cu preturile de pornire, pentru strigari
        int index = this.bunImobil.IndexOf(". Licitația") > 0 ? this.bunImobil.IndexOf(". Licitația") : this.bunImobil.Length;
        bunImobilFaraLicitatie = this.bunImobil.Substring(0, index);
      }

      return true;
    }

    /// <summary>
    /// Returns true for an empty grid as well as for one with no ticked row.
    /// </summary>
    private bool niciunBunSelectat()
    {
      for (int i = 0; i < dgvBunuri.Rows.Count; i++)
      {
        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dgvBunuri.Rows[i].Cells["checkBox"];
        cell.TrueValue = true;
        if ((bool)cell.Value)
          return false;
      }

      return true;
    }

    protected override void Dispose(bool disposing)
    {
      // Only the designer container is disposed here; base.Dispose releases the controls.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the dialog. The grid and its tick column are read-only with the header row hidden,
    /// and the dgvcBunImobil column is invisible. The member input row starts hidden, the
    /// participant counter tops out at 25, and buttonRenunta is the CancelButton with
    /// DialogResult.Cancel, so it closes the form without generating a document.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcesVerbalLicitatieBI));
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.labelHelp = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.dgvBunuri = new System.Windows.Forms.DataGridView();
      this.checkBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.descriereBun = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcBunImobil = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.comboBoxStatut = new System.Windows.Forms.ComboBox();
      this.labelNumeStatut = new System.Windows.Forms.Label();
      this.textBoxNume = new System.Windows.Forms.TextBox();
      this.buttonAddComisie = new System.Windows.Forms.Button();
      this.buttonDelComisie = new System.Windows.Forms.Button();
      this.numericUpDownParticipanti = new System.Windows.Forms.NumericUpDown();
      this.label4 = new System.Windows.Forms.Label();
      this.clbComisie = new System.Windows.Forms.CheckedListBox();
      this.label3 = new System.Windows.Forms.Label();
      this.dtpDataAC = new System.Windows.Forms.DateTimePicker();
      this.label2 = new System.Windows.Forms.Label();
      this.radioButtonDebitor = new System.Windows.Forms.RadioButton();
      this.radioButtonAdmin = new System.Windows.Forms.RadioButton();
      this.label5 = new System.Windows.Forms.Label();
      this.dtpDataLicitatie = new System.Windows.Forms.DateTimePicker();
      this.label1 = new System.Windows.Forms.Label();
      this.buttonRenunta = new System.Windows.Forms.Button();
      this.buttonAccepta = new System.Windows.Forms.Button();
      this.groupBox3.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvBunuri)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParticipanti)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBox3
      // 
      this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox3.Controls.Add(this.labelHelp);
      this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.groupBox3.Location = new System.Drawing.Point(806, 12);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(176, 297);
      this.groupBox3.TabIndex = 22;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Detalii";
      // 
      // labelHelp
      // 
      this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
      this.labelHelp.Location = new System.Drawing.Point(6, 16);
      this.labelHelp.Name = "labelHelp";
      this.labelHelp.Size = new System.Drawing.Size(164, 275);
      this.labelHelp.TabIndex = 0;
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.groupBox2);
      this.groupBox1.Controls.Add(this.comboBoxStatut);
      this.groupBox1.Controls.Add(this.labelNumeStatut);
      this.groupBox1.Controls.Add(this.textBoxNume);
      this.groupBox1.Controls.Add(this.buttonAddComisie);
      this.groupBox1.Controls.Add(this.buttonDelComisie);
      this.groupBox1.Controls.Add(this.numericUpDownParticipanti);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.clbComisie);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.dtpDataAC);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.radioButtonDebitor);
      this.groupBox1.Controls.Add(this.radioButtonAdmin);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.dtpDataLicitatie);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.groupBox1.Location = new System.Drawing.Point(12, 12);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(788, 297);
      this.groupBox1.TabIndex = 19;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Informații proces-verbal";
      // 
      // groupBox2
      // 
      this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox2.Controls.Add(this.dgvBunuri);
      this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.groupBox2.Location = new System.Drawing.Point(405, 19);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(372, 272);
      this.groupBox2.TabIndex = 30;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Listă bunuri";
      // 
      // dgvBunuri
      // 
      this.dgvBunuri.AllowUserToAddRows = false;
      this.dgvBunuri.AllowUserToDeleteRows = false;
      this.dgvBunuri.AllowUserToResizeColumns = false;
      this.dgvBunuri.AllowUserToResizeRows = false;
      this.dgvBunuri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvBunuri.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dgvBunuri.BackgroundColor = System.Drawing.Color.White;
      this.dgvBunuri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvBunuri.ColumnHeadersVisible = false;
      this.dgvBunuri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkBox,
            this.descriereBun,
            this.dgvcBunImobil});
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.HotTrack;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvBunuri.DefaultCellStyle = dataGridViewCellStyle1;
      this.dgvBunuri.Location = new System.Drawing.Point(6, 19);
      this.dgvBunuri.MultiSelect = false;
      this.dgvBunuri.Name = "dgvBunuri";
      this.dgvBunuri.ReadOnly = true;
      this.dgvBunuri.RowHeadersVisible = false;
      this.dgvBunuri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvBunuri.Size = new System.Drawing.Size(360, 247);
      this.dgvBunuri.TabIndex = 27;
      this.dgvBunuri.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBunuri_CellClick);
      this.dgvBunuri.Enter += new System.EventHandler(this.control_Enter);
      this.dgvBunuri.Leave += new System.EventHandler(this.control_Leave);
      this.dgvBunuri.MouseEnter += new System.EventHandler(this.control_Enter);
      this.dgvBunuri.MouseLeave += new System.EventHandler(this.control_Leave);
      // 
      // checkBox
      // 
      this.checkBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.checkBox.HeaderText = "CheckBox";
      this.checkBox.Name = "checkBox";
      this.checkBox.ReadOnly = true;
      this.checkBox.Width = 20;
      // 
      // descriereBun
      // 
      this.descriereBun.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.descriereBun.DefaultCellStyle = dataGridViewCellStyle2;
      this.descriereBun.HeaderText = "Descriere bun";
      this.descriereBun.Name = "descriereBun";
      this.descriereBun.ReadOnly = true;
      // 
      // dgvcBunImobil
      // 
      this.dgvcBunImobil.HeaderText = "BunImobil";
      this.dgvcBunImobil.Name = "dgvcBunImobil";
      this.dgvcBunImobil.ReadOnly = true;
      this.dgvcBunImobil.Visible = false;
      // 
      // comboBoxStatut
      // 
      this.comboBoxStatut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.comboBoxStatut.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.comboBoxStatut.ForeColor = System.Drawing.SystemColors.ControlText;
      this.comboBoxStatut.FormattingEnabled = true;
      this.comboBoxStatut.Items.AddRange(new object[] {
            "Asociat coordonator",
            "Practician în insolvență",
            "Consilier juridic"});
      this.comboBoxStatut.Location = new System.Drawing.Point(227, 228);
      this.comboBoxStatut.Name = "comboBoxStatut";
      this.comboBoxStatut.Size = new System.Drawing.Size(134, 21);
      this.comboBoxStatut.TabIndex = 29;
      this.comboBoxStatut.Visible = false;
      this.comboBoxStatut.Enter += new System.EventHandler(this.control_Enter);
      this.comboBoxStatut.Leave += new System.EventHandler(this.control_Leave);
      this.comboBoxStatut.MouseEnter += new System.EventHandler(this.control_Enter);
      this.comboBoxStatut.MouseLeave += new System.EventHandler(this.control_Leave);
      // 
      // labelNumeStatut
      // 
      this.labelNumeStatut.AutoSize = true;
      this.labelNumeStatut.ForeColor = System.Drawing.SystemColors.ControlText;
      this.labelNumeStatut.Location = new System.Drawing.Point(6, 231);
      this.labelNumeStatut.Name = "labelNumeStatut";
      this.labelNumeStatut.Size = new System.Drawing.Size(66, 13);
      this.labelNumeStatut.TabIndex = 30;
      this.labelNumeStatut.Text = "Nume/statut";
      this.labelNumeStatut.Visible = false;
      // 
      // textBoxNume
      // 
      this.textBoxNume.ForeColor = System.Drawing.SystemColors.ControlText;
      this.textBoxNume.Location = new System.Drawing.Point(81, 228);
      this.textBoxNume.Name = "textBoxNume";
      this.textBoxNume.Size = new System.Drawing.Size(140, 20);
      this.textBoxNume.TabIndex = 28;
      this.textBoxNume.Visible = false;
      this.textBoxNume.Enter += new System.EventHandler(this.control_Enter);
      this.textBoxNume.Leave += new System.EventHandler(this.control_Leave);
      this.textBoxNume.MouseEnter += new System.EventHandler(this.control_Enter);
      this.textBoxNume.MouseLeave += new System.EventHandler(this.control_Leave);
      // 
      // buttonAddComisie
      // 
      this.buttonAddComisie.ForeColor = System.Drawing.SystemColors.Desktop;
      this.buttonAddComisie.Image = global::BravaZo.Properties.Resources.adauga;
      this.buttonAddComisie.Location = new System.Drawing.Point(367, 181);
      this.buttonAddComisie.Name = "buttonAddComisie";
      this.buttonAddComisie.Size = new System.Drawing.Size(32, 32);
      this.buttonAddComisie.TabIndex = 27;
      this.buttonAddComisie.UseVisualStyleBackColor = true;
      this.buttonAddComisie.Click += new System.EventHandler(this.buttonAddComisie_Click);
      this.buttonAddComisie.Enter += new System.EventHandler(this.control_Enter);
      this.buttonAddComisie.Leave += new System.EventHandler(this.control_Leave);
      this.buttonAddComisie.MouseEnter += new System.EventHandler(this.control_Enter);
      this.buttonAddComisie.MouseLeave += new System.EventHandler(this.control_Leave);
      // 
      // buttonDelComisie
      // 
      this.buttonDelComisie.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonDelComisie.Image = global::BravaZo.Properties.Resources.elimina;
      this.buttonDelComisie.Location = new System.Drawing.Point(367, 143);
      this.buttonDelComisie.Name = "buttonDelComisie";
      this.buttonDelComisie.Size = new System.Drawing.Size(32, 32);
      this.buttonDelComisie.TabIndex = 24;
      this.buttonDelComisie.UseVisualStyleBackColor = true;
      this.buttonDelComisie.Click += new System.EventHandler(this.buttonDelComisie_Click);
      this.buttonDelComisie.Enter += new System.EventHandler(this.control_Enter);
      this.buttonDelComisie.Leave += new System.EventHandler(this.control_Leave);
      this.buttonDelComisie.MouseEnter += new System.EventHandler(this.control_Enter);
      this.buttonDelComisie.MouseLeave += new System.EventHandler(this.control_Leave);
      // 
      // numericUpDownParticipanti
      // 
      this.numericUpDownParticipanti.Location = new System.Drawing.Point(81, 117);
      this.numericUpDownParticipanti.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
      this.numericUpDownParticipanti.Name = "numericUpDownParticipanti";
      this.numericUpDownParticipanti.Size = new System.Drawing.Size(37, 20);
      this.numericUpDownParticipanti.TabIndex = 23;
      this.numericUpDownParticipanti.Enter += new System.EventHandler(this.control_Enter);
      this.numericUpDownParticipanti.Leave += new System.EventHandler(this.control_Leave);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label4.Location = new System.Drawing.Point(6, 119);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(59, 13);
      this.label4.TabIndex = 22;
      this.label4.Text = "Participanți";
      // 
      // clbComisie
      // 
      this.clbComisie.CheckOnClick = true;
      this.clbComisie.FormattingEnabled = true;
      this.clbComisie.Location = new System.Drawing.Point(81, 143);
      this.clbComisie.Name = "clbComisie";
      this.clbComisie.Size = new System.Drawing.Size(280, 79);
      this.clbComisie.TabIndex = 21;
      this.clbComisie.Enter += new System.EventHandler(this.control_Enter);
      this.clbComisie.Leave += new System.EventHandler(this.control_Leave);
      this.clbComisie.MouseEnter += new System.EventHandler(this.control_Enter);
      this.clbComisie.MouseLeave += new System.EventHandler(this.control_Leave);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label3.Location = new System.Drawing.Point(6, 143);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(43, 13);
      this.label3.TabIndex = 20;
      this.label3.Text = "Comisie";
      // 
      // dtpDataAC
      // 
      this.dtpDataAC.CustomFormat = "dd.MM.yyyy";
      this.dtpDataAC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpDataAC.Location = new System.Drawing.Point(81, 91);
      this.dtpDataAC.Name = "dtpDataAC";
      this.dtpDataAC.Size = new System.Drawing.Size(100, 20);
      this.dtpDataAC.TabIndex = 19;
      this.dtpDataAC.Enter += new System.EventHandler(this.control_Enter);
      this.dtpDataAC.Leave += new System.EventHandler(this.control_Leave);
      this.dtpDataAC.MouseEnter += new System.EventHandler(this.control_Enter);
      this.dtpDataAC.MouseLeave += new System.EventHandler(this.control_Leave);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label2.Location = new System.Drawing.Point(6, 97);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(47, 13);
      this.label2.TabIndex = 18;
      this.label2.Text = "Dată AC";
      // 
      // radioButtonDebitor
      // 
      this.radioButtonDebitor.AutoSize = true;
      this.radioButtonDebitor.ForeColor = System.Drawing.SystemColors.ControlText;
      this.radioButtonDebitor.Location = new System.Drawing.Point(81, 68);
      this.radioButtonDebitor.Name = "radioButtonDebitor";
      this.radioButtonDebitor.Size = new System.Drawing.Size(85, 17);
      this.radioButtonDebitor.TabIndex = 3;
      this.radioButtonDebitor.Text = "sediu debitor";
      this.radioButtonDebitor.UseVisualStyleBackColor = true;
      this.radioButtonDebitor.Enter += new System.EventHandler(this.control_Enter);
      this.radioButtonDebitor.Leave += new System.EventHandler(this.control_Leave);
      this.radioButtonDebitor.MouseEnter += new System.EventHandler(this.control_Enter);
      this.radioButtonDebitor.MouseLeave += new System.EventHandler(this.control_Leave);
      // 
      // radioButtonAdmin
      // 
      this.radioButtonAdmin.AutoSize = true;
      this.radioButtonAdmin.Checked = true;
      this.radioButtonAdmin.ForeColor = System.Drawing.SystemColors.ControlText;
      this.radioButtonAdmin.Location = new System.Drawing.Point(81, 45);
      this.radioButtonAdmin.Name = "radioButtonAdmin";
      this.radioButtonAdmin.Size = new System.Drawing.Size(112, 17);
      this.radioButtonAdmin.TabIndex = 2;
      this.radioButtonAdmin.TabStop = true;
      this.radioButtonAdmin.Text = "sediu administrator";
      this.radioButtonAdmin.UseVisualStyleBackColor = true;
      this.radioButtonAdmin.Enter += new System.EventHandler(this.control_Enter);
      this.radioButtonAdmin.Leave += new System.EventHandler(this.control_Leave);
      this.radioButtonAdmin.MouseEnter += new System.EventHandler(this.control_Enter);
      this.radioButtonAdmin.MouseLeave += new System.EventHandler(this.control_Leave);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label5.Location = new System.Drawing.Point(6, 47);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(42, 13);
      this.label5.TabIndex = 17;
      this.label5.Text = "Locație";
      // 
      // dtpDataLicitatie
      // 
      this.dtpDataLicitatie.CustomFormat = "dd.MM.yyyy";
      this.dtpDataLicitatie.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpDataLicitatie.Location = new System.Drawing.Point(81, 19);
      this.dtpDataLicitatie.Name = "dtpDataLicitatie";
      this.dtpDataLicitatie.Size = new System.Drawing.Size(100, 20);
      this.dtpDataLicitatie.TabIndex = 0;
      this.dtpDataLicitatie.Enter += new System.EventHandler(this.control_Enter);
      this.dtpDataLicitatie.Leave += new System.EventHandler(this.control_Leave);
      this.dtpDataLicitatie.MouseEnter += new System.EventHandler(this.control_Enter);
      this.dtpDataLicitatie.MouseLeave += new System.EventHandler(this.control_Leave);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label1.Location = new System.Drawing.Point(6, 25);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(65, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Dată licitație";
      // 
      // buttonRenunta
      // 
      this.buttonRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
      this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonRenunta.Location = new System.Drawing.Point(897, 315);
      this.buttonRenunta.Name = "buttonRenunta";
      this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
      this.buttonRenunta.TabIndex = 21;
      this.buttonRenunta.Text = "Renunță";
      this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.buttonRenunta.UseVisualStyleBackColor = true;
      // 
      // buttonAccepta
      // 
      this.buttonAccepta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
      this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonAccepta.Location = new System.Drawing.Point(806, 315);
      this.buttonAccepta.Name = "buttonAccepta";
      this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
      this.buttonAccepta.TabIndex = 20;
      this.buttonAccepta.Text = "Acceptă";
      this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.buttonAccepta.UseVisualStyleBackColor = true;
      this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
      // 
      // ProcesVerbalLicitatieBI
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.buttonRenunta;
      this.ClientSize = new System.Drawing.Size(994, 355);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.buttonRenunta);
      this.Controls.Add(this.buttonAccepta);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(1010, 393);
      this.Name = "ProcesVerbalLicitatieBI";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Proces-verbal de licitație pentru bunuri imobile";
      this.Load += new System.EventHandler(this.ProcesVerbalLicitatieBI_Load);
      this.groupBox3.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvBunuri)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParticipanti)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
