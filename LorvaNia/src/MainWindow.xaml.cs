using System.Windows;
using LorvaNia.ViewModels;

namespace LorvaNia
{
    /// <summary>
    /// The system configuration window: the tabs of MainViewModel.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = new MainViewModel();
        }
    }
}
