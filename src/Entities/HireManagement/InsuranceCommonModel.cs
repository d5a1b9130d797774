/*
 * Concrete InsuranceCommonBase subclass that adds no members of its own.
 */
namespace Zennovik.Core.Domain.Entities.HireManagement;

public class InsuranceCommonModel : InsuranceCommonBase;
