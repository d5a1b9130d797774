namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Classification flags shared by prices and product details. All of them are nullable, so an
    /// unset flag differs from false.
    /// </summary>
    public interface IPrimaryDecisionBox : IKey
    {
        /// <summary>
        /// Represente les comptes commerciaux
        /// </summary>
        public bool? IsAccount { get; set; }

        /// <summary>
        /// Représente les types de produits qui sont des marchandises
        /// </summary>
        public bool? IsGoods { get; set; }

        /// <summary>
        /// Représente les types de produits qui sont des services 
        /// </summary>
        public bool? IsService { get; set; }

        /// <summary>
        /// Représente les types de produits qui sont physiques
        /// </summary>
        public bool? IsProduct { get; set; }


    }
}
