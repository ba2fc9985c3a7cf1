/*
 * Provides a market-index combo box bound to DatMarktindexItemList items, showing Description and
 * using Key as the value. It follows the same flow as the vehicle-selection box: clear, add a
 * placeholder when there is more than one entry, then select by key. Here the placeholder has the
 * string key "0" and is recognised by its description text, not by its key. Keys other than Return
 * and Escape open the list, and Return moves focus to the next control.
 */
namespace LormeMex.DAT.UserControls
{
    #region using

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using LormeMex.DAT.Common;
    #endregion

    public class DatComboBoxMarktindexAuswahl : DatComboBox
    {
        /// <summary>
        /// Declared with new, so the placeholder filtering applies only when the property is read
        /// through this type.
        /// </summary>
        public new DatMarktindexItemList SelectedItem
        {
            get
            {
                if (base.SelectedItem != null)
                {
                    DatMarktindexItemList item = (DatMarktindexItemList)base.SelectedItem;
                    // The placeholder is detected by its text, so a real entry whose description
                    // equals ComboboxStartText would also read as no selection.
                    if (item != null && item.Description != ComboboxStartText)
                    {
                        return item;
                    }
                }
                return null;
            }
        }
        
        public DatComboBoxMarktindexAuswahl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;

            this.KeyUp += new KeyEventHandler(DatComboBoxMarktindexAuswahl_KeyUp);
        }

        private void DatComboBoxMarktindexAuswahl_KeyUp(object sender, KeyEventArgs e)
        {
            // Same key handling as the vehicle-selection box: most keys open the list and Escape
            // does nothing here.
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Escape)
            {
                ((ComboBox)sender).DroppedDown = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                Control p = ((ComboBox)sender).Parent;
                // Focus moves forward through tab stops without wrapping past the last control.
                p.SelectNextControl(this, true, true, false, false);
            }
        }

        public void SetDataSource(List<DatMarktindexItemList> source)
        {
            DisplayMember = "Description";
            ValueMember = "Key";
            Clear();
            if (source != null && source.Count > 0)
            {
                List<DatMarktindexItemList> temp = new List<DatMarktindexItemList>();
                if (source.Count > 1)
                {
                    // The placeholder key is the string "0", matching the string keys of this item
                    // type.
                    temp.Add(new DatMarktindexItemList() { Key = 0.ToString(), Description = ComboboxStartText });
                }
                foreach (DatMarktindexItemList item in source)
                {
                    temp.Add(item);
                }
                DataSource = temp;
                SetSelectedItem(ComboboxStartIndex);
            }
        }

        public void Clear()
        {
            // Clearing replaces the source with an empty list first, so the old entries disappear
            // before the bindings and text are reset.
            DataSource = new List<DatMarktindexItemList>();
            DataBindings.Clear();
            ResetText();
            Text = String.Empty; // Bindings werden hier nicht gelöscht
            Tag = null;
        }

        public void SetSelectedItem(object key)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                DatMarktindexItemList item = Items[i] as DatMarktindexItemList;
                // Equals on the stored key is type-sensitive, so a key of a different type never
                // matches, even when it prints the same text.
                if (item.Key.Equals(key))
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }
    }
}
