/*
 * Holds the column set of a location record once, in an abstract base, and reuses it for the
 * persisted entity, two DTOs and a model. Only the entity adds a navigation. The consent key is
 * fixed at 60702 for every derived type, and assigning it has no effect.
 */
using JobManagement.Domain.Entities;
using Npgsql;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AddressManagement;
using System.Reflection.Emit;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
	public abstract class LocationCommonBase : MainSubCategoryBaseEntity, ILocation
	{
		/// <summary>
		/// The setter discards writes, so a mapper or deserializer that sets ConsentKey leaves it
		/// at 60702.
		/// </summary>
		public override int ConsentKey { get => 60702; set { } }
		public Guid GeoLocalId { get; set; }
		public Guid? LocationTypeId { get; set; }
		public Guid ContinentId { get; set; }
		public Guid SubdivisionId { get; set; }
		public Guid GeoNameId { get; set; }
		public DateTimeOffset UTCTimeOffsets { get; set; }
		public decimal MetroCode { get; set; }
		public NpgsqlPoint? LocationPoint { get; set; }
		public bool? IsEuropeanUnion { get; set; }
		public Guid PostcodeConsentId { get; set; }
		public Guid? PostcodeId { get; set; }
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
	public class LocationCommon : LocationCommonBase
	{		
		/// <summary>
		/// Binds the navigation to SubCategoryId, which LocationCommonBase itself does not declare;
		/// the DTO and model types carry no navigation at all.
		/// </summary>
		[ForeignKey("SubCategoryId")]
		public ISubCategory? SubCategory { get; set; }		
	}
	public class LocationCommonDto : LocationCommonBase {	}
	public class LocationCommonShortDto : LocationCommonBase {	}
	public class LocationCommonModel : LocationCommonBase { }
}
