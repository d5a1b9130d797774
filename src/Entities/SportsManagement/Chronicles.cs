namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Consent keys of the player chronicle records. The scoreboard has no twin with a literal key
    /// and takes 0; the sport segment takes 20211, the literal key its record was written with.
    /// </summary>
    public enum Chronicles
    {
        PlayerScoreboardChronicle,
        PlayerSportSegmentChronicle = 20211
    }
}
