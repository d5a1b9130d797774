/*
 * Contract requiring a readable and writable EntityType string on implementers.
 */
namespace Zennovik.Core.Domain
{
    public interface ITypes
    {
        string EntityType { get; set; }
       
    }
}
