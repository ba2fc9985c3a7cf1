/*
 * A drop-down-list combo box for DatNameList entries with keyboard help. SetDataSource binds Name
 * as the display text and Key as the value. With several entries it puts a start entry with key 0
 * first. The SelectedItem property treats key 0 as no selection and returns null for it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LormeMex.DAT.Common;

namespace LormeMex.DAT.UserControls
{
    public class DatComboBoxFahrzeugAuswahl : DatComboBox
    {
        public DatComboBoxFahrzeugAuswahl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            KeyUp += DatComboBoxFahrzeugAuswahl_KeyUp;
        }

        void DatComboBoxFahrzeugAuswahl_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key other than Return or Escape opens the list. Escape has no effect here.
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Escape)
            {
                ((ComboBox) sender).DroppedDown = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return moves focus forward to the next tab stop among the parent's direct
                // children, without wrapping past the last one.
                var parent = ((ComboBox) sender).Parent;
                if (parent != null)
                    parent.SelectNextControl(this,
                                             true, 
                                             tabStopOnly: true, 
                                             nested:      false, 
                                             wrap:        false);
            }
        }

        public void SetDataSource(List<DatNameList> source)
        {
            DisplayMember = "Name";
            ValueMember = "Key";

            // Clears first, so an empty or null source leaves the box empty with no selection.
            Clear();

            if (source != null && source.Count > 0)
            {
                var datasource = new List<DatNameList>();
                // The start entry is added only when there is a real choice to make. A single
                // entry is shown on its own.
                if (source.Count > 1)
                {
                    datasource.Add(new DatNameList(0, ComboboxStartText));
                }
                foreach (var item in source)
                {
                    datasource.Add(item);
                }
                DataSource = datasource;
                SetSelectedItem(0);
            }
        }
 
        public void Clear()
        {
            // An empty list is assigned instead of null, so Items stays empty while DisplayMember
            // and ValueMember remain set.
            DataSource = new List<DatNameList>();
            DataBindings.Clear();
            ResetText();
            Text = string.Empty;
            Tag = null;
        }

        public void SetSelectedItem(object key)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                var item = (DatNameList) Items[i];
                // Matches on the key, not on the index. Selection stops at the first entry with an
                // equal key.
                if (item != null && item.Key.Equals(key))
                {
                    SelectedIndex = i;
                    break;
                }
            }

        }

        public new DatNameList SelectedItem
        {
            get{ 
                if (base.SelectedItem != null)
                {
                    var selectedItem = (DatNameList)base.SelectedItem;
                    // Hides the base property, so the start entry with key 0 reads as null just
                    // like no selection.
                    if (selectedItem != null && selectedItem.Key != 0)
                    {
                        return selectedItem;
                    }
                }
            return null;
            }
        }

    }
}
