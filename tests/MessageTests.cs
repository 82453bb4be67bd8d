/*
 * Tests MessageModel's sender lookup after Init, its received and read dates gathered over the
 * other participants, the HTML body with links, and the query strings built by attachment and
 * picture URLs.
 */
using ELDELIA.Blazor.Components.Models;

public class MessageTests
{
    private static readonly DateTime T1 = new(2026, 1, 1, 10, 0, 0, DateTimeKind.Utc);
    private static readonly DateTime T2 = T1.AddMinutes(5);

    [Fact]
    public void DeliveryStateNeedsEveryRecipientAndTakesTheLatest()
    {
        var message = new MessageModel { MessageUserDatas = [new() { UserId = 5, Sender = true, Username = "alice" }] };
        // Init(5) matches the entry with Sender true; with no other entry, both dates are null.
        message.Init(5);
        Assert.Equal(5, message.SenderUserId);
        Assert.Equal("alice", message.SenderUsername);
        Assert.True(message.IsFromMe);
        Assert.Equal("alice", message.GetMessageUserData()!.Username);
        Assert.Empty(message.GetOtherMessageUserData());
        Assert.Null(message.DateReceived);

        message.MessageUserDatas.Add(new() { UserId = 9, DateReceived = T2, DateRead = T2 });
        message.MessageUserDatas.Add(new() { UserId = 11 });
        // User 11 has no dates, so both stay null even though 9 has them: every other entry needs
        // a date.
        Assert.Null(message.DateReceived);
        Assert.Null(message.DateRead);

        message.MessageUserDatas[2].DateReceived = T1;
        message.MessageUserDatas[2].DateRead = T1;
        // With all dates set, the latest, T2, is returned even though it is not the last entry.
        Assert.Equal(T2, message.DateReceived);
        Assert.Equal(T2, message.DateRead);

        message.Init(9);
        Assert.False(message.IsFromMe);
        // alice's dateless entry now counts among the others, so the date is null again.
        Assert.Null(message.DateReceived);
    }

    [Fact]
    public void BodyWithLinkEncodesTextAndLinksAddresses()
    {
        var message = new MessageModel { Body = "a<b https://x.test/p?q=1&r=2 or http://y.test" };

        // Text outside an address is HTML-encoded, & inside the address is encoded in both href
        // and text, and the address ends at the space.
        Assert.Equal("a&lt;b <a href=\"https://x.test/p?q=1&amp;r=2\" target=\"_blank\">https://x.test/p?q=1&amp;r=2</a> or <a href=\"http://y.test\" target=\"_blank\">http://y.test</a>", message.BodyWithLink);

        message.Body = "plain";
        Assert.Equal("plain", message.BodyWithLink);
    }

    [Fact]
    public void AttachmentAndPictureUrlsCarryTheirQueryStrings()
    {
        Assert.Equal("/attachment?id=3", new AttachmentModel { AttachmentId = 3 }.GetUrl("/attachment"));

        var picture = new PictureModel { PictureId = 4, LastUpdate = T1 };
        // The picture URL carries the id, the flag as True or False, LastUpdate in ticks, and a
        // null last argument becomes c=0.
        Assert.Equal($"/picture?id=4&sm=True&t={T1.Ticks}&c=42", picture.GetUrl("/picture", true, 42));
        Assert.Equal($"/picture?id=4&sm=False&t={T1.Ticks}&c=0", picture.GetUrl("/picture", false, null));
    }
}
