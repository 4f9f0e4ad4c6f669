/*
 * Builds the main window and makes a new MainViewModel its data context for bindings.
 */
using System.ComponentModel;
using System.Windows;

using DynamicCellSupervisor.ViewModels;

namespace DynamicCellSupervisor
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private MainViewModel _viewModel;

        /// <summary>
        /// Constructor
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            // Subscribing to Closing means the view model's Exit runs each time the window starts
            // to close.
            Closing += MainWindowClosing;
            //View and Model Binding
            _viewModel = new MainViewModel();
            DataContext = _viewModel;

        }

        void MainWindowClosing(object iSender, CancelEventArgs iE)
        {
            _viewModel.Exit();
        }
    }
}
