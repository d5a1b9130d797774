namespace Zennovik.Core.Domain.Contracts
{
    /// <summary>
    /// One column filter that narrows a JSON store operation.
    /// </summary>
    public class FilterColumn
    {
    }
}
