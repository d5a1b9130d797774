/*
 * Short machine hire form: base columns and keys only, with no related-record summaries.
 */
namespace Zennovik.Core.Domain.Entities.HireManagement;

public class MachineHireCommonShortDto : MachineHireCommonBase;
