/*
 * Checks that entity and DTO bases give a new record the expected starting values, and that values
 * which are set read back through the base interfaces. Each test builds its own objects, so no
 * state is shared.
 */
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Models.Core;

namespace Zennovik.Core.Domain.Tests;

// Job 4: the base classes give every record its fields with the starting values the files state.
public class BaseFieldTests
{
    [Fact]
    public void Entity_bases_start_empty_and_keep_what_is_set()
    {
        // No setters run, so Id is Guid.Empty, every flag is false, and the nullable ModifiedOn
        // and Location are null.
        var key = new LinkingKey();
        Assert.Equal(Guid.Empty, key.Id);
        Assert.False(key.IsActive || key.Default || key.IsBin || key.Deleted || key.IsLock);
        Assert.Null(key.ModifiedOn);
        Assert.Null(key.Location);

        var user = new User { Name = "n", Title = "t", SubCategoryId = Guid.NewGuid(), SeqNo = 3 };
        // Reading through the interface shows that it exposes the same stored values; for example,
        // the SeqNo of 3 set on the User comes back as 3.
        IMainSubCategoryBaseEntityBase asBase = user;
        Assert.Equal(user.SubCategoryId, asBase.SubCategoryId);
        Assert.Equal("n", asBase.Name);
        Assert.Equal(3, asBase.SeqNo);

        var activity = new Zennovik.Core.Domain.Entities.StatusManager.Activity();
        // IsRequisite and IsApproved are bool?. Assert.False passes only for false, so a null
        // would fail here.
        Assert.False(activity.IsRequisite);
        Assert.False(activity.IsApproved);
        Assert.False(activity.IsBroadcast || activity.IsDownload || activity.IsDeltaServe);
    }

    [Fact]
    public void Dto_bases_start_with_the_stated_values()
    {
        var shortDto = new SubcategoryShortDto();
        // Icon starts as the empty string, not null.
        Assert.Equal(string.Empty, shortDto.Icon);
        Assert.Equal(Guid.Empty, shortDto.Id);

        var dto = new ContactDto { SubCategoryId = Guid.NewGuid() };
        // Setting only SubCategoryId leaves the Subcategory navigation null.
        Assert.Null(dto.Subcategory);
        Assert.NotNull(dto.SubCategoryId);

        var contract = new ContractDto();
        Assert.False(contract.IsRequisite);
        Assert.False(contract.IsApproved);
        Assert.False(contract.IsBroadcast || contract.IsDownload || contract.IsDeltaServe);
    }

    [Fact]
    public void Contract_base_carries_transaction_and_object()
    {
        var contract = new NavigationAccessPathContract { ContractApiKey = 7, ObjectId = Guid.NewGuid() };
        // TransactionId was never set, so it stays Guid.Empty. ProjectInformation is a HashSet
        // with no initializer, so it is null.
        Assert.Equal(Guid.Empty, contract.TransactionId);
        Assert.Equal(7, contract.ContractApiKey);
        Assert.Null(contract.ProjectInformation);
    }
}
