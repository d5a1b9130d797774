/*
 * Contract for a day-of-month entry with the same members as the day-of-week and day-of-year
 * contracts, plus ITransactionStatus. DayNumber is a non-nullable int, so every entry carries a
 * number.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// INterface
    /// </summary>
    public interface IDayOfMonth : IMainSubCategoryBaseEntityBase,ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        System.Int32 DayNumber { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
    }
}
