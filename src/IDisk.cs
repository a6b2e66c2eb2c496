namespace SQFUtility
{
    /// <summary>
    /// What the feature panels see of the main window: the selected drive, and the drive combo,
    /// which a long action disables while it runs.
    /// </summary>
    public interface IDisk
    {
        DiskHelper Disk { get; }

        void SetToolStripEnable(bool enable);
    }
}
