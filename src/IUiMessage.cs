using System;
using System.Linq;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Screen message contract; unlike its siblings it omits IFlexDataRoute and IMassTransitRoute.
    /// </summary>
    public interface IUiMessage : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack,
        Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion,
        IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; } //e.g.Shiptitem
        /// <summary>
        /// Message is the literal text; MessageLingoKey, when set, points at the translated text so
        /// the shown language can vary.
        /// </summary>
        string Message { get; set; }
        /// <summary>
        /// A static data obtained from lingoSystem sytem string can be translated by alternating this key code with translated data coverted to string eg SystemErrorTable(3) gives string "Table 3 is invalid"and based on alternate language other table names sample all tables will be displayed in correct translation e.g Table One, Table un, Table eins and etc depending on selected languge and this works accross all gui on the phone
        /// </summary>
        Nullable<Int32> MessageLingoKey { get; set; } // reference to GlobalLingoTranslation MassageKey
        /// <summary>
        /// Delivered and read are separate nullable flags, so a message can be read without being
        /// recorded as delivered.
        /// </summary>
        Nullable<Boolean> IsDelivered { get; set; }
        Nullable<Boolean> IsMessageRead { get; set; }

        // one to one next permission has same results as isread only set on UiMessage 
        NextNode NextNode { get; set; }

        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        /// <summary>
        /// CardView and GUI let one message carry both a standard card layout and its own custom UI
        /// text.
        /// </summary>
        CardView CardView { get; set; }
        /// <summary>
        /// UI, custom UI
        /// </summary>
        string GUI { get; set; }
    }
}
