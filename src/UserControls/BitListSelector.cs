/*
 * Shows entries as checkboxes and keeps the choice as a 16-bit mask in Value, where the entry with
 * Id n is bit n-1. Setting SelectionList rebuilds the rows and setting either property ticks them
 * from the mask. A user's click flows back into the mask through the ItemCheck handler.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selreren.Alredor.Models;

namespace Selreren.Alredor.UserControls
{
    /// <summary>
    /// Picks a set of entries as a bit mask: the entry with Id n is bit n-1 of Value. Several
    /// selectors may share one SelectionList, so each keeps its own state in Value.
    /// </summary>
    public class BitListSelector : UserControl
    {
        private readonly CheckedListBox checkedListBox = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private List<BitSelectionItem> selectionList = new List<BitSelectionItem>();
        private ushort value;
        /// <summary>
        /// True while ShowValue ticks rows, so the ItemCheck events those ticks raise do not
        /// rewrite the mask.
        /// </summary>
        private bool showingValue;

        public BitListSelector()
        {
            Controls.Add(checkedListBox);
            checkedListBox.ItemCheck += CheckedListBox_ItemCheck;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<BitSelectionItem> SelectionList
        {
            get => selectionList;
            set
            {
                selectionList = value;
                checkedListBox.Items.Clear();
                foreach (var item in selectionList)
                    checkedListBox.Items.Add(string.IsNullOrEmpty(item.Description) ? item.Caption : $"{item.Caption}  {item.Description}");
                // Ticks the new rows from the kept mask, so Value may be set before or after the
                // list.
                ShowValue();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ushort Value
        {
            get => value;
            set
            {
                this.value = value;
                ShowValue();
            }
        }

        /// <summary>
        /// Id 3 gives 1 &lt;&lt; 2 = 4, so a mask of 5 ticks the entries with Ids 1 and 3.
        /// </summary>
        private static ushort Bit(BitSelectionItem item) => (ushort)(1 << (item.Id - 1));

        private void ShowValue()
        {
            showingValue = true;
            for (int i = 0; i < selectionList.Count; i++)
                checkedListBox.SetItemChecked(i, (value & Bit(selectionList[i])) != 0);
            showingValue = false;
        }

        private void CheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (showingValue)
                return;

            ushort bit = Bit(selectionList[e.Index]);
            // ItemCheck fires before the row changes, so NewValue is used. With value 5,
            // unchecking Id 3 clears bit 4 and leaves 1.
            value = (ushort)(e.NewValue == CheckState.Checked ? value | bit : value & ~bit);
        }
    }
}
