/*
 * Declares the sport, person and schedule columns that every player segment shape inherits; the
 * three keys are nullable and the start date is required.
 */
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Models;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.PoolManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Shared scalar columns for a player segment: the sport, person and date and time columns.
    /// </summary>
    public abstract partial class PlayerSportSegmentCommonBase : MainSubCategoryBaseEntity, IPlayerSportSegment
    {
        #region Local Properties

        #region PlayerSportSegmentCommon

        public Guid? SportId { get; set; }

        public Guid? SportPersonId { get; set; }

        public Guid? PersonId { get; set; }

        /// <summary>
        /// StartDate is not nullable, so a record that never sets it holds DateTime.MinValue
        /// (0001-01-01 00:00) rather than null; timestamptz stores the value as an absolute
        /// instant.
        /// </summary>
        [Display(Name = "Start On")]
        [DataType(DataType.DateTime)]
        [Column(TypeName = "timestamptz")]
        public DateTime StartDate { get; set; }

        [DataType(DataType.DateTime), Display(Name = "End On")]
        [Column(TypeName = "timestamptz")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// These TimeSpan columns are declared as time, which holds a time-of-day value.
        /// </summary>
        [DataType(DataType.Time), Display(Name = "Opening Time")]
        [Column(TypeName = "time")]
        public TimeSpan? OpeningTime { get; set; }

        /// <summary>
        /// A time column cannot hold more than one day, so a span such as 1 day 2 hours does not
        /// fit it. Nothing here orders ClosingTime after OpeningTime, so an opening of 22:00 with a
        /// closing of 02:00 is accepted as it is.
        /// </summary>
        [DataType(DataType.Time), Display(Name = "Closing Time")]
        [Column(TypeName = "time")]
        public TimeSpan? ClosingTime { get; set; }

        #endregion PlayerSportSegmentCommon

        #endregion Local Properties
    }

}
