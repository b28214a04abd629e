/*
 * Shows a given text under a given title in a resizable dialog with a read-only, scrollable text
 * box and a single close button that both Enter and Escape trigger, returning DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BravaZo
{
    /// <summary>
    /// Shows a long text (the details of a term) in a scrollable, read-only box that can be
    /// selected and copied.
    /// </summary>
    public class ScrollableMessageBox : Form
    {
        private TextBox textBoxText;
        private Button buttonInchide;
        private IContainer components = null;

        public ScrollableMessageBox(string text, string titlu)
        {
            InitializeComponent();
            Text = titlu;
            // A label keeps "\n" line ends; a TextBox needs "\r\n".
            textBoxText.Text = text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            // Puts the caret at the start with an empty selection, so no text shows as selected
            // when the box opens.
            textBoxText.Select(0, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBoxText = new TextBox();
            this.buttonInchide = new Button();
            this.SuspendLayout();
            // 
            // textBoxText
            // 
            this.textBoxText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxText.BackColor = SystemColors.Window;
            this.textBoxText.Location = new Point(12, 12);
            this.textBoxText.Multiline = true;
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.ReadOnly = true;
            this.textBoxText.ScrollBars = ScrollBars.Vertical;
            this.textBoxText.Size = new Size(460, 290);
            this.textBoxText.TabIndex = 1;
            // 
            // buttonInchide
            // 
            this.buttonInchide.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonInchide.DialogResult = DialogResult.OK;
            this.buttonInchide.Image = BravaZo.Properties.Resources.accepta;
            this.buttonInchide.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonInchide.Location = new Point(387, 308);
            this.buttonInchide.Name = "buttonInchide";
            this.buttonInchide.Size = new Size(85, 30);
            this.buttonInchide.TabIndex = 0;
            this.buttonInchide.Text = "Închide";
            this.buttonInchide.TextAlign = ContentAlignment.MiddleRight;
            this.buttonInchide.UseVisualStyleBackColor = true;
            // 
            // ScrollableMessageBox
            // 
            this.AcceptButton = this.buttonInchide;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonInchide;
            this.ClientSize = new Size(484, 350);
            this.Controls.Add(this.textBoxText);
            this.Controls.Add(this.buttonInchide);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(300, 200);
            this.Name = "ScrollableMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
