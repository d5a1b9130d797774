/*
 * Short contract view whose consent key is the integer literal 20005.
 */
namespace Zennovik.Core.Domain;

public class ContractShortDto : MainSubcategoryBaseShortDto
{
    public override int ConsentKey
    {
        get
        {
            return 20005;
        }
        set { }
    }
}
