using Windows.ApplicationModel;

namespace WhisperUI;

public static class AppInfo
{
    /// <summary>
    /// The running package's family name; an app started without package identity has none, and
    /// reading it throws.
    /// </summary>
    public static string PackageFamilyName => Package.Current.Id.FamilyName;
}
