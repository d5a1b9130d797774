/*
 * Holds the scalar fields shared by a job entity, its DTOs and its model, so each derived class
 * carries the same keys, descriptive data and status-manager references.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MassTransit;
using Zennovik.Core.Domain;


namespace JobManagement.Domain.Entities
{
    public abstract class JobBase:Main_SubC_ApprobB_TransS_DSync_EmpBase
    {
        /// <summary>
        /// Fixed value returned for every class deriving from JobBase.
        /// </summary>
        public override int ConsentKey => 30202;

        /// <summary>
        /// Marked as database generated, so the database assigns this number on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdentificationNo { get; set; }

        /// <summary>
        /// Unlike the other reference keys it is not nullable, so every job carries a proposer
        /// consent id value.
        /// </summary>
        public Guid  ProposerConsentId { get; set; }


        
        public Guid? ProposerId { get; set; }

        public Guid? LinkInId { get; set; }

        public Guid? LinkOutId { get; set; }

        public string? Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public bool IsEquipment { get; set; }
        public decimal RequiredWITGas { get; set; }

        public string? ImagePath { get; set; }

        public string? ICon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// These four ids are the keys that Job's ForeignKey attributes point at for its action,
        /// event, activity and contract navigations.
        /// </summary>
        public Guid? ActionId { get; set; }

        public Guid?  EventId { get; set; }

        public Guid?  ActivityId { get; set; }

        public Guid?  ContractId { get; set; }




    }
}
