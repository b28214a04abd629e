using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BravaZo
{
    /// <summary>
    /// The list of court dates and other terms on the main window's "Termene" tab.
    /// </summary>
    public class Agenda : ListView
    {
        public MainWindow pp;

        public event EventHandler SelectedChanged;

        public Gvent Selected
        {
            get { return SelectedItems.Count > 0 ? SelectedItems[0].Tag as Gvent : null; }
        }

        public void Reset(bool afiseazaTrecute, bool intre, DateTime din, DateTime pana, bool doarFond, List<string> id_dosare_practician, bool filtru)
        {
            throw new NotImplementedException();
        }

        public void EliminaTermen()
        {
            throw new NotImplementedException();
        }
    }
}
