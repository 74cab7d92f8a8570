// Stand-in for the video site's API server (see Site.cs): comments, playlists, notifications,
// messages and monetization.
using System;
using System.Globalization;
using System.Linq;

namespace VideoSite
{
    public partial class Site
    {
        private object CommentJson(Comment comment) => new { id = comment.Id, text = comment.Text };

        private Comment FindComment(Call call, params string[] names)
        {
            var id = Need(call, names);
            return Store.Comments.FirstOrDefault(c => c.Id.ToString() == id) ?? throw new Failure("4", "Comment not found");
        }

        private Comment OwnComment(Call call, params string[] names)
        {
            var comment = FindComment(call, names);
            if (Required(call).Id != comment.UserId)
                throw new Failure("2", "Only the author can change a comment");
            return comment;
        }

        private Comment AddComment(Call call, int postId, int parentId)
        {
            var user = Required(call);
            var comment = new Comment { Id = Store.NextId(), PostId = postId, ParentId = parentId, UserId = user.Id, Text = Need(call, "text") };
            Store.Comments.Add(comment);
            var video = Store.FindVideo(postId.ToString());
            if (video != null)
                Store.Notify(video.UserId, user.Id, parentId == 0 ? "commented_ur_video" : "replied_2ur_comment");
            return comment;
        }

        private int Post(Call call, params string[] names)
        {
            var id = Need(call, names);
            var video = Store.FindVideo(id);
            if (video != null)
                return video.Id;
            return Store.Articles.Any(a => a.Id.ToString() == id) ? int.Parse(id) : throw new Failure("4", "Post not found");
        }

        private object ListComments(Call call, Func<Comment, bool> which) => Ok(Page(call, Store.Comments.Where(which)).Select(CommentJson));

        private object Vote(Call call, Comment comment, bool like, string countName)
        {
            var user = Required(call);
            var (mine, other) = like ? (comment.Likes, comment.Dislikes) : (comment.Dislikes, comment.Likes);
            other.Remove(user.Id);
            var added = mine.Add(user.Id);
            if (!added)
                mine.Remove(user.Id);
            var type = (added ? "added_" : "removed_") + (like ? "like" : "dislike");
            return countName == null
                ? Ok(message: type)
                : new System.Collections.Generic.Dictionary<string, object> { ["api_status"] = "200", ["success_type"] = type, [countName] = mine.Count };
        }

        private object Comments(Call call)
        {
            switch (call.Get("fetch", "action", "type"))
            {
                case "comment":
                    return new { api_status = "200", id = AddComment(call, Post(call, "post_id"), 0).Id };
                case "add_comment":
                    return new { api_status = "200", id = AddComment(call, Post(call, "id"), 0).Id };
                case "get_comments":
                case "get_post_comments":
                    var post = Post(call, "video_id", "post_id", "id");
                    return ListComments(call, c => c.PostId == post && c.ParentId == 0);
                case "comment_edit":
                case "edit_comment_reply":
                    OwnComment(call, "id", "reply_id", "comment_id").Text = Need(call, "text");
                    return Ok(message: "Comment updated");
                case "comment_delete":
                case "delete_comment_reply":
                    var deleted = OwnComment(call, "id", "reply_id", "comment_id");
                    Store.Comments.RemoveAll(c => c == deleted || c.ParentId == deleted.Id);
                    return Ok(message: "Comment deleted");
                case "like":
                    return Vote(call, FindComment(call, "comment_id"), call.Get("type") == bool.TrueString, null);
                case "like_comment":
                case "dislike_comment":
                case "like_reply":
                case "dislike_reply":
                    var like = call.Get("fetch", "action", "type").StartsWith("like");
                    return Vote(call, FindComment(call, "reply_id", "comment_id"), like, like ? "like" : "dislike");
                case "reply":
                case "reply_comment":
                case "add_comment_reply":
                    var parent = FindComment(call, "comment_id");
                    return new { api_status = "200", message = "Reply added", reply_id = AddComment(call, parent.PostId, parent.Id).Id };
                case "get_comment_replies":
                case "fetch_comment_replies":
                    var of = FindComment(call, "comment_id");
                    return ListComments(call, c => c.ParentId == of.Id);
                default:
                    throw new Failure("9", "Unknown comment action");
            }
        }

        private object PlaylistJson(Playlist list) => new
        {
            id = list.Id, list_id = list.ListId, user_id = list.UserId, name = list.Name, description = list.Description,
            privacy = list.Privacy, views = list.Views, icon = "", time = list.Time, thumbnail = "", count = list.Videos.Count,
        };

        private void Rename(Call call, Playlist list)
        {
            list.Name = call.Get("input", "name") ?? list.Name;
            list.Description = call.Get("description") ?? list.Description;
            list.Privacy = call.Int(call.Get("privacy"), list.Privacy);
        }

        private object CreatePlaylist(Call call)
        {
            var user = Required(call);
            var list = new Playlist
            {
                Id = Store.NextId(), ListId = Store.NewToken().Substring(0, 12), UserId = user.Id, Name = Need(call, "name"),
                Time = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
            };
            Rename(call, list);
            Store.Playlists.Add(list);
            return new { api_status = "200", playlist_id = list.Id, playlist_uid = list.ListId };
        }

        private object MyPlaylists(Call call)
        {
            var owner = call.Get("channel_id") ?? Required(call).Id.ToString();
            return new { api_status = "200", my_all_playlists = Page(call, Store.Playlists.Where(l => l.UserId.ToString() == owner)).Select(PlaylistJson) };
        }

        private Playlist FindPlaylist(Call call)
        {
            var id = Need(call, "list_uid", "list_id");
            return Store.Playlists.FirstOrDefault(l => l.ListId == id || l.Id.ToString() == id) ?? throw new Failure("4", "Playlist not found");
        }

        private object EditPlaylist(Call call, Action<Playlist> change, string message)
        {
            var list = FindPlaylist(call);
            if (list.UserId != Required(call).Id)
                throw new Failure("2", "Only the owner can change a playlist");
            change(list);
            return Ok(message: message);
        }

        private object PlaylistVideos(Call call)
        {
            var list = FindPlaylist(call);
            var videos = list.Videos.Select(id => Store.FindVideo(id.ToString())).Where(v => v != null);
            return Ok(Page(call, videos).Select(v => new { id = v.Id, list_id = list.ListId, video_id = v.VideoId, user_id = list.UserId, videos = VideoJson(v) }));
        }

        private object Notifications(Call call)
        {
            var user = Required(call);
            var fetch = Need(call, "fetch");
            var mine = Store.Notifications.Where(n => n.RecipientId == user.Id).OrderByDescending(n => n.Id).ToList();
            var unread = mine.Count(n => !n.Seen);
            if (fetch == "getNotifications")
                mine.ForEach(n => n.Seen = true);
            else
                mine = mine.Where(n => n.Type == fetch).ToList();
            return new { api_status = "200", notifications = mine.Select(n => new { id = n.Id, type = n.Type }), count_unread_notifications = unread };
        }

        private static object MessageJson(Message message) => new { id = message.Id, from_id = message.FromId, text = message.Text };

        private static bool Between(Message message, int userId, int otherId) =>
            message.FromId == userId && message.ToId == otherId || message.FromId == otherId && message.ToId == userId;

        private object Messages(Call call)
        {
            var user = Required(call);
            switch (call.Get("type", "fetch"))
            {
                case "get_chats":
                    var chats = Store.Messages.Where(m => m.FromId == user.Id || m.ToId == user.Id).OrderByDescending(m => m.Id)
                        .GroupBy(m => m.FromId == user.Id ? m.ToId : m.FromId)
                        .Select(g => new { user_id = g.Key, last_message = g.First().Text });
                    return Ok(Page(call, chats));
                case "get_user_message":
                    var other = FindUser(Need(call, "recipient_id")).Id;
                    var after = call.Int(call.Get("after_message_id"), 0);
                    var before = call.Int(call.Get("before_message_id"), int.MaxValue);
                    var thread = Store.Messages.Where(m => Between(m, user.Id, other) && m.Id > after && m.Id < before);
                    return Ok(thread.Take(call.Int(call.Get("limit"), int.MaxValue)).Select(MessageJson));
                case "insert":
                case "send_text":
                    var message = new Message { Id = Store.NextId(), FromId = user.Id, ToId = FindUser(Need(call, "recipient_id")).Id, Text = Need(call, "text"), HashId = call.Get("hash_id") };
                    Store.Messages.Add(message);
                    return Ok(MessageJson(message));
                case "delete_chat":
                    var recipient = FindUser(Need(call, "recipient_id")).Id;
                    Store.Messages.RemoveAll(m => Between(m, user.Id, recipient));
                    return Ok(message: "Chat deleted");
                default:
                    throw new Failure("9", "Unknown message action");
            }
        }

        private decimal Amount(Call call)
        {
            if (!decimal.TryParse(Need(call, "amount"), NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) || amount <= 0)
                throw new Failure("10", "The amount must be a positive number");
            return amount;
        }

        private object Withdrawal(Call call)
        {
            var user = Required(call);
            if (call.Get("type") != "withdrawal")
                throw new Failure("9", "Unknown monetization action");
            Store.Withdrawals.Add((user.Id, Amount(call), Need(call, "email")));
            return Ok(message: "Withdrawal request sent");
        }

        private object GoPro(Call call)
        {
            var user = Required(call);
            Amount(call);
            Need(call, "email");
            user.IsPro = true;
            return Ok(message: "You are now a pro member");
        }
    }
}
