/*
 * Project and bidding slice of the partial abstract sub-project base: the parent project link, an
 * optional type and advisor, a description with a language key, and bidding settings.
 */
using System;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using IServiceProvider = System.IServiceProvider;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using DateOnly = System.DateOnly;

namespace Zennovik.Core.Domain.Entities.ProjectManagement;

public abstract partial class SubProjectCommonBase : MainSubCategoryBaseEntity, ISubProject
{
    public Guid ProjectId { get; set; }
    public Guid? SubprojectTypeId { get; set; }
    public Guid? AdvisorId { get; set; }
    public string Description { get; set; }
    public int? DescriptionLingoKey { get; set; }

    /// <summary>
    /// Nullable, so an unset flag differs from false.
    /// </summary>
    public bool? IsBidding { get; set; }
    public DateTime? BiddingLastDate { get; set; }
}
