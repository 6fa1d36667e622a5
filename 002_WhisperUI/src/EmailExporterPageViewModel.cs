/*
 * Keeps the IMAP settings of the email exporter in a JSON file and tests them by listing the
 * account's folders. The constructor loads any saved file, and PersistSettings writes the five
 * connection fields back to the same path. RefreshFoldersCommand runs RefreshFoldersAsync, which
 * fills Folders and sets IsConnectionSuccessful and ConnectionStatus.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using MailKit.Net.Imap;
using Microsoft.UI.Xaml.Media;

namespace WhisperUI;

public class EmailExporterPageViewModel
{
    private readonly string _settingsFile;

    /// <summary>
    /// Reads back the settings that PersistSettings wrote into <paramref name="settingsFolder"/>.
    /// </summary>
    public EmailExporterPageViewModel(string settingsFolder)
    {
        _settingsFile = Path.Combine(settingsFolder, "EmailSettings.json");
        RefreshFoldersCommand = new AsyncRelayCommand(RefreshFoldersAsync);
        // Without a file, every field keeps its initializer value; with one, the whole file is
        // read and its five fields replace them.
        if (File.Exists(_settingsFile))
        {
            var settings = JsonSerializer.Deserialize<EmailSettings>(File.ReadAllText(_settingsFile));
            IMAPServer = settings.IMAPServer;
            Port = settings.Port;
            Username = settings.Username;
            Password = settings.Password;
            UseSSL = settings.UseSSL;
        }
    }

    public string IMAPServer { get; set; } = "";
    public string Port { get; set; } = "";
    public string Username { get; set; } = "";
    public string Password { get; set; } = "";
    public bool UseSSL { get; set; }
    public bool IsConnectionSuccessful { get; set; }
    public string ConnectionStatus { get; set; } = "";
    /// <summary>Set by the dialog; the view model creates no brush of its own.</summary>
    public Brush ConnectionStatusColor { get; set; }
    public ObservableCollection<string> Folders { get; } = new();
    public IAsyncRelayCommand RefreshFoldersCommand { get; }

    public void PersistSettings()
    {
        // CreateDirectory does nothing if the folder exists, so the first save on a new machine
        // still works.
        Directory.CreateDirectory(Path.GetDirectoryName(_settingsFile));
        File.WriteAllText(_settingsFile, JsonSerializer.Serialize(new EmailSettings(IMAPServer, Port, Username, Password, UseSSL)));
    }

    /// <summary>
    /// Logs in with the current settings and lists the account's folders; a failure is reported in
    /// ConnectionStatus as the dialog reports it, and leaves no folders.
    /// </summary>
    private async Task RefreshFoldersAsync()
    {
        // Clearing comes first, so folders from an earlier attempt never mix with the new list.
        Folders.Clear();
        try
        {
            using var client = new ImapClient();
            // An empty or non-numeric Port makes int.Parse throw; the catch below then reports it,
            // for example "Connection failed: " followed by the parse error.
            await client.ConnectAsync(IMAPServer, int.Parse(Port), UseSSL);
            await client.AuthenticateAsync(Username, Password);
            // Only the first personal namespace is listed.
            foreach (var folder in await client.GetFoldersAsync(client.PersonalNamespaces[0]))
            {
                Folders.Add(folder.FullName);
            }
            await client.DisconnectAsync(true);
            IsConnectionSuccessful = true;
            ConnectionStatus = "Connection successful!";
        }
        catch (Exception ex)
        {
            IsConnectionSuccessful = false;
            ConnectionStatus = $"Connection failed: {ex.Message}";
        }
    }

    /// <summary>
    /// The property names become the JSON keys, so renaming one stops older files from loading that
    /// value.
    /// </summary>
    private sealed record EmailSettings(string IMAPServer, string Port, string Username, string Password, bool UseSSL);
}
