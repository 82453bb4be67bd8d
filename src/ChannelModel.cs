/*
 * Holds one chat channel that is read from compact JSON under short property names. After
 * deserialization, Init must be called with the current user's id. Init stores that id for the
 * member lookups, names a direct channel after the other member, passes the id to each message and
 * can clear activity for chosen members. Equality and hashing use ChannelId for group channels and
 * Name for direct ones.
 */
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace ELDELIA.Blazor.Components.Models
{
    /// <summary>
    /// Represents Channel
    /// </summary>
    public class ChannelModel:IEquatable<ChannelModel>
    {
        /// <summary>
        /// Current user's id, set only by Init. It stays zero until then, so the member lookups
        /// below need Init to run first.
        /// </summary>
        private long _UserId;

        [JsonProperty("id")]
        [JsonPropertyName("id")]
        public long ChannelId
        {
            get;
            set;
        }

        [JsonProperty("n")]
        [JsonPropertyName("n")]
        public string Name
        {
            get;
            set;
        } = string.Empty;

        [JsonProperty("g")]
        [JsonPropertyName("g")]
        public bool Group
        {
            get;
            set;
        }

        [JsonProperty("md")]
        [JsonPropertyName("md")]
        public List<ChannelMetadataModel> ChannelMetadatas
        {
            get;
            set;
        } = [];

        [JsonProperty("c")]
        [JsonPropertyName("c")]
        public List<ChannelUserDataModel> ChannelUserDatas
        {
            get;
            set;
        }= [];

        [JsonProperty("m")]
        [JsonPropertyName("m")]
        public LinkedList<MessageModel> Messages
        {
            get;
            set;
        }= [];

        /// <summary>
        /// Handle custom parsing after deserialization
        /// </summary>
        public void Init(long userId, IEnumerable<long>? userIdsToClearActivity = null)
        {
            _UserId = userId;
            if (!Group)
            {
                // Takes the Username of the first member whose user id differs from userId, and
                // members without a User count as differing. If no such member exists or its
                // Username is null, Name is kept. Example: members 5 and 9 with userId 5 give
                // member 9's Username.
                Name = ChannelUserDatas.FirstOrDefault(d => d.User?.UserId != userId)?.Username ?? Name;
            }

            foreach (MessageModel mdl in Messages)
            {
                mdl.Init(userId);
            }

            //Clear User Activity for users specified
            if (userIdsToClearActivity != null)
            {
                ClearUserActivity(userIdsToClearActivity);
            }
        }

        #region Channel Users

        /// <summary>
        /// Get ChannelUserData for the current user
        /// </summary>
        public ChannelUserDataModel? GetChannelUserData()
        {
            // Members without a User map to long.MinValue, so they never match the current user
            // and fall among the other members below.
            return ChannelUserDatas.FirstOrDefault(d=>(d.User?.UserId??long.MinValue)==_UserId);
        }

        /// <summary>
        /// Get Other Channel Users
        /// </summary>
        public List<ChannelUserDataModel> GetOtherChannelUserDatas()
        {
            return ChannelUserDatas.Where(d => (d.User?.UserId ?? long.MinValue) != _UserId).ToList();
        }

        #endregion

        /// <summary>
        /// Clear UserActivity for Users specified
        /// </summary>
        /// <param name="userIdsToClearActivity"></param>
        public void ClearUserActivity(IEnumerable<long> userIdsToClearActivity)
        {
            // A null or empty list does nothing. The sequence is enumerated once by Any and again
            // by Contains for each member.
            if (userIdsToClearActivity!=null && userIdsToClearActivity.Any())
            {
                foreach (ChannelUserDataModel model in ChannelUserDatas)
                {
                    // Members without a User are skipped.
                    if (model.User!=null && userIdsToClearActivity.Contains(model.User.UserId))
                    {
                        model.ClearUserActivity();
                    }
                }
            }
        }

        #region Equality , Hash Code

        public override bool Equals(object? obj)
        {
            return this.Equals(obj as ChannelModel);
        }

        public bool Equals(ChannelModel? other)
        {
            bool equals = false;

            if (other!= null)
            {
                // The comparison mode follows this channel's Group flag. Group channels match on
                // ChannelId and direct channels on Name, ignoring case, so two direct channels
                // named after the same member are equal.
                if (Group)
                {
                    equals = ChannelId == other.ChannelId;
                }
                else
                {
                    equals = string.Equals(Name,other.Name,StringComparison.InvariantCultureIgnoreCase);
                }
            }

            return equals;
        }

        public override int GetHashCode()
        {
            // Uses the same key and case rule as Equals, so equal channels hash alike. Changing
            // Group, ChannelId or Name while the channel is in a hash set changes its hash.
            if (Group)
            {
                return HashCode.Combine(ChannelId);
            }
            return Name == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(Name);
        }

        #endregion
    }
}
