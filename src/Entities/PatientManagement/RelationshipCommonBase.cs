/*
 * Holds the relationship record's columns: a fixed ConsentKey whose setter discards values, a type
 * id, display fields, and nullable proposer, transaction and object ids with their consent ids.
 * Unlike the player and workforce bases, it has no timing, routing, sync or audit fields.
 */
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.PatientManagement;

public abstract class RelationshipCommonBase : MainSubCategoryBaseEntity, IKey, IRelationship
{
    #region Common Attributes

    /// <summary>
    /// Always returns the same constant; assignments are dropped.
    /// </summary>
    public override int ConsentKey
    {
        get => 80449;
        set {}
    }

    #endregion

    #region Relationship Attributes

    public Guid? RelationshipTypeId { get; set; }

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    #endregion

    #region Proposer and Transaction Details

    public Guid? ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    #endregion
}
