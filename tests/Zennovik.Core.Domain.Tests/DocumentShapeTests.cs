using MongoDB.Bson;
using Zennovik.Core.Domain;

namespace Zennovik.Core.Domain.Tests;

// Job 6: BaseDto keeps Id out of BSON.
public class DocumentShapeTests
{
    [Fact]
    public void Dto_id_stays_out_of_bson()
    {
        var doc = new SubcategoryShortDto { Id = Guid.NewGuid(), Name = "n" }.ToBsonDocument();

        Assert.False(doc.Contains("_id"));
        Assert.False(doc.Contains("Id"));
        Assert.Equal("n", doc["Name"].AsString);
    }
}
