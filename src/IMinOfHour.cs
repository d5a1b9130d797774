/*
 * Combines ten shared base contracts with a minute number, a second number and display fields; an
 * implementer must supply every inherited member too.
 */
using System;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface IMinOfHour : IMainSubCategoryBaseEntityBase,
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
    /// A plain int with no range check here, so 75 fits as well as 0 to 59.
    /// </summary>
    int MinuteNumber {  get; set; }
    int SecondNumber { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
}
