/*
 * A form-only counterpart of ModelFieldAttribute. The constructor takes isForm plus optional named
 * settings that default to null, false or 0, and each setting becomes a get-only property read by
 * reflection.
 */
namespace Zennovik.Core.Common.CustomAttributes;

/// <summary>
/// Describes how a model's property shows on its form.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class ModelFormAttribute : Attribute
{
    public ModelFormAttribute(bool isForm, string fieldName = null, bool isRequired = false,
        bool isModelHide = false, string width = null, bool isOptional = false, int maxLength = 0,
        bool isHiddenOnModel = false, bool isDisabled = false)
    {
        IsForm = isForm;
        FieldName = fieldName;
        IsRequired = isRequired;
        IsModelHide = isModelHide;
        Width = width;
        IsOptional = isOptional;
        // The ExpirationTime uses set this to 30, together with isOptional and isHiddenOnModel, as
        // FormMetadataTests reads back.
        MaxLength = maxLength;
        IsHiddenOnModel = isHiddenOnModel;
        IsDisabled = isDisabled;
    }

    public bool IsForm { get; }
    public string FieldName { get; }
    public bool IsRequired { get; }
    public bool IsModelHide { get; }
    public string Width { get; }
    public bool IsOptional { get; }
    public int MaxLength { get; }
    public bool IsHiddenOnModel { get; }
    public bool IsDisabled { get; }
}
