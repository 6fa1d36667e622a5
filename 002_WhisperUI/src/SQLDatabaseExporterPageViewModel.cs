/*
 * Holds the fields of a SQL connection form and keeps named connection profiles in a JSON file
 * inside the given settings folder. The constructor loads the list when that file exists and
 * otherwise starts with an empty one. Each save or delete changes the list in memory and then
 * rewrites the whole file.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using CommunityToolkit.Mvvm.Input;

namespace WhisperUI;

public class SQLDatabaseExporterPageViewModel
{
    private readonly string _profilesFile;

    /// <summary>
    /// Reads the saved profiles from <paramref name="settingsFolder"/>.
    /// </summary>
    public SQLDatabaseExporterPageViewModel(string settingsFolder)
    {
        _profilesFile = Path.Combine(settingsFolder, "ConnectionProfiles.json");
        SaveProfileCommand = new RelayCommand(SaveProfile);
        DeleteProfileCommand = new RelayCommand(DeleteProfile);
        if (File.Exists(_profilesFile))
        {
            // This runs after the property initializer, so a loaded list replaces the empty one.
            Profiles = JsonSerializer.Deserialize<List<ConnectionProfile>>(File.ReadAllText(_profilesFile));
        }
    }

    public string ServerAddress { get; set; } = "";
    public string ServerPort { get; set; } = "";
    public string DatabaseName { get; set; } = "";
    public int AuthTypeIndex { get; set; }
    public string Username { get; set; } = "";
    public string Password { get; set; } = "";
    public string ProfileName { get; set; } = "";
    public bool IsConnectionSuccessful { get; set; }
    public List<ConnectionProfile> Profiles { get; } = new();
    public ConnectionProfile SelectedProfile { get; set; }

    /// <summary>Stores the current fields under ProfileName, replacing a profile of that name.</summary>
    public IRelayCommand SaveProfileCommand { get; }

    /// <summary>Removes SelectedProfile.</summary>
    public IRelayCommand DeleteProfileCommand { get; }

    private void SaveProfile()
    {
        // Saving removes every profile with the same name and appends the new one. With Work and
        // Home saved, saving Work again gives Home, Work.
        Profiles.RemoveAll(profile => profile.Name == ProfileName);
        Profiles.Add(new ConnectionProfile
        {
            Name = ProfileName,
            ServerAddress = ServerAddress,
            ServerPort = ServerPort,
            DatabaseName = DatabaseName,
            AuthTypeIndex = AuthTypeIndex,
            Username = Username,
            Password = Password,
        });
        WriteProfiles();
    }

    private void DeleteProfile()
    {
        // When SelectedProfile is null or not in the list, Remove changes nothing, but the file is
        // still rewritten.
        Profiles.Remove(SelectedProfile);
        SelectedProfile = null;
        WriteProfiles();
    }

    private void WriteProfiles()
    {
        // The constructor never creates the folder, so it is made here before the first write; an
        // existing folder is left as it is.
        Directory.CreateDirectory(Path.GetDirectoryName(_profilesFile));
        File.WriteAllText(_profilesFile, JsonSerializer.Serialize(Profiles));
    }
}
