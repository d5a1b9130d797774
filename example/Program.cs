// A short console program that references the library, makes a few records and prints what the
// library's own classes give back.
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Entities;

// Record kind: each record reports its fixed consent key, and assigning it changes nothing.
var user = new User { Name = "ada", Title = "Ada Lovelace", SubCategoryId = Guid.NewGuid() };
var linkingKey = new LinkingKey { ConsentKey = 1 };
Console.WriteLine($"User consent key: {user.ConsentKey}");
Console.WriteLine($"LinkingKey consent key after assigning 1: {linkingKey.ConsentKey}");
Console.WriteLine($"SubcategoryShortDto consent key: {new SubcategoryShortDto().ConsentKey}");

// Base record fields: id, flags, name and title, subcategory, with their starting values.
var shortDto = new SubcategoryShortDto { Name = "orders" };
Console.WriteLine($"User: name={user.Name}, title={user.Title}, subcategory={user.SubCategoryId}, active={user.IsActive}, id={user.Id}");
Console.WriteLine($"SubcategoryShortDto: name={shortDto.Name}, icon='{shortDto.Icon}'");
