using System.Reflection;
using Core.Domain.Entities.Settings;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Attributes;

namespace Zennovik.Core.Domain.Tests;

// Job 6: BaseDto keeps Id out of BSON; ListColumn names its collection and takes CorrelationId as its id.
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

    [Fact]
    public void List_column_names_its_collection_and_keys_on_correlation_id()
    {
        // The caller picks how Guids are stored.
        BsonSerializer.TryRegisterSerializer(new GuidSerializer(GuidRepresentation.Standard));
        var id = Guid.NewGuid();
        var doc = new ListColumn { CorrelationId = id, Name = "n" }.ToBsonDocument();

        Assert.Equal("listcolumns", typeof(ListColumn).GetCustomAttribute<BsonCollectionAttribute>()!.CollectionName);
        Assert.Equal(id, doc["_id"].AsGuid);
        Assert.False(doc.Contains("CorrelationId"));
    }
}
