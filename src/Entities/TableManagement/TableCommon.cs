/*
 * Shapes a table record with an abstract base of columns and four concrete subclasses. TableCommon
 * alone adds the SubCategory navigation on SubCategoryId. The Dto, ShortDto and Model classes
 * mirror the columns without it. Every class reports the base's constant ConsentKey.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.TableManagement
{
    public abstract class TableCommonBase : MainSubCategoryBaseEntity, ITable
    {
        /// <summary>
        /// Writes go to an empty setter and are lost, so ConsentKey always reads as this literal.
        /// </summary>
        public override int ConsentKey { get => 90400; set { } }
        public Guid? TableTypeId { get; set; }
        public Guid ClassLevelId { get; set; }
        /// <summary>
        /// The consent id is required by type, but the owner id may be null.
        /// </summary>
        public Guid DinerOwnerConsentId { get; set; }
        public Guid? DinerOwnerId { get; set; }
        public bool? IsReserved { get; set; }
        public bool? IsShared { get; set; }
        /// <summary>
        /// Both are independent ints, 0 by default; nothing here checks that MinAttendees stays at
        /// or below MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        /// <summary>
        /// Both link ids are optional, so a table may have an inbound link, an outbound link, both
        /// or neither.
        /// </summary>
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public string? LinkingMessage { get; set; }
        /// <summary>
        /// Nullable and not tied to LinkingMessage by any code here, so either may be set without
        /// the other.
        /// </summary>
        public int? LinkingMessageLingoKey { get; set; }
      
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
    }
    public class TableCommon : TableCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
    }

    public class TableCommonDto : TableCommonBase
    {
    }
    public class TableCommonShortDto : TableCommonBase
    {
    }
    public class TableCommonModel : TableCommonBase
    {
    }
}
