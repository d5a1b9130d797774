using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using MassTransit;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Valid;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Les Produits correspondent a la nomenclature ou a l'ensemble des references produits (le catalogue des produits)
    ///A travers les modifications d un produit il est possible de definir le cout de revient de ce produit apres assemblage d’ingrédients ou de composants
    ///les produits sont des matiéres qui seront combinées soit par une assemblage, soit par un mélange ou bien en appliquant une fabrication spécifique pour obtenir un nouveau produit
    ///Chaque produit peut éven^tuellement avoir un prohib_t/interdiction transaction,  un site de stockage physique ou virtuel, un inventaire ...
    /// </summary>
    public interface IProduct : IScaleUnit, IDataSynchronization, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// The trailing comment lists the intended subcategory kinds, but the code does not enforce
        /// them.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; } // Charge(Felution), Méthode(Incrémentation), Méthode(Arrondi), Méthode(Tronçonnage), Formule, MalusBonus 
        public Guid? MakeId { get; set; } //Famille chimique du produit
        public Guid? ModelId { get; set; } //Type du produit sous famille du Type du produit sous famille chimique du produit
        public Guid? BarcodeId { get; set; }//Code a barre qui servira a la decliner toutes les taches et les opérations et les mouvements d'inventaire par reference unique
        /// <summary>
        /// These are PostgreSQL tsvector values meant for full-text search over keywords. The
        /// normalized vector is kept separately from the raw meta keywords.
        /// </summary>
        public NpgsqlTsVector MetaKeywords { get; set; }
        public NpgsqlTsVector NormalizedKeywords { get; set; }
        /// <summary>
        /// This is a nullable key for translated keywords.
        /// </summary>
        public int? MetaKeywordsLingoKey { get; set; }
        /// <summary>
        /// RangeFrom and RangeTo are not nullable, so both always hold a value. Nothing in the
        /// contract requires RangeFrom to be less than or equal to RangeTo.
        /// </summary>
        public decimal RangeFrom { get; set; }
        public decimal RangeTo { get; set; }

        /// <summary>
        /// StackLimit is nullable, so there may be no limit, while StackPriority always holds a
        /// value.
        /// </summary>
        public int? StackLimit { get; set; }
        public int StackPriority { get; set; }

        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public string AdministrativeData { get; set; }

        public  Guid? PrivacyPolicyId { get; set; }




    }
}
