namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Consent keys of the root records; each value is the fixed key of the record's twin under
    /// Entities. ContactType, StatusDecisionType, Prefix, ProjectSyncAccess, UserDial and WeekOfYear
    /// have no twin with a literal key, so they take 0 to 5 (no record takes StatusDecisionType now; it
    /// keeps its place); Review, appended last, has none either and takes 6.
    /// </summary>
    public enum ConsentList
    {
        ContactType,
        StatusDecisionType,
        Prefix,
        ProjectSyncAccess,
        UserDial,
        WeekOfYear,
        Action = 29204,
        ActivityApparatus = 29211,
        ActivityException = 29206,
        CommStatus = 29203,
        Consent = 20716,
        Contact = 90100,
        Contract = 29207,
        CourtesyTitle = 10801,
        Department = 19705,
        Employee = 30101,
        Employer = 30100,
        Group = 10771,
        JobSlot = 30202,
        LabourForce = 30307,
        PrivacyPolicy = 10789,
        Profession = 30301,
        Professional = 30302,
        Relationship = 10702,
        Role = 10764,
        Skill = 30305,
        State = 29200,
        Status = 29202,
        Subcategory = 20728,
        User = 10700,
        UserExpertise = 30405,
        Event = 29212,
        Review = 6
    }
}
