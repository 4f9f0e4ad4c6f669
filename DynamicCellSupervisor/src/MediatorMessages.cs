/*
 * Defines a constant integer message code for a language change.
 */
namespace DynamicCellSupervisor
{
    public static class MediatorMessages
    {
		public const int LanguageChanged = 101;
    }
}
