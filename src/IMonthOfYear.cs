/*
 * Combines ten shared base contracts with a month number and display fields for a month entity.
 */
using System;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface IMonthOfYear : IMainSubCategoryBaseEntityBase,
    IFlexDataRoute,
    IMassTransitRoute,
    ITransactionStatus,
    IStateFul,
    IApprobationBase,
    IDataSynchronization,
    IVersion,
    IUserBase,
    IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// A plain int with no range check here, so 13 or 0 fit the type as well as 1 to 12.
    /// </summary>
    int MonthNumber { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }

}
