/*
 * Holds a scenario's Id, name and ordered steps, and counts two scenarios equal when their names
 * match and their steps agree one by one.
 */
using System.Collections.Generic;
using System.Linq;

namespace Selreren.Alredor.Models
{
    /// <summary>
    /// A named list of steps the device runs.
    /// </summary>
    public class Scenario
    {
        public byte Id { get; set; }

        public string Name { get; set; } = string.Empty;

        public List<ScenarioItem> Items { get; set; } = new List<ScenarioItem>();

        public override bool Equals(object obj)
        {
            Scenario scenario = obj as Scenario;

            if (scenario is null)
                return false;

            // Counts are compared first because Zip stops at the shorter list, so a scenario with
            // extra steps at the end would otherwise match. The scenario's own Id is not compared.
            return Name == scenario.Name && Items.Count == scenario.Items.Count &&
                Items.Zip(scenario.Items, (a, b) => a.Id == b.Id && a.Command == b.Command && a.Prm1 == b.Prm1 && a.Prm2 == b.Prm2).All(same => same);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
