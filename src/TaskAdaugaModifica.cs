/*
 * A dialog that adds or edits a task record. The constructor fills both people lists, preselects
 * the debtor of the current dossier and the logged-in user as the person assigning the task, and
 * in edit mode loads the stored task and locks the mode to collective. On Accept the input is
 * checked, then the form saves either a single task (collective mode) or one task per ticked
 * person (individual mode). The "toți" checkbox and the people checklist keep each other in step
 * through their event handlers. Hovering over or focusing a control swaps the text in the side
 * help label.
 */
using System;
using System.Windows.Forms;
using BravaZo.CustomControls;
using BravaZo.Entitati;

namespace BravaZo
{
    public partial class TaskAdaugaModifica : Form
    {
        /// <summary>
        /// Null means a new task. Accept uses it to choose between creating a task and loading the
        /// existing one.
        /// </summary>
        private string idTask;
        private bool modifica;

        public TaskAdaugaModifica(bool modifica, string idTask = null)
        {
            InitializeComponent();
            // This must run first: the allocator lookup below and IncarcaDetaliiTask both search
            // the list items it adds.
            IncarcaUtilizatori();

            this.idTask = idTask;
            this.modifica = modifica;
            // Drops the time part, so a new task defaults to midnight today. Edit mode later
            // replaces it with the stored value.
            dtpData.Value = dtpData.Value.Date;

            if (Globals.DosarPracticianCurent != null)
                ceDebitor.SelectedItem = new Record(Globals.DosarPracticianCurent.Debitor.Denumire, Globals.DosarPracticianCurent.Id.ToString(), "", "", "");
            // The match ignores case. If no item matches, the combo stays empty and Accept refuses
            // to save.
            for (int i = 0; i < cbAlocatDe.Items.Count; i++)
                if (cbAlocatDe.Items[i].ToString().ToLower() == Globals.currentUser.ToLower())
                    cbAlocatDe.SelectedIndex = i;

            // Edit mode is forced to collective so saving goes through the branch that calls
            // Update once on this task.
            if (modifica)
            {
                IncarcaDetaliiTask(idTask);                
                Text = "Modifică task";
                rbIndividual.Enabled = false;
                rbColectiv.Checked = true;
            }
            else
            {
                // The status controls are only hidden. rbActiv is checked in the designer, so new
                // tasks are saved as Activ.
                labelStatut.Visible = rbActiv.Visible = rbFinalizat.Visible = false;
            }
        }

        private void IncarcaDetaliiTask(string idTask)
        {
            Task task = new Task(idTask, null);

            tbDescriere.Text = task.Descriere;
            switch (task.Stadiu)
            {
                case BravaZo.Entitati.Task.EnumStadiuTask.Activ: rbActiv.Checked = true; break;
                case BravaZo.Entitati.Task.EnumStadiuTask.Finalizat: rbFinalizat.Checked = true; break;
            }
            dtpData.Value = task.DataEfectuare;
            switch (task.TipData)
            {
                case BravaZo.Entitati.Task.EnumTipData.DeLa: rbDeLa.Checked = true; break;
                case BravaZo.Entitati.Task.EnumTipData.In: rbIn.Checked = true; break;
                case BravaZo.Entitati.Task.EnumTipData.PanaLa: rbPanaLa.Checked = true; break;
            }
            cbAlocatDe.Text = task.AlocatDe;
            ceDebitor.SelectedItem = new Record(task.Debitor, task.DosarPracticianId.ToString(), "", "", "");

            // An exact, case-sensitive match on the item text; stored names missing from the list
            // are skipped.
            foreach (string item in task.AlocatPentru)
                for (int i = 0; i < clbAlocatPentru.Items.Count; i++)
                    if (clbAlocatPentru.Items[i].ToString() == item)
                        clbAlocatPentru.SetItemChecked(i, true);
            // An empty person list is shown as "toți", whose handler ticks every item. Accept in
            // collective mode saves "toți" back as an empty list, so loading and saving
            // round-trip.
            if (clbAlocatPentru.CheckedItems.Count == 0)
                cbToti.Checked = true;

            if (task.AlocatDe == "BravaZo")
            {
                // "BravaZo" is left out by IncarcaUtilizatori, and a DropDownList combo can only
                // show listed items, so it is added before its Text is set.
                cbAlocatDe.Items.Add("BravaZo");
                cbAlocatDe.Text = task.AlocatDe;
                cbAlocatDe.Enabled = false;

                tbDescriere.Enabled = false;
                ceDebitor.Enabled = false;
            }
        }

        private void IncarcaUtilizatori()
        {
            foreach (string user in Societate.Utilizatori)
                if (user != "BravaZo")
                {
                    cbAlocatDe.Items.Add(user);
                    clbAlocatPentru.Items.Add(user);
                }
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // Checked first, so a missing allocator is reported before any debtor problem.
            if (cbAlocatDe.Text.Length == 0)
            {
                MessageBox.Show("Nu a fost selectată persoana care a alocat taskul.", "Atenție", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
                if (ceDebitor.SelectedItem == null && ceDebitor.Text.Length > 0)
                {
                    MessageBox.Show("Societatea selectată nu există în baza de date. Dacă se dorește alocarea unui task general, neasociat unui anumit dosar, atunci câmpul corespunzător societății se lasă necompletat.", "Atenție", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

            Task task;
            if (idTask == null)
            {
                task = new Task(null, null);
                task.DataAdaugare = DateTime.Now;
            }
            else
                task = new Task(idTask, null);

            // The Record ID carries the dossier id as text. For example, "" becomes a null
            // DosarPracticianId and "42" becomes 42.
            string debitorId = ceDebitor.SelectedItem == null ? "" : ((Record)ceDebitor.SelectedItem).ID;
            if (debitorId == "")
                task.DosarPracticianId = null;
            else
                task.DosarPracticianId = Convert.ToInt32(debitorId);

            // Each radio trio sits in its own panel, so exactly one of these assignments applies.
            if (rbDeLa.Checked) task.TipData = BravaZo.Entitati.Task.EnumTipData.DeLa;
            if (rbIn.Checked) task.TipData = BravaZo.Entitati.Task.EnumTipData.In;
            if (rbPanaLa.Checked) task.TipData = BravaZo.Entitati.Task.EnumTipData.PanaLa;

            // rbActiv and rbFinalizat sit directly in gbTask, apart from the panel radios, so they
            // form their own group.
            if (rbActiv.Checked) task.Stadiu = BravaZo.Entitati.Task.EnumStadiuTask.Activ;
            if (rbFinalizat.Checked) task.Stadiu = BravaZo.Entitati.Task.EnumStadiuTask.Finalizat;

            task.Descriere = tbDescriere.Text.Trim();
            task.AlocatDe = cbAlocatDe.Text;
            task.DataEfectuare = dtpData.Value;

            // A loaded task already holds its people, so the list is emptied before it is rebuilt
            // from the checklist.
            task.AlocatPentru.Clear();
            // With "toți" ticked, the list stays empty, which stands for everyone. One Update then
            // saves the single task.
            if (rbColectiv.Checked)
            {
                if (!cbToti.Checked)
                    for (int i = 0; i < clbAlocatPentru.Items.Count; i++)
                        if (clbAlocatPentru.GetItemChecked(i))
                            task.AlocatPentru.Add(clbAlocatPentru.Items[i].ToString());
                task.Update();
            }
            else
                for (int i = 0; i < clbAlocatPentru.Items.Count; i++)
                    if (clbAlocatPentru.GetItemChecked(i))
                    {
                        // The first person keeps the task being edited; each other one gets a
                        // task of their own, with the same details.
                        Task task1 = task.AlocatPentru.Count == 0 ? task : new Task(null, null) { Descriere = task.Descriere, Stadiu = task.Stadiu, AlocatDe = task.AlocatDe, DataAdaugare = task.DataAdaugare, DataEfectuare = task.DataEfectuare, TipData = task.TipData, DosarPracticianId = task.DosarPracticianId };
                        // Once this list has one name, later ticked people take the copy path. For
                        // example, ticking A and C gives the original task [A] and a new task [C].
                        // If nobody is ticked, nothing is saved.
                        task1.AlocatPentru.Add(clbAlocatPentru.Items[i].ToString());
                        task1.Update();
                    }

            Close();
        }

        /// <summary>
        /// Each SetItemChecked call raises ItemCheck, which may set cbToti again; setting it to its
        /// current value raises nothing.
        /// </summary>
        private void cbToti_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clbAlocatPentru.Items.Count; i++)
                clbAlocatPentru.SetItemChecked(i, cbToti.Checked);
        }

        /// <summary>
        /// The text is cleared first, so a control with no matching case leaves the label empty.
        /// The handler is wired to both focus and mouse-hover events.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control ctrl = (sender as Control);

            if (ctrl.Equals(tbDescriere))
                labelHelp.Text = "O scurtă descriere a taskului ce urmează a fi adăugat sau modificat.";

            if (ctrl.Equals(dtpData))
                labelHelp.Text = "Data programată pentru efectuarea taskului.";

            if (ctrl.Equals(rbDeLa) || ctrl.Equals(rbIn) || ctrl.Equals(rbPanaLa))
                labelHelp.Text = "Felul datei introduse la pasul anterior.";

            if (ctrl.Equals(rbIndividual) || ctrl.Equals(rbColectiv))
                if (modifica)
                    labelHelp.Text = "În contextul de modificare a unui task este disponibilă doar opțiunea de task colectiv, deoarece în urma modificării va rezulta un task unic, eventual alocat mai multor persoane, pe când pentru opțiunea \"individual\" se va crea un task distinct pentru fiecare dintre persoanele căreia îi este alocat.";
                else
                    labelHelp.Text = "Modul în care va fi înregistrat taskul în atunci când este atribuit mai multor persoane." + Environment.NewLine + 
                        "Pentru opțiunea \"individual\" se va înregistra câte un task separat pentru fiecare persoană din lista persoanelor alocate și fiecare dintre ele va putea să marcheze separat taskul ca fiind finalizat." + Environment.NewLine + 
                        "Pentru opțiunea \"colectiv\" se va înregistra un singur task atribuit tuturor persoanelor selectate și oricare dintre ele va putea marca taskul ca finalizat.";

            if (ctrl.Equals(cbAlocatDe))
                labelHelp.Text = "Persoana care a creat taskul.";

            if (ctrl.Equals(clbAlocatPentru))
                labelHelp.Text = "Persoana sau persoanele pentru care a fost alocat taskul.";

            if (ctrl.Equals(rbActiv) || ctrl.Equals(rbFinalizat))
                labelHelp.Text = "Statutul taskului.";
        }

        /// <summary>
        /// Restores the general hint about leaving the debtor empty.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = "Pentru a adăuga un task neasociat unui debitor, se va lăsa necompletată denumirea debitorului.";
        }

        /// <summary>
        /// ItemCheck fires before the item changes, so GetItemChecked still reports the old state
        /// of e.Index. The loop below skips that item and relies on e.NewValue instead.
        /// </summary>
        private void clbAlocatPentru_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (cbToti.Checked && e.NewValue == CheckState.Unchecked)
            {
                // The handler is detached so that unticking "toți" doesn't also untick every item
                // in cbToti_CheckedChanged.
                cbToti.CheckedChanged -= new EventHandler(cbToti_CheckedChanged);
                cbToti.Checked = false;
                cbToti.CheckedChanged += new EventHandler(cbToti_CheckedChanged);
            }

            if (e.NewValue == CheckState.Checked)
            {
                // This stays true only when every other item is already ticked. For example, with
                // A and B ticked, ticking C ticks "toți".
                bool nuTotiBifati = true;
                for (int i = 0; i < clbAlocatPentru.Items.Count; i++)
                    if (e.Index != i)
                        if (clbAlocatPentru.GetItemChecked(i) == false)
                            nuTotiBifati = false;
                if (nuTotiBifati && e.NewValue == CheckState.Checked)
                    cbToti.Checked = true;
            }
        }
    }
}
