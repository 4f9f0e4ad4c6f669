/*
 * Pairs a tab name string with a ViewModelBase used as its content.
 */
using WAIASUIFramework;

namespace DynamicCellSupervisor
{
    public sealed class TabItem
    {
        public string TabName    { get; set; }
        public ViewModelBase TabContent { get; set; }
    }
}
