/*
 * Defines the shared shape of a communication record. An abstract base holds the keys and display
 * fields, and an entity class adds the subcategory navigation. Two DTO classes inherit the base
 * unchanged, so all three carry identical scalar fields.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    public abstract class CommunicationCommonBase : MainSubCategoryBaseEntity, ICommunication
    {
        /// <summary>
        /// The getter always returns 90105 and the empty setter discards whatever is assigned, so
        /// writing ConsentKey through any reference has no effect.
        /// </summary>
        public override int ConsentKey
        {
            get { return 90105; }
            set { }
        }
        public Guid? CommunicationTypeId { get; set; }
        public Guid InitiatorContactId { get; set; }
        public Guid SubjectMatterConsentId { get; set; }
        public Guid? SubjectMatterId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid CurrentCommStatusId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
    }
    public class CommunicationCommon : CommunicationCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
    }

    public class CommunicationCommonDto : CommunicationCommonBase
    {
    }
    public class CommunicationCommonShortDto : CommunicationCommonBase
    {
    }
}
