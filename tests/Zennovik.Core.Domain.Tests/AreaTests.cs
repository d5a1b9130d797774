/*
 * Checks the domain assembly by reflection. For each listed area, it finds the concrete record
 * classes, builds each one, and checks that every record overriding ConsentKey ignores assignment.
 * The remaining facts each check one shape: meeting contact foreign keys, verifiers on new
 * qualifications, the goods link types on product materials, and the invoice Version token.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.EducationManagement;
using Zennovik.Core.Domain.Entities.ProductionManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;

namespace Zennovik.Core.Domain.Tests;

// Job 9: each management area builds, and each of its concrete record classes constructs with its
// record kind: a consent key that an override fixes stays fixed when assigned.
public class AreaTests
{
    /// <summary>
    /// Loaded once and shared by every theory case; it holds only the types of the assembly
    /// declaring BaseEntity.
    /// </summary>
    private static readonly Type[] Types = typeof(BaseEntity).Assembly.GetTypes();

    [Theory]
    [InlineData("")]
    [InlineData("AccountManagement")]
    [InlineData("AccreditationManagement")]
    [InlineData("AddressManagement")]
    [InlineData("AgroManagement")]
    [InlineData("AnimalManagement")]
    [InlineData("ApparatusManagement")]
    [InlineData("BucketManager")]
    [InlineData("CatalogueManagement")]
    [InlineData("CategoryManagement")]
    [InlineData("ClientManagement")]
    [InlineData("CommunicationManagement")]
    [InlineData("CompanyManagement")]
    [InlineData("DiaryManagement")]
    [InlineData("EducationManagement")]
    [InlineData("EmployeeManagement")]
    [InlineData("EventManagement")]
    [InlineData("FreightManagement")]
    [InlineData("HireManagement")]
    [InlineData("JobManagement")]
    [InlineData("LeadManagement")]
    [InlineData("LingoManagement")]
    [InlineData("MedicalTests")]
    [InlineData("MedicalTreatments")]
    [InlineData("MedicationManagement")]
    [InlineData("MerchandiseManagement")]
    [InlineData("PatientManagement")]
    [InlineData("PersonageManagement")]
    [InlineData("PoolManagement")]
    [InlineData("PriceManagement")]
    [InlineData("ProductionManagement")]
    [InlineData("ProfessionManagement")]
    [InlineData("ProfileManagement")]
    [InlineData("ProjectManagement")]
    [InlineData("PropertyManagement")]
    [InlineData("PurchaseManagement")]
    [InlineData("QuartzManagement")]
    [InlineData("SalaryManagement")]
    [InlineData("SaleManagement")]
    [InlineData("ServiceManagement")]
    [InlineData("SponsorManagement")]
    [InlineData("SportsManagement")]
    [InlineData("StateManagement")]
    [InlineData("StatusManager")]
    [InlineData("StockManagement")]
    [InlineData("StorageManagement")]
    [InlineData("SupplyChainManagement")]
    [InlineData("TableManagement")]
    [InlineData("TicketManagement")]
    [InlineData("TransportManagement")]
    [InlineData("TravelManagement")]
    [InlineData("TrustManagement")]
    [InlineData("UiManagement")]
    [InlineData("UserManagement")]
    [InlineData("WebComponentManagement")]
    [InlineData("WebsiteManagement")]
    [InlineData("WebThemeManagement")]
    [InlineData("WizardManagement")]
    [InlineData("WorkflowManagement")]
    [InlineData("WorldAtlas")]
    public void Area_records_construct_with_their_record_kind(string area)
    {
        // The empty case maps to the root domain namespace, and SaleManagement maps to
        // Zennovik.Core.Domain.Entities.SaleManagement. Matching is exact, so nested namespaces
        // are left out.
        var ns = area.Length == 0 ? "Zennovik.Core.Domain" : "Zennovik.Core.Domain.Entities." + area;
        // Only types that Activator can build with no arguments qualify: concrete, closed,
        // implementing IKey and having a public parameterless constructor.
        var records = Types.Where(t => t.Namespace == ns && t.IsClass && !t.IsAbstract
            && !t.ContainsGenericParameters && typeof(IKey).IsAssignableFrom(t)
            && t.GetConstructor(Type.EmptyTypes) != null).ToList();

        // An area with no qualifying record fails here, so each listed namespace must hold at
        // least one.
        Assert.NotEmpty(records);
        var fixedKeys = 0;
        foreach (var type in records)
        {
            var record = (IKey)Activator.CreateInstance(type)!;
            var getter = type.GetProperty(nameof(IKey.ConsentKey), BindingFlags.Public | BindingFlags.Instance)!.GetMethod!;
            // GetBaseDefinition returns the first virtual declaration. When that matches the
            // getter's own declaring type, the getter overrides nothing and the type is skipped
            // uncounted. An override inherited from a middle base class still counts.
            if (getter.GetBaseDefinition().DeclaringType == getter.DeclaringType)
                continue;
            var key = record.ConsentKey;
            // The write must be ignored: a record reporting 20714 is set to 20715 and must still
            // read 20714.
            record.ConsentKey = key + 1;
            Assert.True(key == record.ConsentKey, $"{type.Name} lost its consent key {key}");
            fixedKeys++;
        }
        // Besides each override ignoring writes, the area must have at least one such record.
        Assert.True(fixedKeys > 0, $"no record in {ns} fixes its consent key");
    }

    [Fact]
    public void Meeting_contacts_are_keyed_by_the_meeting_id_properties()
    {
        var meeting = typeof(VirtualMeetingCommon);
        foreach (var contact in new[] { nameof(VirtualMeetingCommon.VirtuaMeetingHostContact), nameof(VirtualMeetingCommon.VirtuaMeetingAttendeeContact) })
        {
            // The ForeignKey attribute's Name is looked up as a property of the meeting; a contact
            // without the attribute throws here before the assertion.
            var key = meeting.GetProperty(contact)!.GetCustomAttribute<ForeignKeyAttribute>()!.Name;
            Assert.True(meeting.GetProperty(key) != null, $"{contact} is keyed by {key}, which the meeting lacks");
        }
    }

    [Fact]
    public void Unverified_qualifications_and_specialisations_name_no_verifier()
    {
        Assert.Null(new QualificationCommon().VerifiedByEmployeeId);
        Assert.Null(new SpecialisationCommon().VerifiedByEmployeeId);
    }

    [Fact]
    public void Product_material_goods_link_to_goods_as_on_its_detail_lines()
    {
        // Assert.Equal on Type demands the exact declared type, so a derived or implementing type
        // in its place fails.
        Assert.Equal(typeof(IGood), typeof(ProductMaterialCommon).GetProperty(nameof(ProductMaterialCommon.Good))!.PropertyType);
        Assert.Equal(typeof(GoodCommonShortDto), typeof(ProductMaterialCommonDto).GetProperty(nameof(ProductMaterialCommonDto.Good))!.PropertyType);
    }

    [Fact]
    public void Invoice_version_is_a_concurrency_token_that_updates_can_change()
    {
        // Only attributes are read. ConcurrencyCheck makes EF Core compare the value on update,
        // and the absent DatabaseGenerated leaves the value unmarked as database-produced.
        var version = typeof(InvoiceCommon).GetProperty(nameof(InvoiceCommon.Version))!;
        Assert.NotNull(version.GetCustomAttribute<ConcurrencyCheckAttribute>());
        Assert.Null(version.GetCustomAttribute<DatabaseGeneratedAttribute>());
    }
}
