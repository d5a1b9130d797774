/*
 * Concrete MachineHireCommonBase subclass with no members beyond the base.
 */
namespace Zennovik.Core.Domain.Entities.HireManagement;

public class MachineHireCommonModel : MachineHireCommonBase;
