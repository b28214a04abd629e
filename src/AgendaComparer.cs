/*
 * Sorts ListView items by the time held in each item's Tag, which is either a DateTime or a
 * Gvent's Start. When two times are equal, a DateTime item comes before a Gvent. Two Gvents with
 * equal times fall back to their own CompareTo, with the result inverted.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace BravaZo
{
    public class AgendaComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            // A null item, or one that is not a ListViewItem, becomes null here and fails on the
            // first Tag access below.
            var ox = x as ListViewItem;
            var oy = y as ListViewItem;

            DateTime xTime = default(DateTime);
            if (ox.Tag is DateTime)
                xTime = (DateTime)ox.Tag;
            else if (ox.Tag is Gvent)
                xTime = (ox.Tag as Gvent).Start;
            else throw new Exception("Unexpected item type");

            DateTime yTime = default(DateTime);
            if (oy.Tag is DateTime)
                yTime = (DateTime)oy.Tag;
            else if (oy.Tag is Gvent)
                yTime = (oy.Tag as Gvent).Start;
            else throw new Exception("Unexpected item type");

            if (xTime > yTime)
                return 1;
            else if (xTime < yTime)
                return -1;
            else
            {
                if (ox.Tag is DateTime && oy.Tag is Gvent)
                    return -1;
                else if (ox.Tag is Gvent && oy.Tag is DateTime)
                    return 1;
                else if (ox.Tag is Gvent && oy.Tag is Gvent)
                    return -(ox.Tag as Gvent).CompareTo(oy.Tag as Gvent);
                else
                    return 0;
            }
        }
    }
}
