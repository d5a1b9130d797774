/*
 * Profession entity with an API string, that API's consent key and an ISCO integer starting at 0;
 * its consent key is ConsentList.Profession.
 */
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain;

public class Profession : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Profession;
        }
        set { }
    }
    public string? ProfessionAPI { get; set; } 
    public int ProfessionAPIConsentKey { get; set; }
    public int ISCO { get; set; } = 0;
}
