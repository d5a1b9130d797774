namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Consent keys that the game records read through the enum instead of a literal. None has a
    /// twin with a literal key, so they take 0 to 2.
    /// </summary>
    public enum ObjectConsent
    {
        GameRule,
        GameTeam,
        GameTeamPlayer
    }
}
