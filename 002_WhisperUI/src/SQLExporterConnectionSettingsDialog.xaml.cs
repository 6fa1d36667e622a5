/*
 * Edits SQL Server connection settings held by a view model taken from the IOC container, copying
 * its values into the controls on construction and back through SaveToViewModel. The view model's
 * profiles fill a combo box whose items carry each ConnectionProfile in Tag, and choosing one
 * overwrites every field. The primary button keeps the dialog open, tests a connection built from
 * the current fields, and commits the fields only on success. The secondary button commits the
 * fields without testing.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Threading.Tasks;

namespace WhisperUI;

public sealed partial class SQLExporterConnectionSettingsDialog : ContentDialog
{
    /// <summary>
    /// Both the source of the initial values and the target of the edits; every handler reads and
    /// writes this one instance.
    /// </summary>
    private readonly SQLDatabaseExporterPageViewModel _viewModel;

    public SQLExporterConnectionSettingsDialog()
    {
        this.InitializeComponent();
        _viewModel = IOC.Container.GetInstance<SQLDatabaseExporterPageViewModel>();
        
        // Load current connection settings
        ServerTextBox.Text = _viewModel.ServerAddress;
        PortTextBox.Text = _viewModel.ServerPort;
        DatabaseTextBox.Text = _viewModel.DatabaseName;
        AuthTypeComboBox.SelectedIndex = _viewModel.AuthTypeIndex;
        UsernameTextBox.Text = _viewModel.Username;
        PasswordBox.Password = _viewModel.Password;
        ProfileNameTextBox.Text = _viewModel.ProfileName;
        
        // Runs after AuthTypeComboBox is set, so the credential panels match the loaded
        // authentication type.
        LoadProfiles();
        UpdateCredentialsVisibility();
    }

    private void LoadProfiles()
    {
        // Clearing first lets this be called again after a save or delete without duplicating
        // entries.
        ProfileComboBox.Items.Clear();
        foreach (var profile in _viewModel.Profiles)
        {
            // Tag keeps the profile object so the selection handler can recover it without a
            // lookup by name.
            ProfileComboBox.Items.Add(new ComboBoxItem { Content = profile.Name, Tag = profile });
        }
    }

    private void ProfileComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Does nothing when the selection is empty, for example after LoadProfiles clears the
        // items.
        if (ProfileComboBox.SelectedItem is ComboBoxItem item && item.Tag is ConnectionProfile profile)
        {
            ServerTextBox.Text = profile.ServerAddress;
            PortTextBox.Text = profile.ServerPort;
            DatabaseTextBox.Text = profile.DatabaseName;
            AuthTypeComboBox.SelectedIndex = profile.AuthTypeIndex;
            UsernameTextBox.Text = profile.Username;
            // A profile with no stored password leaves the box empty.
            PasswordBox.Password = profile.Password ?? string.Empty;
            ProfileNameTextBox.Text = profile.Name;
            UpdateCredentialsVisibility();
        }
    }

    private void AuthTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        UpdateCredentialsVisibility();
    }

    private void UpdateCredentialsVisibility()
    {
        // Index 0 means integrated security and index 1 means SQL authentication, as in
        // BuildConnectionString; only index 1 shows the username and password panels.
        var visibility = AuthTypeComboBox.SelectedIndex == 1 ? Visibility.Visible : Visibility.Collapsed;
        // The null checks let this run even when a panel field has not been assigned.
        if (CredentialsPanel != null) CredentialsPanel.Visibility = visibility;
        if (PasswordPanel != null) PasswordPanel.Visibility = visibility;
    }

    private async void SaveProfile_Click(object sender, RoutedEventArgs e)
    {
        if (string.IsNullOrWhiteSpace(ProfileNameTextBox.Text))
        {
            ConnectionStatusText.Text = "Please enter a profile name";
            ConnectionStatusText.Foreground = new SolidColorBrush(Microsoft.UI.Colors.Orange);
            return;
        }

        // The fields are copied first so the command sees the values now on screen; the profile
        // name is set separately because SaveToViewModel does not copy it.
        SaveToViewModel();
        _viewModel.ProfileName = ProfileNameTextBox.Text;
        
        // Save profile directly using the command
        await Task.Run(() =>
        {
            // The command runs on a worker thread and is awaited, so the list is reloaded only
            // after the save finishes.
            _viewModel.SaveProfileCommand.Execute(null);
        });
        
        // Reload profiles to update UI
        LoadProfiles();
        
        ConnectionStatusText.Text = $"Profile '{ProfileNameTextBox.Text}' saved";
        ConnectionStatusText.Foreground = new SolidColorBrush(Microsoft.UI.Colors.LimeGreen);
    }

    private async void DeleteProfile_Click(object sender, RoutedEventArgs e)
    {
        if (ProfileComboBox.SelectedItem is ComboBoxItem item && item.Tag is ConnectionProfile profile)
        {
            // DeleteProfileCommand acts on SelectedProfile, so it must be set before the command
            // runs.
            _viewModel.SelectedProfile = profile;
            
            await Task.Run(() =>
            {
                _viewModel.DeleteProfileCommand.Execute(null);
            });
            
            LoadProfiles();
            ConnectionStatusText.Text = "Profile deleted";
            ConnectionStatusText.Foreground = new SolidColorBrush(Microsoft.UI.Colors.Gray);
        }
    }

    private async void ContentDialog_PrimaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        // The deferral holds the button click open across the awaits, and Cancel keeps the dialog
        // open whatever the result so the status text stays readable. The finally block completes
        // the deferral on every path.
        var deferral = args.GetDeferral();
        args.Cancel = true;
        
        try
        {
            ConnectionStatusText.Text = "Testing connection...";
            ConnectionStatusText.Foreground = new SolidColorBrush(Microsoft.UI.Colors.Gray);
            
            // Built from the controls, not the view model, so unsaved edits are what get tested.
            var connectionString = BuildConnectionString();
            
            using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                await connection.OpenAsync();
                
                // Test query
                var cmd = new System.Data.SqlClient.SqlCommand("SELECT 1", connection);
                // Running a trivial query checks that the server accepts commands, not just that
                // the connection opened.
                await cmd.ExecuteScalarAsync();
            }
            
            ConnectionStatusText.Text = "Connection successful!";
            ConnectionStatusText.Foreground = new SolidColorBrush(Microsoft.UI.Colors.LimeGreen);
            // The fields reach the view model only after a successful test.
            SaveToViewModel();
            _viewModel.IsConnectionSuccessful = true;
        }
        catch (Exception ex)
        {
            // Catches any failure, including an invalid connection string, an unreachable server
            // or rejected credentials.
            ConnectionStatusText.Text = $"Connection failed: {ex.Message}";
            ConnectionStatusText.Foreground = new SolidColorBrush(Microsoft.UI.Colors.Red);
            _viewModel.IsConnectionSuccessful = false;
        }
        finally
        {
            deferral.Complete();
        }
    }

    private void ContentDialog_SecondaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
        SaveToViewModel();
    }

    /// <summary>
    /// Copies every connection field except the profile name.
    /// </summary>
    private void SaveToViewModel()
    {
        _viewModel.ServerAddress = ServerTextBox.Text;
        _viewModel.ServerPort = PortTextBox.Text;
        _viewModel.DatabaseName = DatabaseTextBox.Text;
        _viewModel.AuthTypeIndex = AuthTypeComboBox.SelectedIndex;
        _viewModel.Username = UsernameTextBox.Text;
        _viewModel.Password = PasswordBox.Password;
    }

    private string BuildConnectionString()
    {
        var serverAddress = ServerTextBox.Text;
        
        // The port is used only when it parses as an integer. For example, server "db01" with port
        // "1433" gives DataSource "db01,1433", while port "abc" leaves just "db01".
        if (!string.IsNullOrWhiteSpace(PortTextBox.Text) && int.TryParse(PortTextBox.Text, out var port))
        {
            serverAddress = $"{ServerTextBox.Text},{port}";
        }

        var builder = new System.Data.SqlClient.SqlConnectionStringBuilder
        {
            DataSource = serverAddress,
            InitialCatalog = DatabaseTextBox.Text,
            IntegratedSecurity = AuthTypeComboBox.SelectedIndex == 0
        };

        // Only add credentials for SQL Authentication
        if (AuthTypeComboBox.SelectedIndex == 1)
        {
            // Username and password are added only for SQL authentication; with integrated
            // security they are left out.
            builder.UserID = UsernameTextBox.Text;
            builder.Password = PasswordBox.Password;
        }

        return builder.ConnectionString;
    }
}
