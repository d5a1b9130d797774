/*
 * Defines the transfer and model shapes of a job: JobDto keeps JobBase's keys but replaces the
 * entity navigations with short DTOs, while JobShortDto and JobModel add nothing beyond JobBase.
 */
namespace JobManagement.Domain.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Zennovik.Core.Domain;
    using Zennovik.Core.Domain.Entities;
    using Zennovik.Core.Domain.Entities.StatusManager;
    using Zennovik.Core.Domain.Entities.JobManagement;
    using ActionShortDto = Zennovik.Core.Domain.Entities.StatusManager.ActionShortDto;

    public class JobDto : JobBase
    {



        /// <summary>
        /// These properties carry no ForeignKey attributes, so no annotation ties them to the
        /// matching id properties.
        /// </summary>
        public ConsentShortDto? ProposerConsent { get; set; }


        public LinkingKey? LinkingKey { get; set; }

        public LinkingKey? LinkOut { get; set; }



        public ActionShortDto? Action { get; set; }
        public EventShortDto? Event { get; set; }
        public ActivityShortDto? Activity { get; set; }
        public ContractShortDto? Contract { get; set; }




    }

    public class JobShortDto : JobBase
    {

    }
    public class JobModel : JobBase
    {

    }
}
