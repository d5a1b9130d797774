// A short console program that references the library, makes a few records and prints what the
// library's own classes give back.
using JobManagement.Domain.Entities;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.StatusManager;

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

// Job from activity: the job takes the activity's fields (nulls too) and keeps its own id.
var job = new Job { Id = Guid.NewGuid(), Description = "old description" };
var activity = new Activity { Name = "weld", Title = "Weld the frame", AutoRun = true, PrivacyPolicyId = Guid.NewGuid() };
job.SetActivityProperties(activity);
Console.WriteLine($"Job from activity: name={job.Name}, title={job.Title}, autorun={job.AutoRun}, privacy policy={job.PrivacyPolicyId}, description={job.Description ?? "(null)"}, id={job.Id}");
