/*
 * Maps a pathway attribute as a persisted entity. Each navigation here is tied through ForeignKey
 * to a Guid id declared in PathwayAttributeCommonBase or higher, so the id holds the stored key
 * and the navigation holds the loaded related record. Navigations are typed as interfaces, so any
 * implementing class can be assigned to them.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    public class PathwayAttributeCommon : PathwayAttributeCommonBase, IMainSubCategoryBaseEntity

    {
        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is not declared in PathwayAttributeCommonBase, so nameof resolves it from
        /// further up the chain through MainSubCategoryBaseEntity.
        /// </summary>
        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory? SubCategory { get; set; }
        /// <summary>
        /// LinkIn and LinkOut point to the same kind of record through two separate keys, LinkInId
        /// and LinkOutId, so one attribute can join two linking keys.
        /// </summary>
        [ForeignKey(nameof(LinkInId))]
        public ILinkingKey? LinkIn { get; set; }
        [ForeignKey(nameof(LinkOutId))]
        public ILinkingKey? LinkOut { get; set; }

        /// <summary>
        /// Only the three consent ids and the policy id get navigations; ProposerId, TransactionId,
        /// ObjectId and GeoLocationId stay plain ids with no loaded object.
        /// </summary>
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }
        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }
        [ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }
        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }

        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }


        /// <summary>
        /// User, employee and employer each have separate created and modified keys, and nothing
        /// here forces only one kind to be filled.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser? ModifiedByUser { get; set; }
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }



    }
}
