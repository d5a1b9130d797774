/*
 * Declares the settable properties of a sub-category mapper entity on top of the shared contracts
 * in its base list. These include ISupplyChainBaseEntity and IProprietorType, which the other
 * entity interfaces here do not inherit. An implementer supplies a getter and setter for each
 * member declared here.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain
{
    ///<summary>
    ///Interface representing the entity SubCategoryMapper
    /// </summary>	
    public interface ISubCategoryMapper : IMainSubCategoryBaseEntityBase
        ,IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , ISupplyChainBaseEntity
        , Contracts.IProposerConsentPath
        , IProprietorType
        , Zennovik.Core.Domain.Models.ITransactionStatus
        , Zennovik.Core.Domain.Interfaces.IStateFul
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IEmployeeBase
        , IMassTransitRoute
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Nullable Guid, so a mapper may have no parent.
        /// </summary>
        Guid? ParentSubCategoryId { get; set; }
        /// <summary>
        /// NextNode, UiComponent, DataDisplay and CardView carry no ?, unlike the Guid and string
        /// members, so the contract expects a value for each of them.
        /// </summary>
        NextNode NextNode { get; set; }
        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        CardView CardView { get; set; }
        string? GUI { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
