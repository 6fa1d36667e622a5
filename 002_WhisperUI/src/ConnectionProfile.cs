namespace WhisperUI;

/// <summary>
/// One saved SQL Server connection, as the profiles file stores it.
/// </summary>
public class ConnectionProfile
{
    public string Name { get; set; }
    public string ServerAddress { get; set; }
    public string ServerPort { get; set; }
    public string DatabaseName { get; set; }
    public int AuthTypeIndex { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
}
