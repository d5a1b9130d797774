/*
 * Declares the contract for receiving a returned item over the shared base interfaces plus
 * IScheduleDimension. It adds an external reference, a fiscal year, invoice and tangible article
 * condition references, and received and returned quantities.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IReturnReceive:
        IMainSubCategoryBaseEntityBase
        , ICorrelation
        , ITrack
        , IStateFul
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Models.ITransactionStatus
        , IScheduleDimension
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IUserBase
        , IEmployeeBase

    {
        #region [-FK 20-]
        System.Guid? SubcategoryTypeId { get; set; }


        string ExternalReference { get; set; }

        int FiscalYear { get; set; }


        System.Guid? InvoiceId { get; set; }
        System.Guid? TangibleArticleConditionId { get; set; }
        /// <summary>
        /// SOReceivedQuantity and SOReturnQuantity are non-nullable ints, so an implementation
        /// cannot report either count as null.
        /// </summary>
        int SOReceivedQuantity { get; set; }
        int SOReturnQuantity { get; set; }


        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        System.Guid? PrivacyPolicyId { get; set; }

        #endregion [-FK 20-]
    }
}
