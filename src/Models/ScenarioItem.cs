using Selreren.Alredor.Enums;

namespace Selreren.Alredor.Models
{
    /// <summary>
    /// One step of a scenario. Prm1 is the relay (On, Off, Pulse, Toggle) or the scenario (RunScenario,
    /// CancelScenario); Prm2 is the duration (Pulse, Wait).
    /// </summary>
    public class ScenarioItem
    {
        public byte Id { get; set; }

        public byte ScenarioId { get; set; }

        public ScenarioCommands Command { get; set; } = ScenarioCommands.Disabled;

        public int Prm1 { get; set; }

        public ushort Prm2 { get; set; }

        // Shown by the scenario item grid; 0 where the command uses none.
        public byte Relay => Command >= ScenarioCommands.On && Command <= ScenarioCommands.Toggle ? (byte)Prm1 : (byte)0;

        public ushort Duration => Command == ScenarioCommands.Pulse || Command == ScenarioCommands.Wait ? Prm2 : (ushort)0;

        public byte RunScenario => Command == ScenarioCommands.RunScenario || Command == ScenarioCommands.CancelScenario ? (byte)Prm1 : (byte)0;
    }
}
