/*
 * Settings dialog window. After InitializeComponent has set its view model as DataContext, it
 * hands SetDialogResult to that view model so Accept or Cancel can close the window.
 */
namespace DynamicCellSupervisor.ApplicationSettings
{
    using DynamicCellSupervisor;
    
    public partial class ApplicationSettingsDialog : AsWindow
    {
        public ApplicationSettingsDialog()
        {
            this.InitializeComponent();

            ApplicationSettingsViewModel vm = (ApplicationSettingsViewModel)DataContext;
            vm.SetUpResultAction(SetDialogResult);
        }
    }
}
