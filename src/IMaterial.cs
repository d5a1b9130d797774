/*
 * Declares a material entity with an optional good link, subcategory, image, icon, infographic
 * type and privacy policy, on top of shared tracking and consent contracts. It leaves out the time
 * and decision-box contracts that costing template details carry.
 */
using MongoDB.Bson;
using System;
using System.Security.Policy;

namespace Zennovik.Core.Domain
{
    public interface IMaterial : IMainSubCategoryBaseEntityBase, Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack, IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion, IUserBase, IEmployeeBase
    {
        Guid? GoodId { get; set; }
        Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }

    }
}
