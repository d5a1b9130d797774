/*
 * DTO on MainBaseDto with ConsentKey fixed to ConsentList.Subcategory; assigned values are
 * discarded.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain
{
    public class SubcategoryDto
         : MainBaseDto
    {
        public override int ConsentKey { get => (int)ConsentList.Subcategory; set { } }
    }
}
