using Zennovik.Core.Domain;

namespace Zennovik.Core.Resource.Lingo
{
    /// <summary>
    /// Starting values that record classes give their flags and enums when they are built (used by
    /// AnimalCommonBase and ToolCommonBase). The sync and approval values match the base records.
    /// </summary>
    public static class DefaultValues
    {
        public const bool Active = true;
        public const bool Persisted = true;
        public const bool Requisite = false;
        public const bool Approved = false;
        public const bool Broadcast = false;
        public const bool Download = false;
        public const bool DeltaServe = false;
        public const int ScaleUnitValue = 1;
        public const Certification Certification = Zennovik.Core.Domain.Enums.Certification.None;
        public const InfographicType Infographic = InfographicType.None;
    }

    /// <summary>
    /// Fixed, zone-free times: DefaultDate is the starting Timestamp of a record, in UTC.
    /// </summary>
    public static class InvariantTime
    {
        public static readonly DateTime DefaultDate = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
    }
}
