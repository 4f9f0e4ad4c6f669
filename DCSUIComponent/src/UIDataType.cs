/*
 * Six data kinds; Unknown, at zero, is the default value.
 */
namespace DCSUIComponent {

    public enum UIDataType {
        Unknown = 0,
        Event = 1,
        EventData = 2,
        CfgItem = 3,
        PlcItem = 4,
        Component = 5
    }

}
