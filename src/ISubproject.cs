#nullable disable
using System;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain
{
    /** Defines the Subproject entity interface of the Zennovik.Core Domain Layer.

      This entity describes a part of a project, linking it to its client,
      contractor and advisor, and tracking whether it is outsourced, a lead,
      banked or open for bidding.
    */
    public interface ISubproject : IMainSubCategoryBaseEntityBase
    {
        #region Properties

        // (Inherits) Key

        /// <summary> Sub Project number defining the sub-project
        public int SubprojectNo { get; set; }
        /// <summary> Project Identity property
        public Guid ProjectId { get; set; }
        /// <summary> Sub Project Type/Category Identity property
        public Guid? SubprojectTypeId { get; set; }
        /// <summary> Advisor Identity Foreign Key
        public Guid? AdvisorId { get; set; }
        /// <summary> Description of object
        public string Description { get; set; }
        /// <summary> Resource array based lingo key for the description field
        public int? DescriptionLingoKey { get; set; }
        /// <summary> Define the subproject to be out sourced
        public bool? IsOutsourced { get; set; }
        /// <summary> Define the sub-project as a lead
        public bool? IsLead { get; set; }
        /// <summary> Define if the sub-project is banked as an account value
        public bool? IsBanked { get; set; }
        /// <summary> Define if the sub-project is available to bid appropriately
        public bool? IsBidding { get; set; }
        /// <summary> Indicates the final date for bidding
        public DateTime? BiddingLastDate { get; set; }
        /// <summary> Service Hour Identity property
        public Guid ServiceHourId { get; set; }
        /// <summary> Client Consent Identity property
        public Guid ClientConsentId { get; set; }
        /// <summary> Client Identity property
        public Guid? ClientId { get; set; }
        /// <summary> Contractor Consent Identity property
        public Guid ContractorConsentId { get; set; }
        /// <summary> Contractor Identity property
        public Guid? ContractorId { get; set; }
        /// <summary> Identifying the link linked in for the subproject
        public Guid? LinkInId { get; set; }
        /// <summary> Identifying the link linked out for the subproject
        public Guid? LinkOutId { get; set; }
        /// <summary> Small image of the sub-project
        public string ImagePath { get; set; }
        /// <summary> Small icon of the sub-project
        public string Icon { get; set; }
        /// <summary> Infographic type of the sub-project
        public InfographicType Infographic { get; set; }
        /// <summary> Proposer's Consent Identity property
        public Guid? ProposerConsentId { get; set; }
        /// <summary> Proposer Identity property
        public Guid? ProposerId { get; set; }
        /// <summary> Transaction Consent Identity property
        public Guid? TransactionConsentId { get; set; }
        /// <summary> Transaction Identity property
        public Guid? TransactionId { get; set; }
        /// <summary> Holds the unique identifier for the consent of sub-project
        public Guid? ObjectConsentId { get; set; }
        /// <summary> Holds the unique identifier for the sub-project
        public Guid? ObjectId { get; set; }

        #endregion Properties

        #region Methods

        // There are no interface Methods.  They are inherited from 
        // the base entity interfaces
        #endregion Methods
    }
}
