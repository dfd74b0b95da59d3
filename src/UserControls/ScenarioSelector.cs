/*
 * Shows the given scenarios in a drop-down list under a blank first row and keeps the picked
 * scenario's Id in Value, with 0 for the blank row. Setting either property reselects the row.
 * Only a choice the user commits writes back to Value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selreren.Alredor.Models;

namespace Selreren.Alredor.UserControls
{
    /// <summary>
    /// Picks one scenario, or none. Value is the scenario's Id, 0 for none.
    /// </summary>
    public class ScenarioSelector : UserControl
    {
        private readonly ComboBox comboBox = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private List<Scenario> scenarios = new List<Scenario>();
        private int value;

        public ScenarioSelector()
        {
            Controls.Add(comboBox);
            Height = comboBox.Height;
            // Row 0 is the blank row, so row 2 maps to scenarios[1] and its Id.
            comboBox.SelectionChangeCommitted += (sender, e) => value = comboBox.SelectedIndex > 0 ? scenarios[comboBox.SelectedIndex - 1].Id : 0;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Scenario> Scenarios
        {
            get => scenarios;
            set
            {
                scenarios = value;
                comboBox.Items.Clear();
                // The blank row goes first so that row n always stands for scenarios[n-1].
                comboBox.Items.Add(string.Empty);
                comboBox.Items.AddRange(scenarios.Select(s => (object)$"{s.Id} - {s.Name}").ToArray());
                ShowValue();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Value
        {
            get => value;
            set
            {
                this.value = value;
                ShowValue();
            }
        }

        private void ShowValue()
        {
            // An Id not in the list gives FindIndex -1 and so the blank row, while Value keeps
            // that Id until the user picks. Value 0 also lands on the blank row unless a scenario
            // has Id 0.
            comboBox.SelectedIndex = scenarios.FindIndex(s => s.Id == value) + 1;
        }
    }
}
