/*
 * Contract for a day-of-week entry that joins the approbation, synchronization, user and employee
 * audit contracts with a required DayNumber and display fields. Nothing here bounds DayNumber.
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
    public interface IDayOfWeek : IMainSubCategoryBaseEntityBase, IApprobationBase,IDataSynchronization, IUserBase, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        System.Int32 DayNumber { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
    }
}
