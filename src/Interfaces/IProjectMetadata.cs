namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// Represents the interface for project metadata
    /// </summary>
    public interface IProjectMetadata
    {
        /// <summary>
        /// Gets or sets the default URL for all project instances, which is predefined in the appsettings.json configuration file.
        /// </summary>
        string BaseUrl { get; set; }

        /// <summary>
        /// Gets the name of the project.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the current project should publish data to the Appguard project.
        /// </summary>
        bool PublishAppGuardData { get; set; }

        /// <summary>
        /// Gets or sets the domain project.
        /// </summary>
        string DomainProject { get; set; }

        /// <summary>
        /// Gets or sets the business project.
        /// </summary>
        string BusinessProject { get; set; }

        /// <summary>
        /// Gets or sets the component project.
        /// </summary>
        string ComponentProject { get; set; }

        /// <summary>
        /// Gets or sets the root directory.
        /// </summary>
        string RootDirectory { get; set; }

        /// <summary>
        /// Gets or sets the bin directory.
        /// </summary>
        string BinDirectory { get; set; }

        /// <summary>
        /// Gets the name of the database used by the Quartz job scheduling library.
        /// </summary>
        string QuartzDbName { get; }

        /// <summary>
        /// Returns the URL for the consent based on the provided endpoint.
        /// </summary>
        /// <param name="consent">The consent containing the endpoint.</param>
        /// <returns>The URL for the consent.</returns>
        string GetConsentUrl(IConsent consent);
    }
}
