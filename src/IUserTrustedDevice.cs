using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Contract for a device a user trusts, identified by its MAC address string, with time and
    /// approval details.
    /// </summary>
    public interface IUserTrustedDevice : IMainSubCategoryBaseEntityBase, Interfaces.ITime, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        string ImagePath { get; set; }
        string Icon { get; set; } //underline where the data is store, not the actual media (photo or video), but a source for the media photo or video, so eg영/img/image.png
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Plain string with no format enforced by this contract.
        /// </summary>
        string MacAddress { get; set; }
        Guid? PrivacyPolicyId { get; set; }

    }
}
