/*
 * An abstract entity base that puts approbation, transaction state, data synchronization and
 * employee audit fields on top of a subcategory record; a concrete record gets them all by
 * deriving from it. Version and SyncId are marked as database-generated identity values. The sync
 * flags and Timestamp keep their CLR defaults of false and default(DateTime).
 */
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;
/// <summary>
/// Entity twin of Main_SubC_ApprobB_TransS_DSync_EmpBase_Dto: a subcategory record with the
/// approbation, transaction status, data synchronization and employee fields.
/// </summary>
public abstract class Main_SubC_ApprobB_TransS_DSync_EmpBase : MainSubCategoryBaseEntity,
    IApprobationBase, ITransactionStatus, IDataSynchronization, IEmployeeBase
{
    //ApprobationBase
    public Certification Certification { get; set; }
    /// <summary>
    /// The property is nullable but starts as false, so a new record reads false rather than null;
    /// it is null only when set to null.
    /// </summary>
    public bool? IsRequisite { get; set; } = false;
    public bool? IsApproved { get; set; } = false;
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    //TransactionStatus
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    //DataSynchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    [DataType("timestamptz")]
    public DateTime Timestamp { get; set; }

    //EmployeeBase
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}
