// Stand-in for wyDay.Controls.AutomaticUpdater, which asks an update server that can't be had.
// A plain control (a Label, to show its text): an update check always fails and shows the FailedToCheck text.
using System.ComponentModel;
using System.Windows.Forms;

namespace wyDay.Controls
{
    /// <summary>The updater's texts, set by the program for its own language.</summary>
    public class Translation
    {
        public string AlreadyUpToDate { get; set; }
        public string CancelCheckingMenu { get; set; }
        public string CancelUpdatingMenu { get; set; }
        public string ChangesInVersion { get; set; }
        public string CheckForUpdatesMenu { get; set; }
        public string Checking { get; set; }
        public string CloseButton { get; set; }
        public string Downloading { get; set; }
        public string DownloadUpdateMenu { get; set; }
        public string ErrorTitle { get; set; }
        public string Extracting { get; set; }
        public string FailedToCheck { get; set; } = "Failed to check for updates.";
        public string FailedToDownload { get; set; }
        public string FailedToExtract { get; set; }
        public string HideMenu { get; set; }
        public string InstallOnNextStart { get; set; }
        public string InstallUpdateMenu { get; set; }
        public string StopChecking { get; set; }
        public string StopDownloading { get; set; }
        public string StopExtracting { get; set; }
        public string SuccessfullyUpdated { get; set; }
        public string TryAgainLater { get; set; }
        public string TryAgainNow { get; set; }
        public string UpdateAvailable { get; set; }
        public string UpdateFailed { get; set; }
        public string UpdateNowButton { get; set; }
        public string ViewChangesMenu { get; set; }
        public string ViewError { get; set; }
    }

    public class AutomaticUpdater : Label, ISupportInitialize
    {
        public Form ContainerForm { get; set; }
        public string GUID { get; set; }
        public string wyUpdateCommandline { get; set; }
        public Translation Translation { get; } = new Translation();

        /// <summary>There is no update server: the check fails at once and says so.</summary>
        public bool ForceCheckForUpdate()
        {
            Text = Translation.FailedToCheck;
            return false;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
