/*
 * DTO reporting ConsentList.Action as its fixed consent key; values written to ConsentKey are
 * ignored.
 */
namespace Zennovik.Core.Domain;

public class ActionDto : MainSubcategoryBaseDto
{
    public override int ConsentKey {
        get { return (int) ConsentList.Action; }
        set { }
    }
}
