namespace Zennovik.Core.Domain.Contracts
{
    /// <summary>
    /// The type name is used to turn the stored text back into an entity, so it must match the
    /// serialized model.
    /// </summary>
    public interface IJsonEntityType
    {
        /// <summary>
        /// This must be Fully Qualifier Name of a POCO, in most cases same as asp-model-pages.
        /// You serialize your model to this property for persist. The Library automatically
        /// reflects the entity and return it as type specified here. So this is only 
        /// relevant to Entity not page model
        /// </summary>
        string EntityType { get; set; }
    }
}
