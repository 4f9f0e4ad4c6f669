/*
 * Pairs a selected entry object with its position in a list.
 */
namespace LorvaNia
{
    public class MediatorEntrySelectedParams
    {
        public object Entry;
        public long ListPosition;
    }
}
