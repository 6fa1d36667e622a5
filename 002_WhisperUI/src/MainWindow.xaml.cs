/*
 * The main window, whose two click handlers open the email and the SQL connection settings dialogs
 * and wait until each one closes.
 */
using System;
using Microsoft.UI.Xaml;

namespace WhisperUI;

public sealed partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
    }

    // A ContentDialog shows only inside a window's XamlRoot.
    private async void EmailSettings_Click(object sender, RoutedEventArgs e)
    {
        await new EmailConnectionSettingsDialog { XamlRoot = Content.XamlRoot }.ShowAsync();
    }

    private async void SqlSettings_Click(object sender, RoutedEventArgs e)
    {
        await new SQLExporterConnectionSettingsDialog { XamlRoot = Content.XamlRoot }.ShowAsync();
    }
}
