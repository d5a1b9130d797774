/*
 * Checks the consent keys that entities and DTOs report when built. Assigning ConsentKey on fixed
 * records must be ignored, and the short and full shapes of one record must agree.
 */
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Entities;

namespace Zennovik.Core.Domain.Tests;

// Job 3: every record class reports its fixed consent key, and where it ignores assignment,
// assigning it changes nothing.
public class RecordKindTests
{
    [Fact]
    public void Records_report_their_fixed_consent_keys()
    {
        Assert.Equal(20714, new LinkingKey().ConsentKey);
        Assert.Equal(10700, new User().ConsentKey);
        Assert.Equal(20728, new SubcategoryDto().ConsentKey);
        // Compared against the ConsentList member rather than a literal, so the test follows that
        // enum's value.
        Assert.Equal((int)ConsentList.Subcategory, new SubcategoryShortDto().ConsentKey);
    }

    [Fact]
    public void Assigning_a_fixed_consent_key_changes_nothing()
    {
        var key = new LinkingKey { ConsentKey = 1 };
        var dto = new EmployeeDto { ConsentKey = 1 };

        Assert.Equal(20714, key.ConsentKey);
        Assert.Equal((int)ConsentList.Employee, dto.ConsentKey);
    }

    [Fact]
    public void Short_and_full_shapes_of_a_record_share_its_key()
    {
        // Contact and its full DTO are each compared with the short DTO, so all three shapes share
        // one key.
        Assert.Equal(new Contact().ConsentKey, new ContactShortDto().ConsentKey);
        Assert.Equal(new ContactDto().ConsentKey, new ContactShortDto().ConsentKey);
        Assert.Equal(new Status().ConsentKey, new StatusShortDto().ConsentKey);
    }
}
