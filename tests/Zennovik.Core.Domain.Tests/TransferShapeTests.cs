/*
 * Sends DTOs through System.Text.Json with default options and checks what comes back. Values,
 * nested DTOs, a base-declared enum and twelve-digit numbers must survive the trip. A secret key
 * may be read in but never written out, and nested creators carry no lock flag.
 */
using System.Text.Json;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.PropertyManagement;
using Zennovik.Core.Domain.Entities.SportsManagement;
using Zennovik.Core.Domain.Entities.StatusManager;
using Zennovik.Core.Domain.Entities.UiManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;

namespace Zennovik.Core.Domain.Tests;

// Job 5: a full or short DTO goes to JSON and back with its values and nested DTOs.
public class TransferShapeTests
{
    [Fact]
    public void Full_dto_round_trips_with_its_nested_dto()
    {
        var dto = new ContactDto
        {
            Id = Guid.NewGuid(),
            Name = "Approve",
            Title = "Approve order",
            SeqNo = 2,
            SubCategoryId = Guid.NewGuid(),
            Subcategory = new SubcategoryDto { Id = Guid.NewGuid(), Name = "Orders" }
        };

        // Default options match property names case-sensitively, so each value must be written and
        // read under the same name.
        var back = JsonSerializer.Deserialize<ContactDto>(JsonSerializer.Serialize(dto))!;

        Assert.Equal(dto.Id, back.Id);
        Assert.Equal("Approve order", back.Title);
        Assert.Equal(2, back.SeqNo);
        Assert.Equal(dto.SubCategoryId, back.SubCategoryId);
        Assert.Equal(dto.Subcategory.Id, back.Subcategory!.Id);
        Assert.Equal("Orders", back.Subcategory.Name);
        // ConsentKey must also match after the trip, whether it is written back or fixed by the
        // type.
        Assert.Equal(dto.ConsentKey, back.ConsentKey);
    }

    [Fact]
    public void Short_dto_round_trips()
    {
        var dto = new SubcategoryShortDto { Id = Guid.NewGuid(), Name = "n", Icon = null };

        var back = JsonSerializer.Deserialize<SubcategoryShortDto>(JsonSerializer.Serialize(dto))!;

        Assert.Equal(dto.Id, back.Id);
        Assert.Equal("n", back.Name);
        // A null Icon must come back null, not as an empty value.
        Assert.Null(back.Icon);
    }

    [Fact]
    public void Approval_base_dto_round_trips_its_nested_short_dtos()
    {
        // Each nested short DTO gets one distinctive value (4, 3 and 9), so a swapped or dropped
        // nested object shows as a wrong or null result.
        var dto = new ContractDto
        {
            IsApproved = true,
            CurrentStatus = new StatusShortDto { StatusCode = 4, Phase = Phase.Accept },
            CurrentCommStatus = new CommStatusShortDto { CommStatusCode = 3 },
            CreatedByEmployee = new EmployeeShortDto { EmployeeNo = 9 }
        };

        var back = JsonSerializer.Deserialize<ContractDto>(JsonSerializer.Serialize(dto))!;

        Assert.True(back.IsApproved);
        Assert.Equal(4, back.CurrentStatus!.StatusCode);
        Assert.Equal(Phase.Accept, back.CurrentStatus.Phase);
        Assert.Equal(9, back.CreatedByEmployee!.EmployeeNo);
        Assert.Equal(3, back.CurrentCommStatus!.CommStatusCode);
    }

    [Fact]
    public void Dtos_send_out_no_secret_and_no_entity_fields()
    {
        var account = JsonSerializer.Serialize(new EmailAddressCommonShortDto { APIKey = "secret" });
        var creator = JsonDocument.Parse(JsonSerializer.Serialize(
            new FutureBuilderDto { CreatedByUser = new() { Name = "ada" } })).RootElement.GetProperty("CreatedByUser");

        // The short DTO's JSON must not contain the key text at all, while the full DTO must still
        // read APIKey from input.
        Assert.DoesNotContain("secret", account);
        Assert.Equal("secret", JsonSerializer.Deserialize<EmailAddressCommonDto>("{\"APIKey\":\"secret\"}")!.APIKey);
        Assert.Equal("ada", creator.GetProperty("Name").GetString());
        // The nested creator keeps Name but must have no IsLock property in its JSON.
        Assert.False(creator.TryGetProperty("IsLock", out _));
    }

    [Fact]
    public void Dto_round_trips_the_enum_its_base_declares()
    {
        // The casts send the write and the read through the property UiComponentColumnCommonBase
        // declares, not any same-named member the DTO adds.
        var dto = new UiComponentColumnCommonDto();
        ((UiComponentColumnCommonBase)dto).UiComponent = UiComponent.Wizard;

        var back = JsonSerializer.Deserialize<UiComponentColumnCommonDto>(JsonSerializer.Serialize(dto))!;

        Assert.Equal(UiComponent.Wizard, ((UiComponentColumnCommonBase)back).UiComponent);
    }

    [Fact]
    public void Phone_numbers_and_twelve_digit_uprns_round_trip_whole()
    {
        // 100023336956 is above int.MaxValue (2147483647), so each of the five shapes must read
        // UPRN into a wider type.
        const string uprn = "{\"UPRN\":100023336956}";
        long? expected = 100023336956;

        var phone = JsonSerializer.Deserialize<PhoneNumberCommonShortDto>("{\"Phone\":\"07700900123\"}")!;

        // The phone comes in as a JSON string and must go out as the same quoted text, leading
        // zero included.
        Assert.Contains("\"Phone\":\"07700900123\"", JsonSerializer.Serialize(phone));
        Assert.Equal(expected, JsonSerializer.Deserialize<UPRNCommonShortDto>(uprn)!.UPRN);
        Assert.Equal(expected, JsonSerializer.Deserialize<BuiltAssetCommonShortDto>(uprn)!.UPRN);
        Assert.Equal(expected, JsonSerializer.Deserialize<PropertyDetailCommonShortDto>(uprn)!.UPRN);
        Assert.Equal(expected, JsonSerializer.Deserialize<PropertyCommonShortDto>(uprn)!.UPRN);
        Assert.Equal(expected, JsonSerializer.Deserialize<AddressCommonShortDto>(uprn)!.UPRN);
    }

    [Fact]
    public void Sport_format_dto_round_trips_its_counts()
    {
        const string json = "{\"NumberOfContenders\":8,\"NumberOfRounds\":3,\"MatchesPerRound\":4}";

        // Writing to a JsonElement lets GetInt32 check that each count goes back out as a JSON
        // number under its exact name.
        var back = JsonSerializer.SerializeToElement(JsonSerializer.Deserialize<SportFormatCommonDto>(json));

        Assert.Equal(8, back.GetProperty("NumberOfContenders").GetInt32());
        Assert.Equal(3, back.GetProperty("NumberOfRounds").GetInt32());
        Assert.Equal(4, back.GetProperty("MatchesPerRound").GetInt32());
    }
}
