/*
 * Checks that JobBase.SetActivityProperties overwrites the job's fields with the activity's,
 * including unset ones, and leaves the job's own identifying and scheduling data alone.
 */
using JobManagement.Domain.Entities;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.StatusManager;

namespace Zennovik.Core.Domain.Tests;

// Job 7: JobBase.SetActivityProperties copies the activity's fields onto the job, nulls too;
// the job's ids, times and locations stay; a null activity throws.
public class JobFromActivityTests
{
    [Fact]
    public void Job_takes_the_activity_fields_and_keeps_its_ids_times_and_locations()
    {
        var id = Guid.NewGuid();
        var proposer = Guid.NewGuid();
        // A fixed UTC time makes the later equality check compare an exact value.
        var start = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        var job = new Job { Id = id, ProposerConsentId = proposer, StartDateTime = start,
            StartLocation = new NpgsqlPoint(1, 2), Description = "old", Message = "old" };
        var activity = new Activity { Name = "weld", Title = "Weld", AutoRun = true, IsApparatus = true,
            PrivacyPolicyId = Guid.NewGuid(), ObjectConsentId = Guid.NewGuid(), Infographic = InfographicType.IconOnly };

        job.SetActivityProperties(activity);

        Assert.Equal(("weld", "Weld", true, true), (job.Name, job.Title, job.AutoRun, job.IsApparatus));
        Assert.Equal((activity.PrivacyPolicyId, activity.ObjectConsentId, activity.Infographic),
            (job.PrivacyPolicyId, job.ObjectConsentId, job.Infographic));
        // The activity's Description and Message were never set, so nulls replaced the job's "old"
        // values.
        Assert.Null(job.Description);
        Assert.Null(job.Message);
        // These four were set only on the job; equality shows the copy did not touch them.
        Assert.Equal((id, proposer, start, new NpgsqlPoint(1, 2)), (job.Id, job.ProposerConsentId, job.StartDateTime, job.StartLocation));
    }

    [Fact]
    public void A_null_activity_throws() =>
        Assert.Throws<NullReferenceException>(() => new Job().SetActivityProperties(null!));
}
