/*
 * Reads ModelField and ModelForm attributes from ModelCommon and ModelCollectionCommon properties
 * by reflection and compares them with the expected values. SelectedValue strings go through
 * Enum.Parse, so a renamed enum member makes the test throw.
 */
using System.Reflection;
using Zennovik.Core.Common.CustomAttributes;
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Tests;

// Job 10: ModelField / ModelForm attributes read back by reflection with the values written at
// their uses, and the enum values they name exist and are the ones a new record starts with.
public class FormMetadataTests
{
    /// <summary>
    /// The two ! operators only silence null warnings; a missing property or attribute ends the
    /// test with an exception.
    /// </summary>
    private static T Attr<T>(Type type, string property) where T : Attribute =>
        type.GetProperty(property)!.GetCustomAttribute<T>()!;

    [Theory]
    [InlineData(typeof(ModelCommon))]
    [InlineData(typeof(ModelCollectionCommon))]
    public void Model_fields_name_their_enum_values(Type type)
    {
        var infographic = Attr<ModelFieldAttribute>(type, "Infographic");
        // Grouping the values into one tuple checks them all in a single Assert.Equal, and a
        // mismatch prints both whole tuples.
        Assert.Equal(("Infographic", true, false), (infographic.FieldName, infographic.IsRequired, infographic.IsDisabled));
        Assert.Equal(InfographicType.Column, Enum.Parse<InfographicType>(infographic.SelectedValue));
        Assert.Equal(CardView.ImageLeft, Enum.Parse<CardView>(Attr<ModelFieldAttribute>(type, "CardView").SelectedValue));

        var key = Attr<ModelFieldAttribute>(type, "SubcategoryTypeId");
        // DefaultValue is compared with nameof(Guid.Empty), which is the text "Empty".
        Assert.Equal(("15rem", "0004000001", nameof(Guid.Empty), true, false), (key.Width, key.SortKey, key.DefaultValue, key.IsPrimaryTable, key.IsWrite));

        var form = Attr<ModelFormAttribute>(type, "ExpirationTime");
        Assert.Equal((true, false, 30, true), (form.IsOptional, form.IsRequired, form.MaxLength, form.IsHiddenOnModel));
    }

    [Fact]
    public void Data_display_field_names_the_starting_value()
    {
        var display = Attr<ModelFieldAttribute>(typeof(ModelCommon), "DataDisplay");
        Assert.Equal((35, false), (display.MaxLength, display.IsRequired));
        // Ties the attribute to the type: the parsed SelectedValue must equal the DataDisplay that
        // a new ModelCommon starts with.
        Assert.Equal(new ModelCommon().DataDisplay, Enum.Parse<DataDisplay>(display.SelectedValue));
    }
}
