/*
 * Runs the application's startup and exit. Startup starts the shared mediator and applies the
 * saved language. If the PLC manager is installed, it then launches the OpcServerList helper with
 * no window. Exit stops the mediator.
 */
using System;
using System.Windows;
using System.Globalization;
using System.IO;
using WAIASApplicationLibrary;
using WAIASConfiguration;
using LorvaNia.Utilities;
using WAIASUIFramework;
using ObbeBex;

namespace LorvaNia
{
    public partial class App : Application
    {
        private void ApplicationStartup(object i_Sender, StartupEventArgs i_E)
        {
            // Paired with the Stop call in ApplicationExit.
            AsMediator.Instance.Start();
            // The language saved with the app settings is the one the screens start in.
            Utility.SetLanguageCode(AppSettingsHelper.GetAppSettings("", "LanguageCode"));


            // The helper is launched only when this check passes; otherwise startup ends once the
            // language is set.
            if (AppSettingsHelper.IsPlcManagerInstalled(false))
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                try
                {
                    string path = AppSettingsHelper.GetDefaultPathForOpcServerList();
                    // UseShellExecute must be false for CreateNoWindow to take effect.
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.FileName = System.IO.Path.Combine(path, "OpcServerList.exe");
                    process.StartInfo.CreateNoWindow = true;
                    process.Start();
                }
                catch (Exception e)
                {
                    // A failed launch, such as a missing executable, shows a warning box captioned
                    // in the current language instead of stopping startup.
                    CultureInfo cultureInfo = new CultureInfo(Utility.GetLanguageCode());
                    var caption = StringsHelper.LoadLocalizedString("SOLLETIXInLine_MBError", cultureInfo);
                    DialogService.ShowMessageBox(caption, e.Message, MessageBoxButtonsType.OK, MessageBoxIconType.Warning);
                }
                finally
                {
                    // The helper keeps running; only this process handle is released.
                    process.Dispose();
                }
            }
        }

        private void ApplicationExit(object i_Sender, ExitEventArgs i_E)
        {
            AsMediator.Instance.Stop();
        }
    }
}
