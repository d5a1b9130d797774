using System.ComponentModel.DataAnnotations.Schema;
namespace Zennovik.Core.Domain.Entities.PatientManagement {
    /// <summary>
    /// Marks a string column as unbounded text: it is a column attribute whose database type is "text".
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class TextAttribute : ColumnAttribute {
        public TextAttribute() {
            TypeName = "text";
        }
    }
}
