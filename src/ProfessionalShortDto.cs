/*
 * Short professional view keyed to ConsentList.Professional, ignoring any assigned key.
 */
namespace Zennovik.Core.Domain;

public class ProfessionalShortDto : MainSubcategoryBaseShortDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Professional;
        }
        set { }
    }
}
