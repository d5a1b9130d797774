/*
 * Declares the settable properties of a subdivision entity on top of its inherited shared
 * contracts. A subdivision can point to a parent subdivision and to a continent by nullable Guid.
 * It can also carry a 2D polygon typed with the PostgreSQL polygon struct from Npgsql.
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
    ///Interface representing the entity Subdivision
    /// </summary>	
    public interface ISubdivision : IMainSubCategoryBaseEntityBase
        ,IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , Zennovik.Core.Domain.Contracts.IProposerConsentPath
        , Zennovik.Core.Domain.Models.ITransactionStatus
        , Zennovik.Core.Domain.Interfaces.IStateFul
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IUserBase
        , IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? ContinentId { get; set; }
		Guid? ParentSubdivisionId { get; set; }
		bool? IsFinalNode { get; set; }
		string? SubdivisionCode { get; set; }
		bool? IsEuropeanUnion { get; set; }
		string? ImagePath { get; set; }
		string? Icon { get; set; }
		InfographicType Infographic { get; set; }
		/// <summary>
		/// Fully qualified because NpgsqlTypes is not imported; the ? makes the struct nullable, so
		/// a subdivision may have no shape.
		/// </summary>
		NpgsqlTypes.NpgsqlPolygon? SpacePlan2D { get; set; }
		string? AdministrativeData { get; set; }
		Guid? PrivacyPolicyId { get; set; }
    }
}
