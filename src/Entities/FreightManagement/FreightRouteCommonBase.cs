/*
 * Shared field set for every freight route class. The entity, the full DTO, the short DTO and the
 * model all derive from it, so a field added here appears in each of them. It holds only scalars
 * and foreign-key ids, grouped by the interfaces they serve: category, protocol consents, travel
 * geometry, message routing, workflow state, approval, synchronization and audit. Geometry uses
 * Npgsql's PostgreSQL types, and free-form data is stored as jsonb text. It also implements
 * IFreightRoute, which is why any derived class can stand where a route link is typed by that
 * interface.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.FreightManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

[Serializable]
public abstract class FreightRouteCommonBase :MainSubCategoryBaseEntity, IFreightRoute
{
    /// <summary>
    /// The getter always returns the same fixed key and the setter discards whatever is assigned.
    /// Every route instance, of any derived class, reports this value even after deserialization or
    /// mapping.
    /// </summary>
    public override int ConsentKey { get => 40312; set { } }

    #region Domain Property
    #region MainSubCategoryBaseEntity
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Id of the parent route in the route tree. It is null for a route with no parent.
    /// </summary>
    public Guid? ParentFreightRouteId { get; set; }

    public Guid? TravelRouteId { get; set; }

    public Guid? RouteOperatorConsentId { get; set; }

    /// <summary>
    /// Plain id with no navigation in FreightRouteCommon. Only the matching consent id is linked.
    /// </summary>
    public Guid? RouteOperatorId { get; set; }

    public Guid? PassengerHubConsentId { get; set; }

    public Guid? PassengerHubId { get; set; }

    /// <summary>
    /// The route flags are independent nullable booleans. Null means not set, which is distinct
    /// from false, and nothing in the class keeps groups such as local, national and international
    /// mutually exclusive.
    /// </summary>
    public bool? IsExpressService { get; set; }

    public bool? IsInterstationService { get; set; }

    public bool? IsLocal { get; set; }

    public bool? IsNational { get; set; }

    public bool? IsInternational { get; set; }

    public bool? IsInbound { get; set; }

    public bool? IsOutbound { get; set; }

    public bool? IsBothWays { get; set; }

    public bool? IsRoadway { get; set; }

    public bool? IsCycleway { get; set; }

    public bool? IsFootway { get; set; }

    public bool? IsBridleway { get; set; }

    public bool? IsRailway { get; set; }

    public bool? IsWaterway { get; set; }

    public bool? IsAirway { get; set; }

    public bool? IsIntermodalRoute { get; set; }

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    /// <summary>
    /// This enum is non-nullable, so a new route starts at the enum's zero value rather than null.
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// 数据不宜过多不宜太大,且查询频繁.(空间的位置可以用幾何來表示:点(Point),线(Line),面(Polygon))
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }

    /// <summary>
    /// 存储管理数据
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }
    #endregion MainSubCategoryBaseEntity

    #region ProtocolsBase
    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }
    #endregion ProtocolsBase

    #region TravelRoute
    /// <summary>
    /// Stored as JSON text in a PostgreSQL jsonb column. PostgreSQL parses jsonb on write, so text
    /// that is not valid JSON is rejected by the database rather than by this class.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// These points are Npgsql value types that map to PostgreSQL point columns. Null leaves the
    /// column empty.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }

    public NpgsqlPoint? CurrentLocation { get; set; }

    public NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// (路线之间的距离)
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }

    /// <summary>
    /// 关联地址也支持Geocoding...
    /// </summary>
    public Guid? GeoLocationId { get; set; }
    #endregion TravelRoute

    #region FlexDataRoute
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    #endregion FlexDataRoute

    #region TransitRoute
    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// 私信隊列有效期(以天计算) => 可用来删除过期邮件...
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }
    #endregion TransitRoute

    #region MassTransitRoute
    public Guid? ParentCorrelationId { get; set; }

    /// <summary>
    /// 跟踪ID - Correlation ID.To track requests as they move through complex, multi-service systems.
    /// </summary>
    public Guid? CorrelationId { get; set; }

    /// <summary>
    /// 跟踪ID - Correlation ID.To track requests as they move through complex, multi-service systems.
    /// </summary>
    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    /// <summary>
    /// 0 = 合同谈判阶段.
    /// 1 = 进程(流程)开始阶段.
    /// 2 = 进行中或运行中(待办或可执行阶段).
    /// 3 = 暂停阶段.
    /// 4 = 恢复阶段.
    /// 5 = 基本结束或结束或过期或超时阶段.
    /// 6 = 取消阶段.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }
    #endregion MassTransitRoute

    #region ITransactionStatus
    /// <summary>
    /// 认证
    /// </summary>
    public Certification Certification { get; set; }
    #endregion ITransactionStatus

    #region ApprobationBase
    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }
    #endregion ApprobationBase

    #region DataSynchronization
    /// <summary>
    /// 数据版本支持并行修改...
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Like Version, this value is generated by the database on insert through the Identity option,
    /// and EF Core takes it from the inserted row.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    #endregion DataSynchronization

    #region Tracker
    /// <summary>
    /// Non-nullable, so an unset timestamp holds DateTime.MinValue rather than null.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }
    #endregion Tracker

    #endregion Domain Property

    #region Common Property
    #region IUserBase
    /// <summary>
    /// The derived entity's string-literal ForeignKey attributes refer to these audit id names.
    /// Renaming any of them breaks those mappings.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }
    #endregion IUserBase

    #region IEmployeeBase
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
    #endregion IEmployeeBase
    #endregion Common Property
}
