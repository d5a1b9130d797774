/*
 * Declares fourteen entity contracts that hold only property signatures and no behaviour. All of
 * them inherit the same ten base interfaces: IMainSubCategoryBaseEntityBase, ICorrelation, ITrack,
 * IVersion, IStateFul, ITransitRoute, IApprobationBase, ITransactionStatus, IDataSynchronization
 * and IEmployeeBase. Each then adds optional traits such as IUserBase, IBaseTracker,
 * ITimeDuration, ITime, IScaleUnit, IPrimaryDecisionBox or IScheduleDimension. Every contract also
 * declares SubcategoryTypeId, ImagePath, Icon, Infographic and PrivacyPolicyId with the same
 * types, so one class implementing several contracts can satisfy them with a single property of
 * each name. Most members are nullable; the few non-nullable value-type members always hold a
 * value.
 */
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

  /// <summary>
  /// Adds IScaleUnit and ITimeDuration to the shared bases.
  /// </summary>
  public interface IFoodRecipeDirection : 
    IScaleUnit,
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    IBaseTracker,
    ITrack,
    IVersion,
    IStateFul,
    ITimeDuration,
    ITransitRoute,
    IApprobationBase,
    ITransactionStatus,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
  {
    Guid? SubcategoryTypeId { get; set; }
    Guid? FoodIngredientId { get; set; }
    string? Heading { get; set; }
    /// <summary>
    /// HeadingLingoKey is a separate nullable int beside the Heading text, and the contract does
    /// not tie the two, so either may be null on its own.
    /// </summary>
    int? HeadingLingoKey { get; set; }
    /// <summary>
    /// StepNumber is a plain int, so every implementation exposes a step number, and one that is
    /// never assigned reads as 0 rather than null.
    /// </summary>
    int StepNumber { get; set; }
    /// <summary>
    /// A null PreparationTime means no value, which stays distinct from a zero-length TimeSpan.
    /// </summary>
    TimeSpan? PreparationTime { get; set; }
    bool? IsDirectConsumable { get; set; }
    bool? IsPercentage { get; set; }
    /// <summary>
    /// LinkInId and LinkOutId are optional Guid references, with IsPredecessor and IsSuccessor as
    /// separate tri-state flags; the contract makes none of them depend on another.
    /// </summary>
    Guid? LinkInId { get; set; }
    bool? IsPredecessor { get; set; }
    bool? IsSuccessor { get; set; }
    Guid? LinkOutId { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    /// <summary>
    /// Infographic is declared without ? in every contract here, so an implementation that never
    /// assigns it yields the enum's zero value rather than null.
    /// </summary>
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }

  /// <summary>
  /// Like IForum and IForumTheme, IFooter does not inherit IUserBase, and it shares their viewport,
  /// size and Html* string members by name and type.
  /// </summary>
  public interface IFooter :
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    ITrack,
    IVersion,
    IStateFul,
    ITransitRoute,
    IApprobationBase,
    ITransactionStatus,
    IDataSynchronization,
    IEmployeeBase
  {
    Guid? SubcategoryTypeId { get; set; }
    Guid? MakeId { get; set; }
    Guid? AddressId { get; set; }
    Guid? ContactId { get; set; }
    Guid? PhoneNumberId { get; set; }
    Guid? SocialMediaId { get; set; }
    Guid? FooterLinkingId { get; set; }
    string? Description { get; set; }
    int? DescriptionLingoKey { get; set; }
    bool? IsMain { get; set; }
    string? SpeedUnit { get; set; }
    int? MinWidthInPercent { get; set; }
    /// <summary>
    /// An implementing class must declare MaxHightInPixel with exactly this spelling, which IForum
    /// and IForumTheme share, so one property can serve all three contracts.
    /// </summary>
    int? MaxHightInPixel { get; set; }
    /// <summary>
    /// ViewportSize is free text, while ViewportMinSize and ViewportMaxSize are nullable ints; the
    /// contract keeps no relation between the three.
    /// </summary>
    string? ViewportSize { get; set; }
    int? ViewportMinSize { get; set; }
    int? ViewportMaxSize { get; set; }
    /// <summary>
    /// The four Html* members are independent nullable strings, so any subset may be filled.
    /// </summary>
    string? HtmlCSS { get; set; }
    string? HtmlJson { get; set; }
    string? HtmlData { get; set; }
    string? HtmlCode { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }

  /// <summary>
  /// Takes ITime rather than ITimeDuration, unlike IFoodRecipeDirection and the freight pool and
  /// transport contracts.
  /// </summary>
  public interface IFootway :
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    IBaseTracker,
    ITrack,
    IVersion,
    IStateFul,
    ITime,
    ITransitRoute,
    IApprobationBase,
    ITransactionStatus,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
  {
    Guid? SubcategoryTypeId { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// NpgsqlPolygon is Npgsql's struct for the PostgreSQL polygon type. Written fully qualified,
    /// it needs no using directive, and the nullable form lets the plan be absent.
    /// </summary>
    NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
    string? AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }

  /// <summary>
  /// Adds IPrimaryDecisionBox, which IFormationBoilerplate also inherits; no other contract here
  /// does.
  /// </summary>
  public interface IForm :
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    ITrack,
    IVersion,
    IStateFul,
    ITransitRoute,
    IPrimaryDecisionBox,
    ITransactionStatus,
    IApprobationBase,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
  {
    Guid? SubcategoryTypeId { get; set; }
    bool? IsOffer { get; set; }
    bool? IsHire { get; set; }
    bool? IsWizard { get; set; }
    /// <summary>
    /// UiComponent and DataDisplay are declared without the nullable marker used on most members,
    /// both here and in IFormationBoilerplate.
    /// </summary>
    UiComponent UiComponent { get; set; }
    DataDisplay DataDisplay { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    string? FormUi { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }

  /// <summary>
  /// The only contract besides IFoodRecipeDirection to inherit IScaleUnit.
  /// </summary>
  public interface IFormData : 
    IScaleUnit,
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    ITrack,
    IVersion,
    IStateFul,
    ITransitRoute,
    IApprobationBase,
    ITransactionStatus,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
  {
    Guid? SubcategoryTypeId { get; set; }
    Guid? ModelId { get; set; }
    /// <summary>
    /// FormFieldConsentId and FormFieldId are separate optional Guids; setting one does not require
    /// the other.
    /// </summary>
    Guid? FormFieldConsentId { get; set; }
    Guid? FormFieldId { get; set; }
    bool? IsAcquiredData { get; set; }
    bool? IsRequiredData { get; set; }
    bool? IsPredecessor { get; set; }
    bool? IsSuccessor { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    string? FormDataUi { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }

  /// <summary>
  /// The largest contract here, mixing optional references with required quantity members.
  /// </summary>
  public interface IFormationBoilerplate : 
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    ITrack,
    IVersion,
    IStateFul,
    ITransitRoute,
    IPrimaryDecisionBox,
    ITransactionStatus,
    IApprobationBase,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
  {
    Guid? SubcategoryTypeId { get; set; }
    Guid? CatalogueId { get; set; }
    Guid? ProductId { get; set; }
    /// <summary>
    /// NpgsqlTsVector is Npgsql's type for PostgreSQL tsvector, the full-text search vector.
    /// MetaKeywords and NormalizedKeywords are both nullable, and MetaKeywordsLingoKey sits beside
    /// them as a plain nullable int.
    /// </summary>
    NpgsqlTypes.NpgsqlTsVector? MetaKeywords { get; set; }
    NpgsqlTypes.NpgsqlTsVector? NormalizedKeywords { get; set; }
    int? MetaKeywordsLingoKey { get; set; }
    SelectionType SelectionType { get; set; }
    bool? IsRequired { get; set; }
    bool? IsPreselected { get; set; }
    /// <summary>
    /// ScaleBaseId, UnitQuantity, WeightUoMId and WeightUnitQuantity are non-nullable, so they
    /// always carry a value, while Weight further down is a nullable decimal and may be absent.
    /// </summary>
    Guid ScaleBaseId { get; set; }
    int UnitQuantity { get; set; }
    Guid WeightUoMId { get; set; }
    decimal WeightUnitQuantity { get; set; }
    string? PreselectedValue { get; set; }
    string? BarcodeValue { get; set; }
    /// <summary>
    /// ParentConsentId and ChildConsentId are independent optional Guids.
    /// </summary>
    Guid? ParentConsentId { get; set; }
    Guid? ChildConsentId { get; set; }
    bool? IsMaterialSellable { get; set; }
    bool? IsLabourConsumable { get; set; }
    decimal? Weight { get; set; }
    /// <summary>
    /// Percentage is a required decimal with no range enforced at this level; IFoodRecipeDirection
    /// instead exposes only a nullable IsPercentage flag.
    /// </summary>
    decimal Percentage { get; set; }
    string? ProductionMessage { get; set; }
    int? ProductionMessageLingoKey { get; set; }
    UiComponent UiComponent { get; set; }
    DataDisplay DataDisplay { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    bool? IsOutsourced { get; set; }
    bool? IsMaterialLabour { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }

  /// <summary>
  /// Matches IForumTheme member for member by name and type, except that IForum adds ForumThemeId
  /// and lacks IsMain.
  /// </summary>
  public interface IForum : 
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    ITrack,
    IVersion,
    IStateFul,
    ITransitRoute,
    IApprobationBase,
    ITransactionStatus,
    IDataSynchronization,
    IEmployeeBase
  {
    /// <summary>
    /// ForumConsentId and the other reference members are nullable Guids.
    /// </summary>
    Guid? ForumConsentId { get; set; }
    Guid? SubcategoryTypeId { get; set; }
    string? URLSlug { get; set; }
    Guid? MakeId { get; set; }
    Guid? ForumThemeId { get; set; }
    Guid? ForumLinkingId { get; set; }
    string? Description { get; set; }
    int? DescriptionLingoKey { get; set; }
    int? MinWidthInPercent { get; set; }
    int? MaxHightInPixel { get; set; }
    string? ViewportSize { get; set; }
    int? ViewportMinSize { get; set; }
    int? ViewportMaxSize { get; set; }
    string? HtmlCSS { get; set; }
    string? HtmlJson { get; set; }
    string? HtmlData { get; set; }
    string? HtmlCode { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }

  public interface IForumTheme :
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    ITrack,
    IVersion,
    IStateFul,
    ITransitRoute,
    IApprobationBase,
    ITransactionStatus,
    IDataSynchronization,
    IEmployeeBase
  {
    Guid? ForumConsentId { get; set; }
    Guid? SubcategoryTypeId { get; set; }
    string? URLSlug { get; set; }
    Guid? MakeId { get; set; }
    Guid? ForumLinkingId { get; set; }
    string? Description { get; set; }
    int? DescriptionLingoKey { get; set; }
    /// <summary>
    /// IsMain is the member this contract has beyond IForum; IFooter declares it as well.
    /// </summary>
    bool? IsMain { get; set; }
    int? MinWidthInPercent { get; set; }
    int? MaxHightInPixel { get; set; }
    string? ViewportSize { get; set; }
    int? ViewportMinSize { get; set; }
    int? ViewportMaxSize { get; set; }
    string? HtmlCSS { get; set; }
    string? HtmlJson { get; set; }
    string? HtmlData { get; set; }
    string? HtmlCode { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; } 
  }

  /// <summary>
  /// Adds IBaseTracker and ITimeDuration.
  /// </summary>
  public interface IFreightPool : 
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    IBaseTracker,
    ITrack,
    IVersion,
    IStateFul,
    ITimeDuration,
    ITransitRoute,
    IApprobationBase,
    ITransactionStatus,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
  {
    Guid? SubcategoryTypeId { get; set; }
    Guid? FreightRouteId { get; set; }
    bool? IsTransitHub { get; set; }
    bool? IsLocationTracking { get; set; }
    /// <summary>
    /// MaxAttendees and MinAttendees are plain ints, also declared this way in IFreightTransport
    /// and IFreightTransportDetail. The contract imposes no ordering between them, and unset values
    /// read as 0.
    /// </summary>
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    bool? IsPublicTransport { get; set; }
    bool? IsVanpool { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }

  public interface IFreightPreference :
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    ITrack,
    IVersion,
    IStateFul,
    ITransitRoute,
    IApprobationBase,
    ITransactionStatus,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
  {
    Guid? SubcategoryTypeId { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// The Is* preferences are tri-state nullable bools, so true, false and not-stated are all
    /// distinct.
    /// </summary>
    bool? IsSignatureConfirmation { get; set; }
    bool? IsDeliveryNotifications { get; set; }
    bool? IsDeliveryTimeWindow { get; set; }
    bool? IsInternationalShipping { get; set; }
    bool? IsExpressShipping { get; set; }
    /// <summary>
    /// Mixes Npgsql geometry structs: a polygon, a point and NpgsqlLSeg, Npgsql's struct for a
    /// PostgreSQL line segment defined by two end points. GeoLocalRadius sits beside them as a
    /// plain nullable decimal.
    /// </summary>
    NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
    decimal? GeoLocalRadius { get; set; }
    NpgsqlTypes.NpgsqlPoint? CenterPoint { get; set; }
    NpgsqlTypes.NpgsqlLSeg? MaxDistance { get; set; }
    string? AdministrativeData { get; set; }
    bool? IsServiceCost { get; set; }
    bool? IsServiceQuality { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }

  public interface IFreightRoute :
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    IBaseTracker,
    ITrack,
    IVersion,
    IStateFul,
    ITransitRoute,
    IApprobationBase,
    ITransactionStatus,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
  {
    Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// ParentFreightRouteId is an optional Guid.
    /// </summary>
    Guid? ParentFreightRouteId { get; set; }
    Guid? TravelRouteId { get; set; }
    /// <summary>
    /// RouteOperatorConsentId and RouteOperatorId, like the PassengerHub pair, are separate
    /// nullable Guids with no dependency between them.
    /// </summary>
    Guid? RouteOperatorConsentId { get; set; }
    Guid? RouteOperatorId { get; set; }
    Guid? PassengerHubConsentId { get; set; }
    Guid? PassengerHubId { get; set; }
    bool? IsExpressService { get; set; }
    bool? IsInterstationService { get; set; }
    bool? IsLocal { get; set; }
    bool? IsNational { get; set; }
    bool? IsInternational { get; set; }
    /// <summary>
    /// IsInbound, IsOutbound and IsBothWays are independent flags, so any combination, including
    /// null, can be stored.
    /// </summary>
    bool? IsInbound { get; set; }
    bool? IsOutbound { get; set; }
    bool? IsBothWays { get; set; }
    /// <summary>
    /// The way flags are independent, so several can be true at once; IsIntermodalRoute is its own
    /// flag rather than being derived from them.
    /// </summary>
    bool? IsRoadway { get; set; }
    bool? IsCycleway { get; set; }
    bool? IsFootway { get; set; }
    bool? IsBridleway { get; set; }
    bool? IsRailway { get; set; }
    bool? IsWaterway { get; set; }
    bool? IsAirway { get; set; }
    bool? IsIntermodalRoute { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
    string? AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }

  /// <summary>
  /// The only contract here that inherits IScheduleDimension.
  /// </summary>
  public interface IFreightRouteTransport :
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    IBaseTracker,
    ITrack,
    IVersion,
    IStateFul,
    ITimeDuration,
    ITransitRoute,
    IScheduleDimension,
    IApprobationBase,
    ITransactionStatus,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
  {
    Guid? SubcategoryTypeId { get; set; }
    Guid? TravelRouteId { get; set; }
    Guid? TravelRoutePathId { get; set; }
    bool? IsLocationTracking { get; set; }
    bool? IsLocal { get; set; }
    bool? IsNational { get; set; }
    bool? IsInternational { get; set; }
    bool? IsInbound { get; set; }
    bool? IsOutbound { get; set; }
    bool? IsBothWays { get; set; }
    bool? IsPublicTransport { get; set; }
    bool? IsPrivateTransport { get; set; }
    bool? IsPrivateHireTransport { get; set; }
    bool? IsMultiPurposeTransport { get; set; }
    bool? IsGeneralPurposeTransport { get; set; }
    bool? IsSpecializedTransport { get; set; }
    bool? IsOtherTransport { get; set; }
    bool? IsRoadway { get; set; }
    bool? IsCycleway { get; set; }
    bool? IsFootway { get; set; }
    bool? IsBridleway { get; set; }
    bool? IsRailway { get; set; }
    bool? IsWaterway { get; set; }
    bool? IsAirway { get; set; }
    bool? IsIntermodalRoute { get; set; }
    /// <summary>
    /// LinkInId and LinkOutId pair with LinkingMessage and its LingoKey, all optional.
    /// </summary>
    Guid? LinkInId { get; set; }
    Guid? LinkOutId { get; set; }
    string? LinkingMessage { get; set; }
    int? LinkingMessageLingoKey { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    string? EmergencyServices { get; set; }
    /// <summary>
    /// SOSLocationPoint uses Npgsql's point struct, so null means no point is recorded.
    /// </summary>
    NpgsqlTypes.NpgsqlPoint? SOSLocationPoint { get; set; }
    NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
    /// <summary>
    /// GeometryCollection from NetTopologySuite is a reference type that groups several geometries.
    /// It sits beside the Npgsql polygon, so this contract depends on both geometry libraries.
    /// </summary>
    NetTopologySuite.Geometries.GeometryCollection? SpaceDesign3D { get; set; }
    string? AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }

  /// <summary>
  /// Adds IBaseTracker and IUserBase to the shared bases but no time trait.
  /// </summary>
  public interface IFreightTransport :
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    IBaseTracker,
    ITrack,
    IVersion,
    IStateFul,
    ITransitRoute,
    IApprobationBase,
    ITransactionStatus,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
  {
    Guid? SubcategoryTypeId { get; set; }
    Guid? TransportId { get; set; }
    /// <summary>
    /// CarrierConsentId and CarrierId are separate optional Guids, following the same
    /// consent-and-id pairing used in IFreightRoute.
    /// </summary>
    Guid? CarrierConsentId { get; set; }
    Guid? CarrierId { get; set; }
    bool? IsLocationTracking { get; set; }
    bool? IsPublicTransport { get; set; }
    bool? IsPrivateTransport { get; set; }
    bool? IsPrivateHireTransport { get; set; }
    bool? IsMultiPurposeTransport { get; set; }
    bool? IsGeneralPurposeTransport { get; set; }
    bool? IsSpecializedTransport { get; set; }
    bool? IsOtherTransport { get; set; }
    bool? IsRoadway { get; set; }
    bool? IsCycleway { get; set; }
    bool? IsFootway { get; set; }
    bool? IsBridleway { get; set; }
    bool? IsRailway { get; set; }
    bool? IsWaterway { get; set; }
    bool? IsAirway { get; set; }
    bool? IsIntermodalRoute { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }

  /// <summary>
  /// Inherits ITimeDuration without IBaseTracker.
  /// </summary>
  public interface IFreightTransportDetail :
    IMainSubCategoryBaseEntityBase,
    ICorrelation,
    ITrack,
    IVersion,
    IStateFul,
    ITimeDuration,
    ITransitRoute,
    IApprobationBase,
    ITransactionStatus,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
  {
    Guid? SubcategoryTypeId { get; set; }
    Guid? BusinessDiaryBookingId { get; set; }
    /// <summary>
    /// PickUpBranchId and DropOffBranchId are independent nullable Guids, so either end may be left
    /// unset or both may hold the same value.
    /// </summary>
    Guid? PickUpBranchId { get; set; }
    Guid? DropOffBranchId { get; set; }
    Guid? InsuranceId { get; set; }
    Guid? ChecklistFormId { get; set; }
    /// <summary>
    /// The attendee bounds here are again plain ints with no ordering kept by the contract.
    /// </summary>
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
  }
