/*
 * Receives notifications as JSON. The list comes under a top-level notifications key rather than
 * under data, and a separate integer gives the unread count.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetNotificationsObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("notifications")]
        public List<Notification> Notifications { get; set; }

        [JsonProperty("count_unread_notifications")]
        public int CountUnreadNotifications { get; set; }

    }
}
