using System;
using Zennovik.Core.Domain.Enums;
using IServiceProvider = System.IServiceProvider;
using System.Linq;
using NpgsqlTypes;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;

/// <summary>
/// Shared columns for the attendee mapping entity, its transfer types and its model.
/// </summary>
public abstract class AttendeeMapperCommonBase : MainSubCategoryBaseEntity, IAttendeeMapper
{
    /// <summary>
    /// Always 90209; the empty setter ignores writes.
    /// </summary>
    public override int ConsentKey { get => 90209; set { } }
    public Guid? AttendeeMapperTypeId { get; set; }
    /// <summary>
    /// Non-nullable; an unset service hour is Guid.Empty.
    /// </summary>
    public Guid ServiceHourId { get; set; }
    /// <summary>
    /// Whether this slot is set decides which task type the record plays, per the note.
    /// </summary>
    public Guid? WorkingSlotId { get; set; } /*Null = SlotAssiningTaskType, NotNull = SlotServingTaskType*/
    public Guid? JobSlotId { get; set; } /*Null = SlotAssiningTaskType, NotNull = SlotServingTaskType*/
    public string Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    public string? Message { get; set; }
    public int? MessageLingoKey { get; set; }
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }
    public bool? IsShiftSlot { get; set; }
    public bool? IsStartEndLocation { get; set; }
    /// <summary>
    /// Consent id is required while the participant it refers to may stay null.
    /// </summary>
    public Guid SlotParticipantConsentId { get; set; }
    public Guid? SlotParticipantId { get; set; }
    public bool? IsAssigned { get; set; }
    public bool? IsConfirmed { get; set; }
    public bool? IsMultitask { get; set; }   /*For Example. Project Management Select Team Member can select 1 person for 2 subProjectInternalTask*/

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Nullable strings here are annotated with ?, unlike the other records, so null is an expected
    /// value.
    /// </summary>
    public string? RoutingKey { get; set; } /*ServeEmployer or JoinEmployee*/

    /*Below are mainCategory same as the ResponseToRequest Except the Status and root GroupName*/
    public NpgsqlPoint? StartLocation { get; set; }
    /// <summary>
    /// Overwritten by each device report, so it holds only the latest point.
    /// </summary>
    public NpgsqlPoint? CurrentLocation { get; set; }  /*Last location send to the server from the device*/
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Stored as a Postgres line segment between two points, not as a single number.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public DateTime? StartDateTime { get; set; }
    public DateTime? EndDateTime { get; set; }
    /// <summary>
    /// Nullable and independent of the start and end times; nothing here keeps it equal to their
    /// difference.
    /// </summary>
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }   /*Special Event Management only or Setting Project*/

    /*To Identify in which shift they would select or be able to view on the Shift Screen or Time Selection Schedule Page*/
    public int? NumberOfShifts { get; set; }     /*Special Event Management only or Setting Project*/

    /*For RoundRobin Routing Key Creation. So that broker will not need to process immediately. We can handle when to process*/
    public TimeSpan? Delay { get; set; }  

    /*If there is Any Extended Data required*/
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    /*For RPC Usage*/
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Non-nullable int, so a new record starts at state 0.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    /*Copy from EmploymentApplication for MultiLevel Verification*/
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    /// <summary>
    /// Non-nullable enum, so an unset value is the enum's zero member.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }

    /// <summary>
    /// The approval fields are separate columns; nothing here ties ApprovedOn or the approver ids
    /// to IsApproved being true.
    /// </summary>
    public bool? IsApproved { get; set; }
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /*For Automatic Identification to avoid sync conflict. By Count. Of course Upsert by Id. When insert on conflict part of EF doesn't work*/
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /*Unique Identifier for Data Replication between Two different Database ID is nos 1 to many*/
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /*For Service Hour Status - End Location=Destination*/
    public bool? IsBroadcast { get; set; }

    /*For Broadcasting and Multicasting*/
    public bool? IsDownload { get; set; }

    /*For Multicasting*/
    public bool? IsDeltaServe { get; set; }

    /// <summary>
    /// Audit ids are all nullable and are not set by this type.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }


}
/// <summary>
/// Only the entity carries the SubCategory navigation.
/// </summary>
public class AttendeeMapperCommon : AttendeeMapperCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
}
public class AttendeeMapperCommonDto : AttendeeMapperCommonBase
{

}

public class AttendeeMapperCommonShortDto : AttendeeMapperCommonBase
{

}

public class AttendeeMapperCommonModel : AttendeeMapperCommonBase
{

}
