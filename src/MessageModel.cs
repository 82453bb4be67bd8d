/*
 * Holds one chat message as it is exchanged in JSON, with short property keys for both Newtonsoft
 * and System.Text.Json, plus one delivery record per user in MessageUserDatas. Init must be called
 * with the viewing user's id first. It stores that id and sets IsFromMe, and the id then decides
 * which records GetMessageUserData and GetOtherMessageUserData return. DateReceived and DateRead
 * are derived from the other users' records. BodyWithLink is computed on first read from Body and
 * cached until Body changes.
 */
using System.Text.Json.Serialization;
using ELDELIA.Utilities;
using ELDELIA.Blazor.Components.Models.Enums;
using Newtonsoft.Json;

namespace ELDELIA.Blazor.Components.Models
{
    public class MessageModel
    {
        /// <summary>
        /// The viewing user's id, set by Init; until then it stays 0, so the per-user lookups
        /// compare against 0.
        /// </summary>
        private long _UserId;
        private string _Body = string.Empty;
        private string? _BodyWithLink;

        [JsonProperty("id")]
        [JsonPropertyName("id")]
        public long MessageId { get; set; }

        /// <summary>
        /// SingleOrDefault throws if more than one record is flagged Sender; with no such record
        /// the result is null.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public long? SenderUserId => MessageUserDatas.SingleOrDefault(d => d.Sender)?.UserId;

        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public string SenderUsername => MessageUserDatas.SingleOrDefault(d => d.Sender)?.Username ?? string.Empty;

        [JsonProperty("s")]
        [JsonPropertyName("s")]
        public DateTime? DateSent { get; set; }

        [JsonProperty("b")]
        [JsonPropertyName("b")]
        public string Body
        {
            get => _Body; set
            {
                if (_Body != value)
                {
                    _Body = value;
                    // Clearing the cache makes the next BodyWithLink read rebuild the linked text
                    // from the new value.
                    _BodyWithLink = null;
                }
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public string BodyWithLink
        {
            get
            {
                if (_BodyWithLink == null)
                {
                    // Computed once per Body value and reused until the Body setter clears it;
                    // becomes empty when Body is null.
                    _BodyWithLink = Body?.ToLink() ?? string.Empty;
                }

                return _BodyWithLink;
            }
        }

        [JsonProperty("t")]
        [JsonPropertyName("t")]
        public MessageTypeEnums Type { get; set; }

        [JsonProperty("uid")]
        [JsonPropertyName("uid")]
        public Guid MessageUid { get; set; } = Guid.NewGuid();

        [JsonProperty("c")]
        [JsonPropertyName("c")]
        public DateTime DateCreated { get; set; } = DateTime.UtcNow;

        [JsonProperty("f")]
        [JsonPropertyName("f")]
        public bool IsFromMe { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public DateTime? DateReceived
        {
            get
            {
                DateTime? result = null;
                var mudRecipients = GetOtherMessageUserData();
                // A date is reported only once every other user has one. With recipients A
                // received and B not, the result is null; with both received, it is the later of
                // the two. No other users also gives null.
                if (mudRecipients.Count != 0)
                {
                    if (!mudRecipients.All(d => d.DateReceived.HasValue))
                    {
                        result = null;
                    }
                    else
                    {
                        result = mudRecipients.Max(d => d.DateReceived);
                    }
                }

                return result;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public DateTime? DateRead
        {
            get
            {
                DateTime? result = null;
                var mudRecipients = GetOtherMessageUserData();
                if (mudRecipients.Count != 0)
                {
                    if (!mudRecipients.All(d => d.DateRead.HasValue))
                    {
                        result = null;
                    }
                    else
                    {
                        result = mudRecipients.Max(d => d.DateRead);
                    }
                }

                return result;
            }
        }

        #region  Child collections

        [JsonProperty("a")]
        [JsonPropertyName("a")]
        public virtual List<AttachmentModel> Attachments { get; set; } = [];

        [JsonProperty("md")]
        [JsonPropertyName("md")]
        public List<MessageMetadataModel> MessageMetadatas { get; set; } = [];

        [JsonProperty("m")]
        [JsonPropertyName("m")]
        public List<MessageUserDataModel> MessageUserDatas { get; set; } = [];

        #endregion

        public void Init(long userId)
        {
            _UserId = userId;
            // With no sender record the fallback -1 makes IsFromMe false for any non-negative user
            // id.
            IsFromMe = _UserId == (MessageUserDatas.SingleOrDefault(d => d.Sender)?.UserId ?? -1L);
        }

        public MessageUserDataModel? GetMessageUserData()
        {
            // If several records share the id, the first one wins; before Init this matches a
            // record whose UserId is 0.
            return MessageUserDatas.FirstOrDefault(d => d.UserId == _UserId);
        }

        public List<MessageUserDataModel> GetOtherMessageUserData()
        {
            // Records with a null UserId count as other users, because null never equals _UserId.
            return MessageUserDatas.Where(d => d.UserId != _UserId).ToList();
        }
    }
}
