using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// A Tool is an object that is used to help build things or to modify the conditions in a certain
    /// type of environment. Hand tools are using in industrial work , construction , manufacturing ,
    /// house building , farming , mechanical repair , hospitals , laboratories , weather forecasting
    /// , police work , warfare , engineering , mining , transportation , carpentry , shipping ,
    /// digging , agriculture , Project organization, schools
    /// </summary>
    /// <remarks>
    /// It's against these standard operating procedures to work without the proper personal protective gear (if required)
    /// including the use of appropriate equipment. Proper usage of each tool is mandatory.
    /// </remarks>
    public interface ITool :
        // Domain entities
        IScaleUnit,
        IMainSubCategoryBaseEntityBase,
        INavigationAccessPath,
        IObjectConsentPath,
        ITransactionConsentPath,
        IProposerConsentPath,
        IFlexDataRoute,
        ITransitRoute,
        ICorrelation,
        ITrack,
        IMassTransitRoute,
        ITransactionStatus,
        IStateFul,
        IApprobationBase,
        IDataSynchronization,
        IVersion,
        IUserBase,
        IEmployeeBase
    {
        #region Interface Member Methods

        #endregion

        #region Interface Properties
        /// <summary>
        /// Nullable link to the consent record for this tool; null leaves the tool without a
        /// consent reference rather than pointing at an empty key.
        /// </summary>
        public Guid? ToolConsentId { get; set; }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? GoodId { get; set; }
        public Guid? CapacityId { get; set; }
        /// <summary>
        /// The three attachment flags are independent nullable booleans, so a tool may be marked
        /// for several positions at once, and null means the position is not stated, which is
        /// distinct from false.
        /// </summary>
        public bool? IsFrontAttachment { get; set; }
        public bool? IsRearAttachment { get; set; }
        public bool? IsSideAttachment { get; set; }
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        /// <summary>
        /// LinkingMessage holds text directly, while LinkingMessageLingoKey below is an optional
        /// integer key for the same message; either may be absent.
        /// </summary>
        public string LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public string AdministrativeData { get; set; }
        public string ToolCode { get; set; }
        /// <summary>
        /// IsMachineTool and IsPowerTool are separate flags, so both may be true for the same tool;
        /// nothing here enforces that they exclude each other.
        /// </summary>
        public bool? IsMachineTool { get; set; }
        public bool? IsPowerTool { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

        #endregion
    }
}
