/*
 * Partial code for the preferences window. Switching between top-level tabs drives loading and
 * saving: selecting a tab loads that tab's data and sets its default help text, and leaving the
 * company or court tab saves it. Focusing a control puts a matching help text in labelHelp, and
 * leaving it puts back the tab-level text. Company details go between the static Societate and the
 * form, with the legal-form suffix and the "RO" prefix split off on load and joined back on save.
 * Practitioner editing relies on the shared practician field and on btnAdaugaPractician.Tag, which
 * selects add or modify for the accept button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.CustomControls;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace BravaZo
{
    public partial class Preferinte : Form
    {
        /// <summary>
        /// Controls of the window, created by InitializeComponent, which the constructor calls
        /// before touching any of them.
        /// </summary>
        private Button buttonInchide;
        private ErrorProvider ep1;
        private TabControl tabControlPreferinte;
        private TabPage tabPageCabinetSocietate;
        private GroupBox groupBox4;
        private TabControl tabControlDetaliiSocietate;
        private TabPage tabPageAsociatiPracticieni;
        private ListBox lbPracticieni;
        private Button btnAdaugaPractician;
        private Button btnEliminaPractician;
        private Label label28;
        private TabPage tabPageSediiProcesuale;
        private ListBox lbSediiProcesuale;
        private Button btnAdaugaSediuProcesual;
        private Button btnEliminaSediuProcesual;
        private Label label3;
        private Label label13;
        private System.Windows.Forms.ComboBox cbTipSP;
        private RadioButton radioButtonSP;
        private TextBox tbBanca;
        private RadioButton radioButtonCI;
        private TextBox tbCont;
        private Label label2;
        private TextBox tbWeb;
        private TextBox tbDenumire;
        private Label label21;
        private Label label26;
        private Label label20;
        private Label labelDenumire;
        private Label label19;
        private System.Windows.Forms.ComboBox cbCIF;
        private TextBox tbEmail;
        private Label labelNrMatricol;
        private Label label9;
        private TextBox tbCIF;
        private TextBox tbFax;
        private Label label17;
        private Label label7;
        private TextBox tbNrInreg;
        private Label label16;
        private TextBox tbTelefon;
        private GroupBox groupBoxDetalii;
        private Label labelHelp;
        private TabPage tabPageAntetSubsol;
        private RadioButton rbSubsol;
        private RadioButton rbAntet;
        private Button btnStergeAntet;
        private GroupBox gbAntetSubsol;
        private PictureBox pbAntetSubsol;
        private Button btnIncarcaAntet;
        private TabPage tabPageUtilizatoriAplicatie;
        private GroupBox groupBox1;
        private ListBox lbUtilizatori;
        private Button btnEliminaUtilizator;
        private Button btnAdaugaUtilizator;
        private Button btnModificaUtilizator;
        private GroupBox gbAMUtilizator;
        private TextBox tbParolaConfirmataUtilizator;
        private Label label1;
        private TextBox tbParolaUtilizator;
        private TextBox tbNumeUtilizator;
        private Label label10;
        private Label label11;
        private Button btnAcceptaAMUtilizator;
        private TabPage tabPagePersoaneTaskuri;
        private GroupBox gbAMPersoana;
        private TextBox tbNumePersoana;
        private Label label12;
        private Button btnAcceptaAMPersoana;
        private GroupBox groupBox5;
        private ListBox lbPersoane;
        private Button btnEliminaPersoana;
        private Button btnAdaugaPersoana;
        private Button btnModificaPersoana;
        private TabPage tabPageInstanteJudecatori;
        private GroupBox gdDetaliiInstanta;
        private DataGridView dgvCompletDosare;
        private Label label18;
        private Label label15;
        private Label label8;
        private Label label6;
        private CautaEntitate ceInstanta;
        private Label label5;
        private DataGridView dgvInstantaComplete;
        private TextBox tbInstantaProgram;
        private TextBox tbInstantaTelefon;
        private Button btnAdaugaComplet;
        private Button btnModificaComplet;
        private Button btnEliminaComplet;
        private GroupBox gbComplet;
        private Label label14;
        private Label label22;
        private Label label23;
        private Button btnModificaPractician;
        private Button btnModificaSediuProcesual;
        private System.Windows.Forms.ComboBox cbStatutPractician;
        private TextBox tbNumePractician;
        private Label lblNumePractician;
        private Button btnAcceptaAMPractician;
        private Button btnRenuntaAMPractician;
        private Button btnRenuntaAMUtilizator;
        private Button btnRenuntaAMPersoana;
        private Button btnMergeComplet;
        private Button btnAcceptaAMComplet;
        private Button btnRenuntaAMComplet;
        private TextBox tbDenumireComplet;
        private TextBox tbJudecatorComplet;
        private DateTimePicker dtpOraComplet;
        private Label lblIndicatie2;
        private Label lblIndicatie1;
        private Button btnAcceptaMergeComplet;
        private TextBoxAdresa tbaInstantaAdresa;
        private TextBoxAdresa tbaAdresaDeCorespondenta;
        private TextBoxAdresa tbaSediu;
        private DataGridViewTextBoxColumn dgvcDosare;
        private DataGridViewTextBoxColumn dgvcComplet;
        private DataGridViewTextBoxColumn dgvcCompletDenumire;
        private DataGridViewTextBoxColumn dgvcCompletJudecator;
        private DataGridViewTextBoxColumn dgvcCompletOra;
        private TabPage tabPageReprezentantiBPI;
        private TabPage tabPageReprezentantiSJAN;
        private TextBox tbNumeBPI;
        private Label lblNumeBPI;
        private Button btnAcceptaAMBPI;
        private Button btnRenuntaAMBPI;
        private Button btnModificaReprezentantBPI;
        private ListBox lbReprezentantiBPI;
        private Button btnAdaugaReprezentantBPI;
        private Button btnEliminaReprezentantBPI;
        private Label label29;
        private GroupBox gbAMSJAN;
        private TextBox tbEmailSJAN;
        private Label label27;
        private Button btnRenuntaAMSJAN;
        private TextBox tbTelefonSJAN;
        private Label label4;
        private TextBox tbCalitateSJAN;
        private TextBox tbNumeSJAN;
        private Label label24;
        private Label label25;
        private Button btnAcceptaAMSJAN;
        private Button btnEliminaSJAN;
        private Button btnAdaugaSJAN;
        private Button btnModificaSJAN;
        private DataGridView dgvSJAN;
        private DataGridViewTextBoxColumn reprezentantSJAN;
        private DataGridViewTextBoxColumn numeSJAN;
        private DataGridViewTextBoxColumn calitateSJAN;
        private DataGridViewTextBoxColumn telefonSJAN;
        private DataGridViewTextBoxColumn emailSJAN;

        /// <summary>
        /// Win32 SendMessage from user32.dll, which sends message msg with parameters wp and lp to
        /// the window handle hWnd.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        private string numeInitial = string.Empty;
        private Adresa adresa_tribunal = new Adresa(null, null);
     
        private Adresa sediu_procesual = new Adresa(null, null);
        /// <summary>
        /// The practitioner being edited, shared between btnModificaPractician_Click and
        /// btnAcceptaAMPractician_Click. IncarcaAsociatiPracticieni replaces it with a fresh object
        /// on every reload, so a later accept cannot write into an earlier selection.
        /// </summary>
        private Practician practician = new Practician(null, null);

        /// <summary>
        /// Designer component container; it starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Constructorul utilizat pentru a instanția a fereastră prin care se fac diverse modificări referitoare la atributele programului.
        /// </summary>
        /// <param name="tabSelectat">Tab-ul care va fi afișat drept selectat atunci când respectiva fereastră va fi afișată.</param>
        public Preferinte(TabPreferinte tabSelectat = TabPreferinte.Implicit, object param = null)
        {
            // Must run first: every following statement uses controls that it creates.
            this.InitializeComponent();

            
            System.Type dgvType = this.dgvInstantaComplete.GetType();
            // DoubleBuffered is protected on DataGridView, so it is reached through reflection
            // with NonPublic binding and set to true, which cuts flicker when the grid repaints.
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(this.dgvInstantaComplete, true, null);

            // Same double-buffering step for the grid of dossiers of the selected panel.
            System.Type dgv1Type = this.dgvCompletDosare.GetType();
            PropertyInfo pi1 = dgv1Type.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi1.SetValue(this.dgvCompletDosare, true, null);

            // Only the user named exactly "superuser" keeps the users and task-persons tabs. For
            // anyone else those pages leave the tab control, so their load branches in
            // tabControlPreferinte_SelectedIndexChanged can never run.
            if (Globals.currentUser != "superuser")
            {
                this.tabControlPreferinte.TabPages.Remove(this.tabPageUtilizatoriAplicatie);
                this.tabControlPreferinte.TabPages.Remove(this.tabPagePersoaneTaskuri);
            }

            // Default legal form before IncarcaDetaliiSocietate possibly overrides it from the
            // stored name.
            this.cbTipSP.SelectedIndex = 0;
            // Only two values choose a starting tab. Any other value, including the default
            // Implicit, keeps the tab that is already selected.
            switch (tabSelectat)
            {
                case TabPreferinte.ReprezentantiSJAN:
                    // The outer company tab is selected first so the nested detail tab control is
                    // on screen before its SJAN page is chosen.
                    this.tabControlPreferinte.SelectedTab = this.tabPageCabinetSocietate;

                    this.tabControlDetaliiSocietate.SelectedTab = this.tabPageReprezentantiSJAN;
                    break;

                case TabPreferinte.Instante:
                    this.tabControlPreferinte.SelectedTab = this.tabPageInstanteJudecatori;

                    // param must be an Instanta or null here; any other object makes the cast
                    // throw InvalidCastException. ceInstanta_EntitateSelectata is then called
                    // directly for that selection.
                    this.ceInstanta.SelectedItem = (Instanta)param;
                    this.ceInstanta_EntitateSelectata();
                    break;
            }
            // Called by hand so the starting tab is loaded, gets the help box and gets its help
            // text even when setting SelectedTab raised no event, as with the default case or a
            // tab that was already selected.
            this.tabControlPreferinte_SelectedIndexChanged(new object(), new System.EventArgs());

            // Lines up the labels, the name box width and the partner sub-tab with the radio state
            // just loaded. Passing nulls works because the handler reads neither argument.
            this.radioButtonSP_CheckedChanged(null, null);
            // Marks the panel grids as not being in merge mode. control_Enter unboxes this Tag on
            // every focus change, so it must be set before any control can receive focus.
            this.btnMergeComplet.Tag = TipOperatii.Modifica;
        }

        /// <summary>
        /// Loads data only for the company, header/footer, users and task-persons tabs; the court
        /// tab gets nothing here. Afterwards the shared help group box is moved onto whichever page
        /// is now selected, and the tab-level help text is written.
        /// </summary>
        private void tabControlPreferinte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.tabControlPreferinte.SelectedTab == this.tabPageCabinetSocietate)
                this.IncarcaDetaliiSocietate();

            if (this.tabControlPreferinte.SelectedTab == this.tabPageAntetSubsol)
                this.IncarcaImagine(Imagine.antet);

            if (this.tabControlPreferinte.SelectedTab == this.tabPageUtilizatoriAplicatie)
                this.IncarcaUtilizatori();

            if (this.tabControlPreferinte.SelectedTab == this.tabPagePersoaneTaskuri)
                this.IncarcaPersoane();

            // Reparenting lets one groupBoxDetalii serve every tab instead of one group box per
            // page.
            this.groupBoxDetalii.Parent = this.tabControlPreferinte.SelectedTab;
            this.control_Leave(new object(), new EventArgs());
        }

        /// <summary>
        /// Runs when a tab loses selection. Leaving the company tab saves it, so coming back
        /// reloads already-saved values. Leaving the court tab saves the court details.
        /// </summary>
        private void tabControlPreferinte_Deselected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == this.tabPageCabinetSocietate)
                this.SalveazaDetaliiSocietate();

            if (e.TabPage == this.tabPageInstanteJudecatori)
                this.SalveazaDetaliiInstanta();
        }

        /// <summary>
        /// Shared Enter handler. It first clears the help text, then compares sender against known
        /// controls, so an unmatched control leaves the help empty. sender must be a Control: the
        /// as-cast gives null otherwise, and the first Equals call would throw.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            this.labelHelp.Text = string.Empty;
            Control control = sender as Control;

            //Cabinet societate
            if (control.Equals(this.lbSediiProcesuale))
                this.labelHelp.Text = "Listă cu sediile procesuale disponibile din care se poate alege câte unul individual pentru fiecare dosar." + Environment.NewLine + Environment.NewLine + "Adăugarea unui înregistrări noi se face prin editarea câmpului din partea de jos a listei și prin click pe butonul +, modificarea prin dublu click pe linia dorită iar eliminarea se face cu ajutorul tastei Delete.";
            if (control.Equals(this.lbPracticieni))
                this.labelHelp.Text = "Lista cu asociații și practicienii societății civile profesionale.";
            if (control.Equals(this.tbNumePractician))
                this.labelHelp.Text = "Numele persoanei care urmează a fi adăugată în lista alăturată.";
            if (control.Equals(this.cbStatutPractician))
                this.labelHelp.Text = "Statutul persoanei care urmează a fi adăugată în lista alăturată.";
            if (control.Equals(this.btnEliminaPractician))
                this.labelHelp.Text = "Elimină din listă persoana selectată." + Environment.NewLine + Environment.NewLine + "Astfel persoana nu va mai apărea în lista practicienilor disponibili, dar nu va fi eliminată din dosarele în care a fost desemnat practician.";
            if (control.Equals(this.btnAdaugaPractician))
                this.labelHelp.Text = "Adaugă persoana în listă.";
            if (control.Equals(this.btnModificaPractician))
                this.labelHelp.Text = "Modifică persoana selectată.";

            if (control.Equals(this.btnEliminaSediuProcesual))
                this.labelHelp.Text = "Elimină sediul procesual selectat din lista sediilor procesuale disponibile." + Environment.NewLine + Environment.NewLine + "Odată eliminat de aici, acesta va fi eliminat și din dosarele în care a fost ales ca sediu procesual.";
            if (control.Equals(this.btnAdaugaSediuProcesual))
                this.labelHelp.Text = "Adaugă un nou sediu procesual.";
            if (control.Equals(this.btnModificaSediuProcesual))
                this.labelHelp.Text = "Modifică sediul procesual selectat.";

            //Utilizatori aplicatie
            if (control.Equals(this.lbUtilizatori))
                this.labelHelp.Text = "Listă cu toți utilizatorii care au acces la baza de date.";
            if (control.Equals(this.btnAdaugaUtilizator))
                this.labelHelp.Text = "Accesează câmpurile corespunzătoare adăugării unui utilizator.";
            if (control.Equals(this.btnModificaUtilizator))
                this.labelHelp.Text = "Accesează câmpurile corespunzătoare modificării unui utilizator.";
            if (control.Equals(this.btnEliminaUtilizator))
                this.labelHelp.Text = "Elimină utilizatorul selectat.";
            if (control.Equals(this.tbNumeUtilizator))
                this.labelHelp.Text = "Acest câmp poate conține doar caracterele a-z, A-Z, 0-9, ., -" + Environment.NewLine + Environment.NewLine + "Ex.: popescu.sorin, ana-maria, contabilitate01";
            if (control.Equals(this.tbParolaUtilizator))
                this.labelHelp.Text = "Parola trebuie să aibă cel puțin 8 caractere.";
            if (control.Equals(this.tbParolaConfirmataUtilizator))
                this.labelHelp.Text = "Se introduce aceeași parolă ca în câmpul precedent, pentru confirmare.";
            if (control.Equals(this.btnAcceptaAMUtilizator))
                this.labelHelp.Text = "Acceptă datele introduse.";
            if (control.Equals(this.btnRenuntaAMUtilizator))
                this.labelHelp.Text = "Renunță la acțiunea în curs, fără a modifica datele.";

            //Persoane taskuri
            if (control.Equals(this.lbPersoane))
                this.labelHelp.Text = "Listă cu persoanele care deja există în baza de date.";
            if (control.Equals(this.btnAdaugaPersoana))
                this.labelHelp.Text = "Click pentru a adăuga o nouă persoană.";
            if (control.Equals(this.btnModificaPersoana))
                this.labelHelp.Text = "Click pentru a modifica persoana selectată.";
            if (control.Equals(this.btnEliminaPersoana))
                this.labelHelp.Text = "Click pentru a elimina persoana selectată";
            if (control.Equals(this.tbNumePersoana))
                this.labelHelp.Text = "Numele persoanei care va fi adăugată sau numele actualizat al celei care va fi modificată.";
            if (control.Equals(this.btnAcceptaAMPersoana))
                this.labelHelp.Text = "Acceptă datele introduse.";

            //Instante judecatori
            if (control.Equals(this.ceInstanta))
                this.labelHelp.Text = "Instanța care se dorește a fi modificată.";
            if (control.Equals(this.tbaInstantaAdresa))
                this.labelHelp.Text = "Adresa instanței.";
            if (control.Equals(this.tbInstantaProgram))
                this.labelHelp.Text = "Programul de lucru al registraturii instanței";
            if (control.Equals(this.tbInstantaTelefon))
                this.labelHelp.Text = "Telefonul registraturii instanței.";
            if (control.Equals(this.tbDenumireComplet))
                this.labelHelp.Text = "Denumirea completului.";
            if (control.Equals(this.tbJudecatorComplet))
                this.labelHelp.Text = "Judecătorul care prezidează completul.";
            if (control.Equals(this.dtpOraComplet))
                this.labelHelp.Text = "Ora la care se întrunește completul.";
            if (control.Equals(this.btnAcceptaAMComplet))
                this.labelHelp.Text = "Click pentru a accepta modificările aduse completului.";
            if (control.Equals(this.btnRenuntaAMComplet))
                this.labelHelp.Text = "Click pentru a renunța la modificările aduse completului.";
            if (control.Equals(this.btnAdaugaComplet))
                this.labelHelp.Text = "Click pentru a adăuga un complet nou.";
            if (control.Equals(this.btnModificaComplet))
                this.labelHelp.Text = "Click pentru a edita completul selectat.";
            if (control.Equals(this.btnEliminaComplet))
                this.labelHelp.Text = "Click pentru a elimina completul selectat.";
            if (control.Equals(this.btnAcceptaMergeComplet))
                this.labelHelp.Text = "Click pentru a accepta contopirea completelor selectate.";
            // btnMergeComplet.Tag holds the panel mode. In Modifica mode the grids show normal
            // help. Any other value means merge mode: the left grid chooses the panel to keep, and
            // the right grid chooses the panels to merge into it.
            if ((TipOperatii)this.btnMergeComplet.Tag == TipOperatii.Modifica)
            {
                if (control.Equals(this.dgvInstantaComplete))
                    this.labelHelp.Text = "Completele de judecată asociate instanței selectate.";
                if (control.Equals(this.dgvCompletDosare))
                    this.labelHelp.Text = "Dosarele asociate completului selectat.";
                if (control.Equals(this.btnMergeComplet))
                    this.labelHelp.Text = "Click pentru a iniția contopirea a două sau mai multe complete de judecată.";
            }
            else
            {
                if (control.Equals(this.dgvInstantaComplete))
                    this.labelHelp.Text = "Listă de unde se va alege completul ce urmează a fi păstrat.";
                if (control.Equals(this.dgvCompletDosare))
                    this.labelHelp.Text = "Listă de unde se vor alege completele ce urmează a fi contopite cu cel selectat în partea stângă." + Environment.NewLine + Environment.NewLine + "Pentru a selecta mai multe complete, poate fi folosit click stânga împreună cu tasta Ctrl.";
                if (control.Equals(this.btnMergeComplet))
                    this.labelHelp.Text = "Click pentru a renunța la acțiunea de contopire a completelor de judecată.";
            }

            //Reprezentanti SJAN
            if (control.Equals(this.dgvSJAN))
                this.labelHelp.Text = "Listă cu persoanele de contact SJAN existente în baza de date.";
            if (control.Equals(this.btnAdaugaSJAN))
                this.labelHelp.Text = "Adaugă o nouă persoană de contact.";
            if (control.Equals(this.btnModificaSJAN))
                this.labelHelp.Text = "Modifică persoana selectată.";
            if (control.Equals(this.btnEliminaSJAN))
                this.labelHelp.Text = "Elimină persoana selectată";
            if (control.Equals(this.btnAcceptaAMSJAN))
                this.labelHelp.Text = "Acceptă datele introduse.";
            if (control.Equals(this.btnRenuntaAMSJAN))
                this.labelHelp.Text = "Renunță la acțiunea în curs, fără a modifica datele.";
        }
        /// <summary>
        /// Writes the tab-level description for the selected top-level tab. It does not clear
        /// labelHelp first, so a tab without a branch keeps whatever text was there.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            if (this.tabControlPreferinte.SelectedTab == this.tabPageCabinetSocietate)
                this.labelHelp.Text = "Aici se pot configura detaliile referitoare la cabinetul individual sau societatea civilă profesională.";

            if (this.tabControlPreferinte.SelectedTab == this.tabPageAntetSubsol)
                this.labelHelp.Text = "Aici se pot configura detaliile referitoare la antetul și subsolul documentelor.";

            if (this.tabControlPreferinte.SelectedTab == this.tabPageUtilizatoriAplicatie)
                this.labelHelp.Text = "Aici se pot configura detaliile referitoare la utilizatorii care pot accesa aplicația.";

            if (this.tabControlPreferinte.SelectedTab == this.tabPagePersoaneTaskuri)
                this.labelHelp.Text = "Aici se pot configura detaliile referitoare la persoanele cărora li se pot aloca taskuri.";

            if (this.tabControlPreferinte.SelectedTab == this.tabPageInstanteJudecatori)
                this.labelHelp.Text = "Aici se pot configura detaliile referitoare la instanțe și completele de judecată asociate acestora.";
        }

        /// <summary>
        /// Copies the static Societate into the controls. Tip "CII" checks the individual-cabinet
        /// radio button, and any other value checks the company radio button.
        /// </summary>
        private void IncarcaDetaliiSocietate()
        {
            this.radioButtonCI.Checked = Societate.Tip.Equals("CII");
            this.radioButtonSP.Checked = !Societate.Tip.Equals("CII");

            // The suffix and its leading space are cut from the name. For example, "ALFA IPURL"
            // (10 chars) minus 6 gives "ALFA", and "BETA SPRL" (9) minus 5 gives "BETA". If no
            // branch matches, tbDenumire keeps its previous text.
            if (Societate.Denumire.EndsWith("IPURL"))
            {
                this.cbTipSP.SelectedIndex = 0;
                this.tbDenumire.Text = Societate.Denumire.Substring(0, Societate.Denumire.Length - 6);
            }
            if (Societate.Denumire.EndsWith("SPRL"))
            {
                this.cbTipSP.SelectedIndex = 1;
                this.tbDenumire.Text = Societate.Denumire.Substring(0, Societate.Denumire.Length - 5);
            }
            // Individual cabinets are stored as "CII " plus the name, so "CII ABC" becomes "ABC".
            if (Societate.Denumire.StartsWith("CII "))
                this.tbDenumire.Text = Societate.Denumire.Substring(4, Societate.Denumire.Length - 4);

            this.tbNrInreg.Text = Societate.NrInregistrare;
            // A leading "RO" goes into the fiscal-attribute combo and the rest into the text box,
            // so "RO123" becomes "RO" plus "123". Without that prefix, the combo is blanked and
            // the whole code goes into the text box.
            if (Societate.CIF.StartsWith("RO"))
            {
                this.cbCIF.Text = "RO";
                this.tbCIF.Text = Societate.CIF.Substring(2);
            }
            else
            {
                this.cbCIF.Text = string.Empty;
                this.tbCIF.Text = Societate.CIF;
            }

            this.tbaSediu.Adresa = Societate.Sediu;
            this.tbaAdresaDeCorespondenta.Adresa = Societate.AdresaDeCorespondenta;
            this.tbTelefon.Text = Societate.Telefon;
            this.tbFax.Text = Societate.Fax;
            this.tbEmail.Text = Societate.Email;
            this.tbWeb.Text = Societate.Web;
            this.tbCont.Text = Societate.Cont;
            this.tbBanca.Text = Societate.Banca;

            // The company sub-lists are refilled every time the company tab is loaded.
            this.IncarcaAsociatiPracticieni();
            this.IncarcaSediiProcesuale();
            this.IncarcaReprezentantiBPI();
            this.IncarcaReprezentantiSJAN();
        }

        /// <summary>
        /// Writes the form back into Societate and stores it. Tip is reset to "CII" and becomes
        /// "S.P." only when the name is non-blank and the company radio button is checked. With a
        /// blank name, Denumire is left unchanged and Tip stays "CII" whatever the radio buttons
        /// show.
        /// </summary>
        private void SalveazaDetaliiSocietate()
        {
            Societate.Tip = "CII";
            if (this.tbDenumire.Text.Trim().Length > 0)
                if (this.radioButtonCI.Checked)
                    Societate.Denumire = "CII " + this.tbDenumire.Text.ToUpper();
                else
                {
                    // Rebuilds the form that IncarcaDetaliiSocietate strips: "Alfa" with SPRL is
                    // saved as "Alfa SPRL", and the next load cuts 5 chars back to "Alfa".
                    if (this.cbTipSP.Text.Equals("IPURL"))
                        Societate.Denumire = this.tbDenumire.Text + " IPURL";
                    else
                        Societate.Denumire = this.tbDenumire.Text + " SPRL";
                    Societate.Tip = "S.P.";
                }

            Societate.NrInregistrare = this.tbNrInreg.Text;
            // The fiscal attribute and the code are written as two separate parts of CIF_C,
            // matching the split made on load.
            Societate.CIF_C.AtributFiscal = this.cbCIF.Text;
            Societate.CIF_C.Cod = this.tbCIF.Text;
            // Each address object is taken from its address box and has its own Update called,
            // before the final Societate.Update.
            Societate.Sediu = this.tbaSediu.Adresa;
            Societate.Sediu.Update();
            Societate.AdresaDeCorespondenta = this.tbaAdresaDeCorespondenta.Adresa;
            Societate.AdresaDeCorespondenta.Update();
            Societate.Telefon = this.tbTelefon.Text;
            Societate.Fax = this.tbFax.Text;
            Societate.Email = this.tbEmail.Text;
            Societate.Web = this.tbWeb.Text;
            Societate.Cont = this.tbCont.Text;
            Societate.Banca = this.tbBanca.Text;
            Societate.Update();

            // An individual cabinet must list its owner as a practitioner. The check compares
            // lowercase names among non-eliminated practitioners: "CII ABC DEF" is compared as
            // "abc def". If no match is found, a practitioner "Abc Def" is created with status
            // "Asociat coordonator" and Societate is initialised again.
            if (Societate.Tip == "CII")
            {
                TextInfo myTI = new CultureInfo("en-US", false).TextInfo;
                bool practicianEsteInLista = false;
                foreach (Practician p in Societate.Practicieni)
                    if (!p.Eliminat && p.Nume.ToLower() == Societate.Denumire.Replace("CII ", "").ToLower())
                        practicianEsteInLista = true;
                if (!practicianEsteInLista)
                {
                    Practician pt = new Practician(null, null);
                    pt.Nume = myTI.ToTitleCase(Societate.Denumire.Replace("CII ", "").ToLower());
                    pt.Statut = "Asociat coordonator";
                    pt.Update();
                    Societate.Initialize();
                }
            }
            
        }

        /// <summary>
        /// Adapts the company block to the chosen legal form. For a company, tbDenumire is narrowed
        /// to leave room for cbTipSP plus a 6-pixel gap, and the partners sub-tab is put back
        /// first. For an individual cabinet, the combo is hidden, the name box takes the full
        /// address width, and that sub-tab is removed. The Contains checks keep the page from being
        /// inserted twice or removed when absent.
        /// </summary>
        private void radioButtonSP_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButtonSP.Checked)
            {
                this.labelDenumire.Text = "Denumire";
                this.labelNrMatricol.Text = "Număr înreg.";
                this.tbDenumire.Width = this.tbaSediu.Width - cbTipSP.Width - 6;
                this.cbTipSP.Visible = true;
                if (!this.tabControlDetaliiSocietate.TabPages.Contains(this.tabPageAsociatiPracticieni))
                    this.tabControlDetaliiSocietate.TabPages.Insert(0, this.tabPageAsociatiPracticieni);
            }
            else
            {
                this.labelDenumire.Text = "Nume și prenume";
                this.labelNrMatricol.Text = "Număr matricol";
                this.cbTipSP.Visible = false;
                this.tbDenumire.Width = this.tbaSediu.Width;
                if (this.tabControlDetaliiSocietate.TabPages.Contains(this.tabPageAsociatiPracticieni))
                    this.tabControlDetaliiSocietate.TabPages.Remove(this.tabPageAsociatiPracticieni);
            }
        }

        /// <summary>
        /// Refills the practitioner list with every item of Societate.Practicieni and resets the
        /// editor to add mode. The add icon and Tag Adauga set here are what
        /// btnAcceptaAMPractician_Click later reads.
        /// </summary>
        private void IncarcaAsociatiPracticieni()
        {
            this.lbPracticieni.Items.Clear();
            this.practician = new Practician(null, null);
            foreach (Practician p in Societate.Practicieni)
                this.lbPracticieni.Items.Add(p);
            this.tbNumePractician.Clear();
            this.cbStatutPractician.SelectedIndex = 0;
            this.btnAdaugaPractician.Image = Properties.Resources.adauga;
            this.btnAdaugaPractician.Tag = TipOperatii.Adauga;
        }

        /// <summary>
        /// Opens an empty editor in add mode, with no status selected. The shared practician is
        /// left alone, because the accept step creates a new one.
        /// </summary>
        private void buttonAdaugaAsociatPractician_Click(object sender, System.EventArgs e)
        {
            this.tbNumePractician.Clear();
            this.cbStatutPractician.SelectedIndex = -1;
            this.btnAdaugaPractician.Tag = TipOperatii.Adauga;

            this.lblNumePractician.Visible = this.tbNumePractician.Visible = this.cbStatutPractician.Visible =
                this.btnAcceptaAMPractician.Visible = this.btnRenuntaAMPractician.Visible = true;
        }

        /// <summary>
        /// Does nothing without a selection. Otherwise it puts the selected practitioner into the
        /// shared field and the editor, and switches the Tag to Modifica so accept updates that
        /// object.
        /// </summary>
        private void btnModificaPractician_Click(object sender, System.EventArgs e)
        {
            if (this.lbPracticieni.SelectedIndex > -1)
            {
                this.practician = (Practician)this.lbPracticieni.SelectedItem;
                this.tbNumePractician.Text = this.practician.Nume;
                this.cbStatutPractician.Text = this.practician.Statut;
                this.btnAdaugaPractician.Image = Properties.Resources.accepta;
                this.btnAdaugaPractician.Tag = TipOperatii.Modifica;

                this.lblNumePractician.Visible = this.tbNumePractician.Visible = this.cbStatutPractician.Visible =
                    this.btnAcceptaAMPractician.Visible = this.btnRenuntaAMPractician.Visible = true;
            }
        }

        /// <summary>
        /// Acts only with a selection and an OK answer. It hides the editor, calls Delete on the
        /// selected practitioner, initialises Societate again and rebuilds the list.
        /// </summary>
        private void buttonEliminaAsociatPractician_Click(object sender, System.EventArgs e)
        {
            if (this.lbPracticieni.SelectedIndex > -1)
                if (DialogResult.OK == MessageBox.Show("Persoana selectată va fi eliminată din lista practicienilor disponibili. Confirmați acțiunea?", "Info", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                {
                    this.lblNumePractician.Visible = this.tbNumePractician.Visible = this.cbStatutPractician.Visible =
                    this.btnAcceptaAMPractician.Visible = this.btnRenuntaAMPractician.Visible = false;

                    ((Practician)this.lbPracticieni.SelectedItem).Delete();
                    Societate.Initialize();
                    this.IncarcaAsociatiPracticieni();
                }
        }
        
        /// <summary>
        /// Saves according to the Tag left by the add or modify button. Modify writes into the
        /// object loaded by btnModificaPractician_Click, even if the trimmed name is empty. Add
        /// stores a new practitioner only when the trimmed name is non-empty, and otherwise just
        /// closes the editor.
        /// </summary>
        private void btnAcceptaAMPractician_Click(object sender, EventArgs e)
        {
            this.tbNumePractician.Text = this.tbNumePractician.Text.Trim();
            switch ((TipOperatii)this.btnAdaugaPractician.Tag)
            {
                case TipOperatii.Modifica:
                    this.practician.Nume = this.tbNumePractician.Text;
                    this.practician.Statut = this.cbStatutPractician.Text;
                    this.practician.Update();
                    break;

                case TipOperatii.Adauga:
                    if (this.tbNumePractician.TextLength > 0)
                    {
                        this.practician = new Practician(null, null);
                        this.practician.Nume = this.tbNumePractician.Text;
                        this.practician.Statut = this.cbStatutPractician.Text;
                        this.practician.Update();
                    }
                    break;
            }
            this.lblNumePractician.Visible = this.tbNumePractician.Visible = this.cbStatutPractician.Visible =
                this.btnAcceptaAMPractician.Visible = this.btnRenuntaAMPractician.Visible = false;

            // Societate is initialised again before the list is refilled from
            // Societate.Practicieni. The reload also puts the Tag back to Adauga and gives a fresh
            // practician.
            Societate.Initialize();
            this.IncarcaAsociatiPracticieni();
            
        }
    }
}
