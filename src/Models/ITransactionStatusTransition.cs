using System;
using MassTransit;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Models
{
    /// <summary>
    /// Represents the transition transaction status.
    /// </summary>
    public interface ITransactionStatusTransition : ITransactionStatus, CorrelatedBy<Guid>
    {
        /// <summary>
        /// Gets or sets the subcategory ID.
        /// </summary>
        Guid? SubCategoryId { get; set; }

        /// <summary>
        /// Gets or sets the current state ID.
        /// </summary>
        Guid? CurrentStateId { get; set; }

        /// <summary>
        /// Gets or sets the transition state ID.
        /// </summary>
        Guid? TransitionToStateId { get; set; }

        /// <summary>
        /// Gets or sets the transition status ID.
        /// </summary>
        Guid? TransitionToStatusId { get; set; }

        /// <summary>
        /// Gets or sets the transition communication state ID.
        /// </summary>
        Guid? TransitionToCommStatusId { get; set; }

        /// <summary>
        /// Gets or sets the activity ID.
        /// </summary>
        Guid? ActivityId { get; set; }

        /// <summary>
        /// Gets or sets the event ID.
        /// </summary>
        Guid? EventId { get; set; }

        /// <summary>
        /// Gets or sets the tracking number.
        /// </summary>
        Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the transaction is in the bin.
        /// </summary>
        bool IsBin { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the transaction is locked.
        /// </summary>
        bool IsLock { get; set; }

        /// <summary>
        /// Gets or sets the usage model for the status.
        /// </summary>
        StatusModelType UseModel { get; set; }

        /// <summary>
        /// Gets or sets the request Identifier.
        /// </summary>
        RequestFrom RequestFrom { get; set; }

        /// <summary>
        /// Gets or sets the subject matter ID.
        /// </summary>
        Guid? SubjectMatterId { get; set; }

        /// <summary>
        /// Gets or sets the subject matter consent ID.
        /// </summary>
        Guid? SubjectMatterConsentId { get; set; }

        /// <summary>
        /// Gets or sets the subject matter consent key.
        /// </summary>
        int? SubjectMatterConsentKey { get; set; }
    }

    /// <summary>
    /// Represents the type of status model.
    /// </summary>
    public enum StatusModelType
    {
        /// <summary>
        /// All is 0, so it is the default for an unset UseModel.
        /// </summary>
        All,
        StateModel,
        StatusModel,
        CommStatusModel
    }
    /// <summary>
    /// Represents the type of node.
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// Members are numbered by position from Event = 0, so reordering them changes the meaning
        /// of stored values.
        /// </summary>
        Event,
        Itinerary,
        Activity,
        Dummy
    }

    /// <summary>
    /// Represents the type of source.
    /// </summary>
    public enum RequestFrom
    {
        /// <summary>
        /// None is 0, so RequestFrom defaults to None when the sender leaves it unset.
        /// </summary>
        None,
        StateMachine,
        Job,
        Communication
    }

    /// <summary>
    /// Represents the type of consumer model execution.
    /// </summary>
    public enum ModelExecutionType
    {
        /// <summary>
        /// ConsumerRequest is 0, so it is the default execution type.
        /// </summary>
        ConsumerRequest,
        ConsumerBackgroundRequest,
        ConsumerPublish,
        Direct,
        PostToEndpoint,
        GenericStateMachine,
        Future
    }
}
