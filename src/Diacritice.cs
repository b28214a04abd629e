/*
 * Shows a table of how to type Romanian diacritics, with the setup steps in the label above it and
 * notes in the label below. The constructor turns each row of the static litere table into a list
 * view row, after InitializeComponent has built the five columns. Închide is the CancelButton, so
 * Esc also closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BravaZo
{
    /// <summary>
    /// "Help > Diacritice": how to type the Romanian letters ă â î ș ț (and their capitals) that the
    /// documents need, with the Romanian keyboard layouts of Windows, the Unicode codes of Word
    /// (code + Alt+X) and the Alt codes of the numeric keypad where they exist.
    /// </summary>
    public class Diacritice : Form
    {
        // Letter, Română (standard), Română (programatori), Word: cod + Alt+X, Alt + tastatura numerică
        private static readonly string[][] litere = new string[][]
        {
            new string[] { "ă", "tasta [", "AltGr + a", "0103", "-" },
            new string[] { "Ă", "Shift + tasta [", "AltGr + Shift + a", "0102", "-" },
            new string[] { "â", "tasta \\", "AltGr + q", "00E2", "Alt + 0226" },
            new string[] { "Â", "Shift + tasta \\", "AltGr + Shift + q", "00C2", "Alt + 0194" },
            new string[] { "î", "tasta ]", "AltGr + i", "00EE", "Alt + 0238" },
            new string[] { "Î", "Shift + tasta ]", "AltGr + Shift + i", "00CE", "Alt + 0206" },
            new string[] { "ș", "tasta ;", "AltGr + s", "0219", "-" },
            new string[] { "Ș", "Shift + tasta ;", "AltGr + Shift + s", "0218", "-" },
            new string[] { "ț", "tasta '", "AltGr + t", "021B", "-" },
            new string[] { "Ț", "Shift + tasta '", "AltGr + Shift + t", "021A", "-" }
        };

        private Label labelInformatii;
        private ListView lvLitere;
        private Label labelObservatii;
        private Button btnInchide;
        private IContainer components = null;

        public Diacritice()
        {
            InitializeComponent();

            // ListViewItem(string[]) puts the first string in the Literă column and the rest in
            // the following columns in order. Each row of litere therefore needs five strings in
            // the column order, and "-" marks a letter with no Alt code.
            foreach (string[] litera in litere)
                lvLitere.Items.Add(new ListViewItem(litera));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelInformatii = new Label();
            lvLitere = new ListView();
            labelObservatii = new Label();
            btnInchide = new Button();
            SuspendLayout();

            labelInformatii.Location = new Point(12, 9);
            labelInformatii.Name = "labelInformatii";
            labelInformatii.Size = new Size(610, 56);
            labelInformatii.TabIndex = 0;
            labelInformatii.Text = "Documentele generate se scriu cu diacriticele limbii române: ă, â, î, ș, ț. " +
                "Pentru a le tasta, adăugați în Windows limba română cu tastatura „Română (standard)” sau „Română (programatori)” " +
                "(Setări > Oră și limbă > Limbă > Română > Opțiuni > Adăugare tastatură). " +
                "Trecerea de la o tastatură la alta se face cu Alt + Shift sau cu tasta Windows + Spațiu.";

            lvLitere.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvLitere.Columns.Add("Literă", 50);
            lvLitere.Columns.Add("Română (standard)", 150);
            lvLitere.Columns.Add("Română (programatori)", 165);
            lvLitere.Columns.Add("Word: cod + Alt+X", 135);
            lvLitere.Columns.Add("Alt + cod", 90);
            lvLitere.Font = new Font("Microsoft Sans Serif", 9.75F);
            lvLitere.FullRowSelect = true;
            lvLitere.GridLines = true;
            lvLitere.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvLitere.Location = new Point(12, 68);
            lvLitere.MultiSelect = false;
            lvLitere.Name = "lvLitere";
            lvLitere.Size = new Size(610, 225);
            lvLitere.TabIndex = 1;
            lvLitere.UseCompatibleStateImageBehavior = false;
            lvLitere.View = View.Details;

            labelObservatii.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelObservatii.Location = new Point(12, 299);
            labelObservatii.Name = "labelObservatii";
            labelObservatii.Size = new Size(610, 56);
            labelObservatii.TabIndex = 2;
            labelObservatii.Text = "Folosiți ș și ț cu virgulă dedesubt (nu ş și ţ cu sedilă). " +
                "În Word, scrieți codul și apăsați imediat Alt+X; codurile Alt se tastează ținând apăsată tasta Alt " +
                "și scriind cifrele pe tastatura numerică. La căutările din program diacriticele nu contează: " +
                "„Brasov” găsește și „Brașov”.";

            btnInchide.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInchide.DialogResult = DialogResult.Cancel;
            btnInchide.Image = BravaZo.Properties.Resources.accepta;
            btnInchide.ImageAlign = ContentAlignment.MiddleLeft;
            btnInchide.Location = new Point(537, 358);
            btnInchide.Name = "btnInchide";
            btnInchide.Size = new Size(85, 30);
            btnInchide.TabIndex = 0;
            btnInchide.Text = "Închide";
            btnInchide.TextAlign = ContentAlignment.MiddleRight;
            btnInchide.UseVisualStyleBackColor = true;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnInchide;
            ClientSize = new Size(634, 400);
            Controls.Add(labelInformatii);
            Controls.Add(lvLitere);
            Controls.Add(labelObservatii);
            Controls.Add(btnInchide);
            MinimumSize = new Size(650, 438);
            Name = "Diacritice";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Diacritice";
            ResumeLayout(false);
        }
    }
}
