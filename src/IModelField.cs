/*
 * Declares a single model-field entity built from fifteen base contracts, describing how a field
 * is labelled, typed, defaulted, scaled and linked. Unlike its sibling contracts, most of its
 * string properties carry no nullable marker, so under nullable annotations an implementer is
 * expected to keep them non-null. An implementer must also supply every inherited member.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface IModelField : IMainSubCategoryBaseEntityBase,
    INavigationAccessPath,
    IObjectConsentPath,
    ITransactionConsentPath,
    IProposerConsentPath,
    ITransitRoute,
    ICorrelation,
    ITrack,
    IMassTransitRoute,
    ITransactionStatus,
    IStateFul,
    IApprobationBase,
    IDataSynchronization,
    IVersion,
    IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// These strings are declared without ?, unlike the nullable strings in the other model
    /// contracts.
    /// </summary>
    string ClassName { get; set; }
    string PlaceHolder { get; set; }
    string ToolTip { get; set; }
    string LabelStyle { get; set; }
    string Text { get; set; }
    /// <summary>
    /// A nullable decimal rather than an int, so fractional limits such as 12.5 fit the type.
    /// </summary>
    decimal? MaxLength { get; set; }
    bool? IsExtendedData { get; set; }
    bool? IsActionButton { get; set; }
    string DataType { get; set; }
    string DefaultValue { get; set; }
    SelectionType SelectionType { get; set; }
    bool? IsRequired { get; set; }
    bool? IsPreselected { get; set; }
    bool? IsColumn { get; set; }
    string BarcodeValue { get; set; }
    /// <summary>
    /// A non-nullable Guid, so a field cannot record a missing scale base as null, unlike the Guid?
    /// ids in this contract.
    /// </summary>
    Guid ScaleBaseId { get; set; }
    /// <summary>
    /// ScaleUnit always holds an int, while UnitValue may be null, so consumers must handle the two
    /// differently.
    /// </summary>
    int ScaleUnit { get; set; }
    int? UnitValue { get; set; }

    string FieldAPI { get; set; }
    int? FieldAPIConsentKey { get; set; }
    /// <summary>
    /// Two independent nullable ids, so a field may have an incoming link, an outgoing link, both
    /// or neither.
    /// </summary>
    Guid? LinkInId { get; set; }
    Guid? LinkOutId { get; set; }
    string FieldLinkingKey { get; set; }
    NextNode NextNode { get; set; }
    UiComponent UiComponent { get; set; }
    DataDisplay DataDisplay { get; set; }
    string ImagePath { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    CardView CardView { get; set; }
    string GUI { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
