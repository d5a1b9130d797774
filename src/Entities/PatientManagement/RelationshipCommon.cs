/*
 * Adds a single SubCategory navigation, linked through SubCategoryId, on top of
 * RelationshipCommonBase.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.PatientManagement;

public class RelationshipCommon : RelationshipCommonBase, IMainSubCategoryBaseEntity
{
    #region Foreign Keys

    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

    #endregion
}
