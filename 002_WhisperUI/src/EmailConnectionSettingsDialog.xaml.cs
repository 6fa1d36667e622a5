/*
 * A dialog for editing the IMAP connection settings of a shared view model taken from the
 * container. On construction it copies the view model's values into its fields. The primary button
 * tests the entered settings with MailKit by connecting, authenticating and disconnecting. Only if
 * that succeeds does it write the settings back, mark the connection successful, persist, hide the
 * dialog and refresh folders. The secondary button writes the fields back without a test or a
 * PersistSettings call.
 */
using MailKit.Net.Imap;
using Microsoft.UI;
using Microsoft.UI.Xaml.Controls;
using System;
using Microsoft.UI.Xaml.Media;

namespace WhisperUI;

public sealed partial class EmailConnectionSettingsDialog : ContentDialog
{
    private readonly EmailExporterPageViewModel _viewModel;

    public EmailConnectionSettingsDialog()
    {
        InitializeComponent();
        _viewModel = IOC.Container.GetInstance<EmailExporterPageViewModel>();

        IMAPServerTextBox.Text = _viewModel.IMAPServer;
        PortTextBox.Text = _viewModel.Port;
        UsernameTextBox.Text = _viewModel.Username;
        PasswordBox.Password = _viewModel.Password;
        UseSSLCheckBox.IsChecked = _viewModel.UseSSL;
    }

    private async void ContentDialog_PrimaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        // The deferral makes the dialog wait for the awaited test. It is completed in finally, so
        // every path, success or exception, releases it.
        var deferral = args.GetDeferral();
        args.Cancel = true; // Prevent dialog from closing automatically
        try
        {
            // Test the connection
            ConnectionStatusText.Text = "Testing connection...";
            ConnectionStatusText.Foreground = new SolidColorBrush(Colors.Gray);

            using (var client = new ImapClient())
            {
                // A non-numeric port such as "abc" makes int.Parse throw; the catch shows that as
                // a failed connection. An unset SSL checkbox counts as false.
                await client.ConnectAsync(IMAPServerTextBox.Text, int.Parse(PortTextBox.Text), UseSSLCheckBox.IsChecked.GetValueOrDefault());
                await client.AuthenticateAsync(UsernameTextBox.Text, PasswordBox.Password);
                await client.DisconnectAsync(true);

                // If connection is successful, close the dialog
                ConnectionStatusText.Text = "Connection successful!";
                ConnectionStatusText.Foreground = new SolidColorBrush(Colors.LimeGreen);

                SaveToViewModel(connectionSuccessful: true);
                Hide();

                // Runs after Hide and after the settings are saved, so the refresh sees the tested
                // values.
                _viewModel.RefreshFoldersCommand.Execute(null);
            }
        }
        catch (Exception ex)
        {
            // If connection fails, show error and keep dialog open
            ConnectionStatusText.Text = $"Connection failed: {ex.Message}";
            ConnectionStatusText.Foreground = new SolidColorBrush(Colors.Red);
        }
        finally
        {
            deferral.Complete();
        }
    }

    private void ContentDialog_SecondaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        // Save the settings without testing connection
        SaveToViewModel();
    }

    /// <summary>
    /// With the default false, only the five fields are copied; true also sets the success status
    /// and persists.
    /// </summary>
    private void SaveToViewModel(bool connectionSuccessful = false)
    {
        _viewModel.IMAPServer = IMAPServerTextBox.Text;
        _viewModel.Port = PortTextBox.Text;
        _viewModel.Username = UsernameTextBox.Text;
        _viewModel.Password = PasswordBox.Password;
        _viewModel.UseSSL = UseSSLCheckBox.IsChecked.GetValueOrDefault();
        if (connectionSuccessful)
        {
            _viewModel.IsConnectionSuccessful = true;
            _viewModel.ConnectionStatus = "Connection successful!";
            _viewModel.ConnectionStatusColor = new SolidColorBrush(Colors.LimeGreen);
            _viewModel.PersistSettings();
        }
    }
}
