using Zennovik.Core.Resource.Lingo;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Starting sync values that record classes give their data synchronization fields (used by
    /// UserDialCommonBase, WeekOfYearCommonBase and ReviewCommonBase). They match the base records:
    /// Version and SyncId start at 0 and the flags and Timestamp come from DefaultValues and
    /// InvariantTime.
    /// </summary>
    public static class Constants
    {
        public const int DefaultVersion = 0;
        public const int DefaultSyncId = 0;
        public const bool DefaultIsBroadcast = DefaultValues.Broadcast;
        public const bool DefaultIsDownload = DefaultValues.Download;
        public const bool DefaultIsDeltaServe = DefaultValues.DeltaServe;
        public static readonly DateTime DefaultTimestamp = InvariantTime.DefaultDate;
    }
}
