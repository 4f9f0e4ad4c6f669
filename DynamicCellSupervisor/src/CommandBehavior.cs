/*
 * Attached Command property that turns a Selector's selection changes into command calls. Setting
 * the property on a Selector subscribes its SelectionChanged event, and each change executes the
 * command with the newly selected item. On other elements the value is stored but never used.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace DynamicCellSupervisor
{
    public class CommandBehavior
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached("Command",
            typeof(ICommand),
            typeof(CommandBehavior),
            new PropertyMetadata (new PropertyChangedCallback (PropertyChangedCallback)));

        public static void PropertyChangedCallback(DependencyObject depObj, DependencyPropertyChangedEventArgs args)
        {
            Selector selectorObj = depObj as Selector;

            // The handler is removed before it is added, so a selector holds it once however often
            // the property value changes.
            if (selectorObj != null)
            {
                selectorObj.SelectionChanged -= SelectionChanged;
                selectorObj.SelectionChanged += SelectionChanged;
            }
        }

        public static ICommand GetCommand (UIElement element)
        {
            return (ICommand) element.GetValue (CommandProperty);
        }

        public static void SetCommand (UIElement element, ICommand command)
        {
            element.SetValue (CommandProperty, command);
        }

        private static void SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Selector selectorObj = sender as Selector;

            // Run selector command, passing the selected item as an argument
            if (selectorObj != null)
            {
                // The command is read from the sender at event time, so replacing it later needs
                // no resubscription, and clearing it makes the handler do nothing. When the
                // selection is cleared, SelectedItem is null and that null is passed.
                ICommand cmd = selectorObj.GetValue(CommandProperty) as ICommand;
                if (cmd != null)
                    cmd.Execute(selectorObj.SelectedItem);
            }
        }
    }
}
