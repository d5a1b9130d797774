/*
 * Contract DTO with only inherited DTO fields; ConsentKey is fixed to ConsentList.Contract and
 * cannot be reassigned.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain;

public class ContractCommonDto : MainSubcategoryBaseDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Contract;
        }
        set { }
    }
}
