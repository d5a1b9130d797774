/*
 * Short employer view on the short-DTO base, keyed to ConsentList.Employer.
 */
namespace Zennovik.Core.Domain;

public class EmployerShortDto : MainSubcategoryBaseShortDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Employer;
        }
        set { }
    }
}
