/*
 * Employer DTO identical to Employer, inheriting its members and consent key.
 */
namespace Zennovik.Core.Domain;

public class EmployerDto : Employer
{
}
