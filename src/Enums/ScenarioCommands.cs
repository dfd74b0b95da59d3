/*
 * Scenario commands start at 1, leaving zero unused, while Disabled takes 0xFF.
 */
namespace Selreren.Alredor.Enums
{
    public enum ScenarioCommands
    {
        On = 1,
        Off = 2,
        Pulse = 3,
        Toggle = 4,
        Wait = 5,
        RunScenario = 6,
        CancelScenario = 7,
        Disabled = 0xFF
    }
}
