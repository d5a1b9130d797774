namespace Zennovik.Core.Domain.Enums
{
    /// <summary>
    /// Consent keys that record classes read through the enum instead of a literal. Each value is
    /// the literal key of the record's twin elsewhere in the library; the members without a twin
    /// come first and take 0 to 6.
    /// </summary>
    public enum ConsentKeyEnum
    {
        Chair,
        Task,
        Workflow,
        TravelTransport,
        WebframeDesign,
        IntegratedTravelService,
        TravelerBookingLuggage,
        Transport = 40016,
        TravelRoute = 60717,
        Banquet = 90403,
        BanquetTable = 90404,
        BuiltAsset = 90405,
        BuiltAssetAmenity = 90406
    }
}
