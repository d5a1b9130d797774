/*
 * Short DTO whose ConsentKey always reads 20001 and ignores assignments.
 */
namespace Zennovik.Core.Domain{
    public class ActionShortDto : MainSubcategoryBaseShortDto  
    {
        public override int ConsentKey
        {
            get { return 20001; }
            set { }
        }

    }

}
