/*
 * Declares the properties a dial record exposes. Its nullable Guid and bool members may be left
 * unset, while NoOfSlice is a plain int and so always holds a number.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IUserDial : IMainSubCategoryBaseEntityBase, ISupplyChainBaseEntity, IProprietorType, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Null here means "not stated", which is different from false; the same holds for
        /// IsPointOfPurchase.
        /// </summary>
        bool? IsPointOfSale { get; set; }
        bool? IsPointOfPurchase { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        string UserDialUi { get; set; }
        int NoOfSlice { get; set; }
    }
}
