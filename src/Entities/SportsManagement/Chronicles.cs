namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Consent keys of the player chronicle records. The scoreboard has no twin with a literal key
    /// and takes 0; the sport segment takes the literal key of its twin in
    /// PlayerSportSegmentCommonBase.2.cs.
    /// </summary>
    public enum Chronicles
    {
        PlayerScoreboardChronicle,
        PlayerSportSegmentChronicle = 20211
    }
}
