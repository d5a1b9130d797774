/*
 * Declares the properties of a dial category. It points to its dial through UserDialId and to a
 * category through CategoryId, and either link may be absent.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IUserDialCategory : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? UserDialId { get; set; }
        Guid? CategoryId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        string UserDialCategoryUi { get; set; }
        /// <summary>
        /// This is a non-nullable int, so unlike the Guid links it can never be left unset.
        /// </summary>
        int NoOfSlice { get; set; }
    }
}
