using System;
using System.IO;
using SimpleInjector;

namespace WhisperUI;

public static class IOC
{
    /// <summary>
    /// Holds one shared instance of each view model, so the dialogs and the pages see the same
    /// settings. Their files live under the user's local application data.
    /// </summary>
    public static Container Container { get; } = CreateContainer();

    private static Container CreateContainer()
    {
        string settingsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WhisperUI");
        var container = new Container();
        container.RegisterSingleton(() => new EmailExporterPageViewModel(settingsFolder));
        container.RegisterSingleton(() => new SQLDatabaseExporterPageViewModel(settingsFolder));
        return container;
    }
}
