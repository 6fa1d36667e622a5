/*
 * xUnit tests for the two page view models, each working in its own temporary folder that Dispose
 * deletes. The profile and email tests write through one view model and check the values read back
 * by a new one. The folder tests need a running IMAP server at ImapHost and ImapPort.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace WhisperUI.Tests
{
    public sealed class ViewModelTests : IDisposable
    {
        // The server that imap/start.sh starts.
        private const string ImapHost = "127.0.0.1";
        private const string ImapPort = "10143";

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens. xUnit creates a new instance for
        /// every test, so no two tests share a settings file.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "whisperui-tests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The folder exists only if a test wrote to it, and it is deleted with everything
            // inside.
            if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
        }

        [Fact]
        public void ProfilesAreSavedReplacedByNameAndDeleted()
        {
            var viewModel = new SQLDatabaseExporterPageViewModel(_folder)
            {
                ServerAddress = "db1", ServerPort = "1433", DatabaseName = "Mail", AuthTypeIndex = 1,
                Username = "sa", Password = "pw", ProfileName = "Work",
            };
            // First save: Work with db1. Second save: Work is replaced by Work with db2. Third,
            // after the rename: Home is added, leaving Work, Home in that order.
            viewModel.SaveProfileCommand.Execute(null);
            viewModel.ServerAddress = "db2";
            viewModel.SaveProfileCommand.Execute(null);
            viewModel.ProfileName = "Home";
            viewModel.SaveProfileCommand.Execute(null);

            // A fresh view model reads only the file, so these checks test what was written to
            // disk.
            var reloaded = new SQLDatabaseExporterPageViewModel(_folder);
            Assert.Equal(new[] { "Work", "Home" }, reloaded.Profiles.ConvertAll(p => p.Name));
            ConnectionProfile work = reloaded.Profiles[0];
            Assert.Equal("db2", work.ServerAddress);
            Assert.Equal(("1433", "Mail", 1, "sa", "pw"), (work.ServerPort, work.DatabaseName, work.AuthTypeIndex, work.Username, work.Password));

            // work is taken from reloaded.Profiles itself, so the delete finds that very entry.
            reloaded.SelectedProfile = work;
            reloaded.DeleteProfileCommand.Execute(null);

            Assert.Equal(new[] { "Home" }, new SQLDatabaseExporterPageViewModel(_folder).Profiles.ConvertAll(p => p.Name));
        }

        [Fact]
        public void EmailSettingsArePersistedAndReadBack()
        {
            var viewModel = new EmailExporterPageViewModel(_folder)
            {
                IMAPServer = "imap.example.org", Port = "993", Username = "me", Password = "pw", UseSSL = true,
            };
            viewModel.PersistSettings();

            var reloaded = new EmailExporterPageViewModel(_folder);

            Assert.Equal(("imap.example.org", "993", "me", "pw", true), (reloaded.IMAPServer, reloaded.Port, reloaded.Username, reloaded.Password, reloaded.UseSSL));
        }

        [Fact]
        public async Task RefreshFoldersListsTheServersFolders()
        {
            var viewModel = new EmailExporterPageViewModel(_folder)
            {
                IMAPServer = ImapHost, Port = ImapPort, Username = "whisper", Password = "secret", UseSSL = false,
            };

            await viewModel.RefreshFoldersCommand.ExecuteAsync(null);

            // The status text is the failure message, so a refused connection shows its reason.
            Assert.True(viewModel.IsConnectionSuccessful, viewModel.ConnectionStatus);
            Assert.Contains("INBOX", viewModel.Folders);
            Assert.Contains("Archive", viewModel.Folders);
        }

        [Fact]
        public async Task RefreshFoldersReportsAWrongPassword()
        {
            var viewModel = new EmailExporterPageViewModel(_folder)
            {
                IMAPServer = ImapHost, Port = ImapPort, Username = "whisper", Password = "wrong", UseSSL = false,
            };

            await viewModel.RefreshFoldersCommand.ExecuteAsync(null);

            Assert.False(viewModel.IsConnectionSuccessful);
            // A refused login must keep the flag false, set exactly this status and leave the
            // folder list empty.
            Assert.Equal("Connection failed: Authentication failed.", viewModel.ConnectionStatus);
            Assert.Empty(viewModel.Folders);
        }
    }
}
