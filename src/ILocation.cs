/*
 * Interface for a location record extending IMainSubCategoryBaseEntityBase. It requires
 * GeoLocalId, ContinentId, SubdivisionId and GeoNameId references plus a time offset and a metro
 * code. It may also hold a PostgreSQL point, an IsEuropeanUnion flag and a postcode reference, and
 * it imports NpgsqlTypes for the point type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Attributes;

namespace Zennovik.Core.Domain
{
    #region Base Entity Interface

    public interface ILocation:
        IMainSubCategoryBaseEntityBase
    {
        Guid GeoLocalId { get; set; }
        
        Guid? LocationTypeId { get; set; }
        
        Guid ContinentId { get; set; }
        
        Guid SubdivisionId { get; set; }
        
        Guid GeoNameId { get; set; }
        
        /// <summary>
        /// Typed as DateTimeOffset, so it stores a full date and time with its offset, not a bare
        /// TimeSpan.
        /// </summary>
        DateTimeOffset UTCTimeOffsets { get; set; }
        
        Decimal MetroCode { get; set; }
        
        NpgsqlPoint? LocationPoint { get; set; }
        
        Boolean? IsEuropeanUnion { get; set; }
       
        Guid PostcodeConsentId { get; set; }
        
        Guid? PostcodeId { get; set; }
        
        String? ImagePath { get; set; }

        String? Icon { get; set; }

        InfographicType Infographic { get; set; }

        Guid? ProposerConsentId { get; set; }
        Guid? ProposerId { get; set; }
        Guid? TransactionConsentId { get; set; }
        Guid? TransactionId { get; set; }
        Guid? ObjectConsentId { get; set; }
        Guid? ObjectId { get; set; }
    }
    #endregion
}
