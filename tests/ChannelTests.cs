/*
 * Tests ChannelModel against one shared JSON channel: both JSON libraries must read it alike, Init
 * with the current user id picks the channel name, marks own messages and splits members, Init
 * with an id list sets chosen members offline, and channel equality depends on whether the channel
 * is a group.
 */
using ELDELIA.Blazor.Components.Models;
using ELDELIA.Blazor.Components.Models.Enums;

public class ChannelTests
{
    // A direct channel: alice (5), bob (9) and a member without a User; two messages, one from each.
    private const string Json = """
        {"id":7,"n":"","g":false,"md":[{"k":"topic","v":"hi"},{"k":"empty","v":null}],
         "c":[{"id":1,"u":{"id":5,"s":1},"n":"alice","r":1,"un":false},
              {"id":2,"u":{"id":9,"s":1},"n":"bob","t":3},
              {"id":3,"n":"ghost","l":true}],
         "m":[{"id":100,"b":"hello","uid":"0f8fad5b-d9cb-469f-a165-70867728950e","c":"2026-01-01T10:00:00Z","s":"2026-01-01T10:00:01Z",
               "a":[{"id":3,"uid":"7c9e6679-7425-40de-944b-e07fc1f90ae7","n":"a.png","t":"image/png","m":"64x64"}],
               "md":[{"k":"x","v":"y"}],
               "m":[{"id":11,"u":5,"s":true,"n":"alice"},{"id":12,"u":9,"n":"bob","re":"2026-01-01T10:01:00Z","r":"2026-01-01T10:02:00Z"}]},
              {"id":101,"b":"hi","t":1,"uid":"a8098c1a-f86e-11da-bd1a-00112444be1e","c":"2026-01-01T10:03:00Z","m":[{"id":13,"u":9,"s":true,"n":"bob"},{"id":14,"u":5,"n":"alice"}]}]}
        """;

    /// <summary>
    /// Each test deserializes afresh, so Init calls made in one test never carry into another.
    /// </summary>
    private static ChannelModel Read() => System.Text.Json.JsonSerializer.Deserialize<ChannelModel>(Json)!;

    [Fact]
    public void BothJsonLibrariesReadTheSameChannel()
    {
        var fromNewtonsoft = Newtonsoft.Json.JsonConvert.DeserializeObject<ChannelModel>(Json)!;
        var fromSystemText = Read();

        // Serializing both results through each library checks that every mapped key agrees, not
        // only the fields asserted below.
        Assert.Equal(Newtonsoft.Json.JsonConvert.SerializeObject(fromNewtonsoft), Newtonsoft.Json.JsonConvert.SerializeObject(fromSystemText));
        Assert.Equal(System.Text.Json.JsonSerializer.Serialize(fromNewtonsoft), System.Text.Json.JsonSerializer.Serialize(fromSystemText));
        foreach (var channel in new[] { fromNewtonsoft, fromSystemText })
        {
            Assert.Equal(7, channel.ChannelId);
            // The entry whose v is null must equal a model built with only Key, so this assertion
            // relies on the metadata model comparing by value.
            Assert.Equal([new ChannelMetadataModel { Key = "topic", Value = "hi" }, new ChannelMetadataModel { Key = "empty" }], channel.ChannelMetadatas);
            Assert.Equal(["alice", "bob", "ghost"], channel.ChannelUserDatas.Select(d => d.Username));
            // These assertions pin the enum values: r 1 reads as Admin, s 1 as Online and, below,
            // message t 1 as PrivatePictureAccess.
            Assert.Equal(ChannelUserDataRoleEnums.Admin, channel.ChannelUserDatas[0].Role);
            Assert.Equal(UserStatusEnums.Online, channel.ChannelUserDatas[1].User!.Status);
            Assert.True(channel.ChannelUserDatas[2].Left);
            var message = channel.Messages.First!.Value;
            Assert.Equal("hello", message.Body);
            Assert.Equal(new MessageMetadataModel { Key = "x", Value = "y" }, message.MessageMetadatas.Single());
            Assert.Equal("a.png", message.Attachments.Single().Name);
            Assert.Equal(new DateTime(2026, 1, 1, 10, 2, 0, DateTimeKind.Utc), message.MessageUserDatas[1].DateRead);
            Assert.Equal(MessageTypeEnums.PrivatePictureAccess, channel.Messages.Last!.Value.Type);
        }
    }

    [Fact]
    public void InitNamesDirectChannelAfterOtherMemberAndMarksMyMessages()
    {
        var channel = Read();
        // User 5 is alice, so the direct channel, whose n is empty, takes the other member's name
        // bob; the first message's sender entry is user 5 and the second's is 9, giving true then
        // false.
        channel.Init(5);

        Assert.Equal("bob", channel.Name);
        Assert.Equal([true, false], channel.Messages.Select(m => m.IsFromMe));

        // A group channel keeps its own n whatever its members are.
        var group = System.Text.Json.JsonSerializer.Deserialize<ChannelModel>("""{"n":"Friends","g":true,"c":[{"u":{"id":9},"n":"bob"}]}""")!;
        group.Init(5);
        Assert.Equal("Friends", group.Name);
    }

    [Fact]
    public void MemberLookupsSplitMeFromTheOthers()
    {
        var channel = Read();
        channel.Init(5);

        Assert.Equal("alice", channel.GetChannelUserData()!.Username);
        // ghost has no User yet lands among the others, so a member without a User never counts as
        // me.
        Assert.Equal(["bob", "ghost"], channel.GetOtherChannelUserDatas().Select(d => d.Username));
    }

    [Fact]
    public void ClearUserActivitySetsOnlyChosenMembersOffline()
    {
        var channel = Read();
        // An empty list sets nobody offline, so both members with a User stay Online as read.
        channel.Init(5, []);
        Assert.All(channel.ChannelUserDatas.Take(2), d => Assert.Equal(UserStatusEnums.Online, d.User!.Status));

        // Only user 9 goes offline; alice stays Online and ghost keeps its null User without an
        // error.
        channel.Init(5, [9]);

        Assert.Equal(UserStatusEnums.Online, channel.ChannelUserDatas[0].User!.Status);
        Assert.Equal(UserStatusEnums.Offline, channel.ChannelUserDatas[1].User!.Status);
        Assert.Null(channel.ChannelUserDatas[2].User);
    }

    [Fact]
    public void ChannelsCompareByIdWhenGroupAndByNameWhenDirect()
    {
        // Groups 1/A and 1/B are equal by id, and direct channels Bob and bob are equal by name,
        // so the name comparison ignores case and three entries remain; this also needs matching
        // hash codes.
        var channels = new HashSet<ChannelModel>
        {
            new() { Group = true, ChannelId = 1, Name = "A" },
            new() { Group = true, ChannelId = 1, Name = "B" },
            new() { Group = true, ChannelId = 2, Name = "A" },
            new() { ChannelId = 3, Name = "Bob" },
            new() { ChannelId = 4, Name = "bob" },
        };

        Assert.Equal(3, channels.Count);
        // Same id but different names stay unequal, showing the id is ignored when Group is false.
        Assert.NotEqual(new ChannelModel { ChannelId = 3, Name = "Bob" }, new ChannelModel { ChannelId = 3, Name = "Eve" });
        // Comparing with null returns false rather than throwing.
        Assert.False(new ChannelModel().Equals(null));
    }
}
