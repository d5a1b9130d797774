using Zennovik.Core.Domain.Entities.BucketManager;

namespace Zennovik.Core.Domain.Tests;

// Job 12: a bucket's BucketName reads and writes its Name.
public class BucketNamingTests
{
    [Fact]
    public void Bucket_name_is_the_records_name()
    {
        var bucket = new BucketCommon { Name = "photos" };
        Assert.Equal("photos", bucket.BucketName);

        bucket.BucketName = "archive";
        Assert.Equal("archive", bucket.Name);
    }
}
