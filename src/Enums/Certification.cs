namespace Zennovik.Core.Domain.Enums
{
    /// <summary>
    /// Represents the type of object achievement.
    /// </summary>
    public enum Certification
    {
        /// <summary>
        /// No achievement type is specified.
        /// </summary>
        None,

        /// <summary>
        /// Achievement type "ExperienceLetter".
        /// </summary>
        ExperienceLetter,

        /// <summary>
        /// Achievement type "Provisional".
        /// </summary>
        Provisional,

        /// <summary>
        /// Achievement type "Registration".
        /// </summary>
        Registration,

        /// <summary>
        /// Achievement type "Permit".
        /// </summary>
        Permit,

        /// <summary>
        /// Achievement type "Licence".
        /// </summary>
        Licence,

        /// <summary>
        /// Achievement type "Award".
        /// </summary>
        Award,

        /// <summary>
        /// Achievement type "Certificate".
        /// </summary>
        Certificate,
        /// <summary>
        /// Achievement type "Diploma".
        /// </summary>
        Diploma,

        /// <summary>
        /// Values are positional from None = 0, so Degree is 9 and MasterDegree is 10.
        /// </summary>
        Degree,
        /// <summary>
        /// Inserting or reordering members shifts every later number and changes the meaning of
        /// values already stored.
        /// </summary>
        MasterDegree,

        /// <summary>
        /// Achievement type "MPhil".
        /// </summary>
        MPhil,
        
        /// <summary>
        /// Achievement type "PhD".
        /// </summary>
        PhD,

        /// <summary>
        /// The states below follow PhD, so adding them left every earlier number as it was.
        /// </summary>
        NotCertified,
        PLACE,
        Owned,
        SelfService,
        Raw,
        NotSet,
        NotDefine,
        Pending,
        NotVerified,
        CertificationPoint0,
        Bad,
        Unknown
    }
}
