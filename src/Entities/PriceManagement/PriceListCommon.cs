/*
 * Price list record tying a merchandise item to a currency, scale base and unit quantity, with
 * publish, selling, cost, margin and reserve figures and optional barcode, proposer, transaction
 * and object links. The abstract base holds every field and fixes the consent key; the concrete
 * entity only adds the sub-category navigation.
 */
using System;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.PriceManagement;

public abstract class PriceListCommonBase: MainSubCategoryBaseEntity, IPriceList
{
    /// <summary>
    /// Empty setter, so assignments are ignored and reads return 11200.
    /// </summary>
    public override int ConsentKey { get => 11200; set { } }
    public Guid MerchandiseId { get; set; }
    public Guid? PriceListTypeId { get; set; }
    public Guid CurrencyId { get; set; }  //Mandotory
    public Guid? BarcodeId { get; set; }
    public Guid ScaleBaseId { get; set; }   //Mandotory
    public int UnitQuantity { get; set; }    //Mandotory
    public decimal PublishUnitPrice { get; set; }    //Mandotory
    public decimal SellingUnitPrice { get; set; }//Mandotory
    public decimal CostPrice { get; set; }//Mandotory
    public decimal ProfitMargin { get; set; }//Mandotory
    public decimal ReservePrice { get; set; }//Mandotory
    public decimal IsPriceOnRequest { get; set; }//Mandotory
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
}
public class PriceListCommon: PriceListCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Maps this navigation to the SubCategoryId foreign key by property name.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
}
