/*
 * Holds the display settings of one model property, to be read back by reflection as the tests do.
 * Every setting goes in through the constructor and comes out as a get-only property, so an
 * applied attribute cannot be changed afterwards.
 */
namespace Zennovik.Core.Common.CustomAttributes;

/// <summary>
/// Describes how a model's property shows as a field: its form, search and table settings.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class ModelFieldAttribute : Attribute
{
    /// <summary>
    /// Only isField is required. The other parameters default to null, false or 0, so a use names
    /// just the settings it changes. Attribute arguments must be compile-time constants, which is
    /// why every setting is a string, bool or int.
    /// </summary>
    public ModelFieldAttribute(bool isField, string fieldName = null, bool isWrite = false,
        bool isModelHide = false, string width = null, bool isSearchForm = false,
        bool isPrimaryTable = false, string sortKey = null, bool isDefaultOnReset = false,
        string defaultValue = null, bool isRequired = false, bool isDisabled = false,
        bool isSearchable = false, bool isDisplayNone = false, string selectedValue = null,
        bool isHiddenOnModel = false, bool isOptional = false, int maxLength = 0)
    {
        IsField = isField;
        FieldName = fieldName;
        IsWrite = isWrite;
        IsModelHide = isModelHide;
        Width = width;
        IsSearchForm = isSearchForm;
        IsPrimaryTable = isPrimaryTable;
        SortKey = sortKey;
        IsDefaultOnReset = isDefaultOnReset;
        DefaultValue = defaultValue;
        IsRequired = isRequired;
        IsDisabled = isDisabled;
        IsSearchable = isSearchable;
        IsDisplayNone = isDisplayNone;
        SelectedValue = selectedValue;
        IsHiddenOnModel = isHiddenOnModel;
        IsOptional = isOptional;
        MaxLength = maxLength;
    }

    public bool IsField { get; }
    public string FieldName { get; }
    public bool IsWrite { get; }
    public bool IsModelHide { get; }
    public string Width { get; }
    public bool IsSearchForm { get; }
    public bool IsPrimaryTable { get; }
    /// <summary>
    /// Kept as text; the SubcategoryTypeId use gives "0004000001", and as a string it keeps its
    /// leading zeros.
    /// </summary>
    public string SortKey { get; }
    public bool IsDefaultOnReset { get; }
    /// <summary>
    /// Text rather than a typed value. The SubcategoryTypeId use stores nameof(Guid.Empty), which
    /// is the word "Empty", not a Guid.
    /// </summary>
    public string DefaultValue { get; }
    public bool IsRequired { get; }
    public bool IsDisabled { get; }
    public bool IsSearchable { get; }
    public bool IsDisplayNone { get; }
    /// <summary>
    /// Holds an enum member's name as a string. FormMetadataTests turns it back into a value with
    /// Enum.Parse, for example into InfographicType.Column.
    /// </summary>
    public string SelectedValue { get; }
    public bool IsHiddenOnModel { get; }
    public bool IsOptional { get; }
    public int MaxLength { get; }
}
