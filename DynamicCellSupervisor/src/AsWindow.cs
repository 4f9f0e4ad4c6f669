/*
 * Base window for dialogs: once loaded it centers itself over the main window, a left-button press
 * drags it, and SetDialogResult lets a view model close it with a result.
 */
using System.Windows;
using System.Windows.Input;

namespace DynamicCellSupervisor
{
    public class AsWindow : Window
    {
        public AsWindow()
        {
            Loaded += this.Window_Loaded;
            MouseDown += Window_MouseDown;
        }

        public void SetDialogResult(bool dialogResultValue)
        {
            DialogResult = dialogResultValue;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Center this window on main window
            Window mainWind = Application.Current.MainWindow;

            // For a main window at Left 100 and Width 800 and a dialog 400 wide, Left becomes 100
            // + (800 - 400) / 2 = 300.
            this.Left = mainWind.Left + (mainWind.Width  - this.ActualWidth)  / 2;
            this.Top  = mainWind.Top  + (mainWind.Height - this.ActualHeight) / 2;
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Provide mouse-dragging
            if (e.ChangedButton == MouseButton.Left)
                DragMove();
        }
    }
}
