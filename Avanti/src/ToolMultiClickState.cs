/*
 * Enumerates three phases, numbered 0 to 2, for multi-click tool use.
 */
namespace Avanti
{
    public enum ToolMultiClickState : uint
    {
        uiToolPhase0,
        uiToolPhase1,
        uiToolPhase2
    }
}
