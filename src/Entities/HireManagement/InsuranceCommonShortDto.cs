/*
 * Short insurance form: InsuranceCommonBase members only, with no related-record summaries.
 */
namespace Zennovik.Core.Domain.Entities.HireManagement;

public class InsuranceCommonShortDto : InsuranceCommonBase;
