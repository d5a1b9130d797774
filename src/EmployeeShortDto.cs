
/*
 * Short employee view inheriting every Employee member and restating its consent key.
 */
namespace Zennovik.Core.Domain;

public class EmployeeShortDto : Employee, IEmployee
{
    public override int ConsentKey { get { return (int)ConsentList.Employee; }
        set { } }
}
