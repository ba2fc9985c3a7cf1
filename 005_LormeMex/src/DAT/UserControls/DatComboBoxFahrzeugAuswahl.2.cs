/*
 * Provides a vehicle-selection combo box bound to DatNameList items, showing Name and using Key as
 * the value. SetDataSource clears the box, adds a placeholder with key 0 when there is more than
 * one entry, and then selects by key 0. The SelectedItem override treats the placeholder, and any
 * item with key 0, as no selection. Keys other than Return and Escape open the drop-down list, and
 * Return moves focus on to the next control.
 */
namespace LormeMex.DAT.UserControls
{
    #region using

    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using LormeMex.DAT.Common;
    #endregion

    public class DatComboBoxFahrzeugAuswahl : DatComboBox
    {
        /// <summary>
        /// Declared with new, so this filtered value is returned only through a
        /// DatComboBoxFahrzeugAuswahl reference; through a ComboBox reference the base property
        /// still returns the placeholder.
        /// </summary>
        public new DatNameList SelectedItem
        {
            get
            {
                if (base.SelectedItem != null)
                {
                    DatNameList item = (DatNameList)base.SelectedItem;
                    // Key 0 means no selection, so a real source item whose key is 0 also reads as
                    // null.
                    if (item != null && item.Key != 0)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        public DatComboBoxFahrzeugAuswahl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;

            this.KeyUp += new KeyEventHandler(DatComboBoxFahrzeugAuswahl_KeyUp);
        }

        private void DatComboBoxFahrzeugAuswahl_KeyUp(object sender, KeyEventArgs e)
        {
            // Any other key, such as an arrow key or a letter, opens the list.
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Escape)
            {
                ((ComboBox)sender).DroppedDown = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                Control p = ((ComboBox)sender).Parent;
                // Moves forward among tab-stop controls without nesting or wrapping, so on the
                // last control focus stays where it is.
                p.SelectNextControl(this, true, true, false, false);
            }
        }

        public void SetDataSource(List<DatNameList> source)
        {
            DisplayMember = "Name";
            ValueMember = "Key";
            Clear();
            if (source != null && source.Count > 0)
            {
                List<DatNameList> temp = new List<DatNameList>();
                // A single entry gets no placeholder; the key-0 selection below then matches
                // nothing unless that entry's key is 0, and the selection stays where the data
                // binding left it.
                if (source.Count > 1)
                {
                    temp.Add(new DatNameList(ComboboxStartIndex, ComboboxStartText));
                }
                foreach (DatNameList item in source)
                {
                    temp.Add(item);
                }
                DataSource = temp;
                // ComboboxStartIndex is passed as a key, not as an index, and matches the
                // placeholder's key 0.
                SetSelectedItem(ComboboxStartIndex);
            }
        }

        public void Clear()
        {
            // An empty list replaces the old source before the bindings and text are reset, so the
            // old items no longer show.
            DataSource = new List<DatNameList>();
            DataBindings.Clear();
            ResetText();
            Text = String.Empty; // Bindings werden hier nicht gelöscht
            Tag = null;
        }

        public void SetSelectedItem(object key)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                DatNameList item = (DatNameList)Items[i];
                // Equals compares boxed values, so the key passed in must have the same type as
                // Key to match; the first matching item wins.
                if (item != null && item.Key.Equals(key))
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }
    }
}
