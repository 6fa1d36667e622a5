/*
 * Diagnostic page that displays the package family name and the IsAIFFmpegApp setting, and logs
 * each constructor stage to the console.
 */
using System;
using Microsoft.UI.Xaml.Controls;

namespace WhisperUI
{
    public sealed partial class HelloWorldPage : Page
    {
        public HelloWorldPage()
        {
            Console.WriteLine(">>> HelloWorldPage: Constructor START");
            // Exceptions are logged and swallowed, so the page still constructs, possibly with
            // blank text.
            try
            {
                InitializeComponent();
                Console.WriteLine(">>> HelloWorldPage: InitializeComponent DONE");
                
                // Needs InitializeComponent first, since that is what sets the named text block
                // fields.
                PackageInfoText.Text = "ID: " + AppInfo.PackageFamilyName;
                IsFFmpegAppText.Text = $"IsAIFFmpegApp: {AppGlobalSettings.IsAIFFmpegApp}";
                
                Console.WriteLine($">>> HelloWorldPage: PackageFamilyName = {AppInfo.PackageFamilyName}");
                Console.WriteLine($">>> HelloWorldPage: IsAIFFmpegApp = {AppGlobalSettings.IsAIFFmpegApp}");
            }
            catch (Exception ex)
            {
                Console.WriteLine($">>> HelloWorldPage: EXCEPTION: {ex}");
            }
            Console.WriteLine(">>> HelloWorldPage: Constructor END");
        }
    }
}
