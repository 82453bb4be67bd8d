// Usage: dotnet run --project example -- CHANNEL.json USER_ID [EMAIL USERNAME PASSWORD TERMS]
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using ELDELIA.Blazor.Components.Models;

// Reads the channel file named by the first argument with System.Text.Json; the null-forgiving
// operator assumes the file holds a non-null object.
var channel = JsonSerializer.Deserialize<ChannelModel>(File.ReadAllText(args[0]))!;
// The second argument is the current user's id; Init must run before Name and IsFromMe are
// printed, since the tests show it sets both.
channel.Init(long.Parse(args[1]));

Console.WriteLine($"Channel: {channel.Name}");
foreach (var member in channel.ChannelUserDatas)
{
    // A member can come without a User object, so its status prints as empty.
    Console.WriteLine($"  member {member.Username}: {member.User?.Status}");
}

foreach (var message in channel.Messages)
{
    Console.WriteLine($"  message from {message.SenderUsername} (from me: {message.IsFromMe}, received: {message.DateReceived}, read: {message.DateRead})");
    Console.WriteLine($"    {message.BodyWithLink}");
    foreach (var attachment in message.Attachments)
    {
        // GetUrl appends the id query, so AttachmentId 3 gives /attachment?id=3.
        Console.WriteLine($"    attachment {attachment.Name}: {attachment.GetUrl("/attachment")}");
    }
}

// Sign-up is checked only when all four extra arguments are given.
if (args.Length >= 6)
{
    var signUp = new SignUpModel { Email = args[2], Username = args[3], Password = args[4], Terms = bool.Parse(args[5]) };
    var results = new List<ValidationResult>();
    // Passing true runs every validation attribute, not just Required, so format and length rules
    // are checked too.
    Validator.TryValidateObject(signUp, new ValidationContext(signUp), results, true);
    Console.WriteLine("Sign-up:");
    foreach (var result in results)
    {
        Console.WriteLine($"  {result.ErrorMessage}");
    }

    if (results.Count == 0)
    {
        Console.WriteLine("  valid");
    }
}
