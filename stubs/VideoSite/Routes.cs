// Stand-in for the video site's API server (see Site.cs): the endpoints PlayTubeClient calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace VideoSite
{
    public partial class Site
    {
        private void AddRoutes()
        {
            routes[bd.kc(32688)] = Settings;
            routes[bd.kc(32655)] = Login;
            routes[bd.kc(30755)] = SocialLogin;
            routes[bd.kc(32613)] = Logout;
            routes[bd.kc(32634)] = Register;
            routes[bd.kc(32597)] = ResetPassword;
            routes[bd.kc(31036)] = ChangePassword;
            routes[bd.kc(31005)] = UpdateUserData;
            routes[bd.kc(31117)] = DeleteUser;
            routes[bd.kc(30745)] = Verification;
            routes[bd.kc(32562)] = ChannelInfo;
            routes[bd.kc(31204)] = Subscribe;
            routes[bd.kc(32436)] = Subscriptions;
            routes[bd.kc(32533)] = HomeVideos;
            routes[bd.kc(32494)] = VideoDetails;
            routes[bd.kc(32464)] = call => Ok(Page(call, Store.Videos.OrderByDescending(v => v.Views)).Select(VideoJson));
            routes[bd.kc(32406)] = Search;
            routes[bd.kc(32372)] = call => Ok(Page(call, Store.Videos.Where(v => v.CategoryId == Need(call, "category_id"))).Select(VideoJson));
            routes[bd.kc(32349)] = call => Ok(Page(call, Store.Videos.Where(v => v.UserId.ToString() == Need(call, "channel_id"))).Select(VideoJson));
            routes[bd.kc(32259)] = LikeVideo;
            routes[bd.kc(31008)] = ReportVideo;
            routes[bd.kc(30783)] = DeleteVideo;
            routes[bd.kc(30933)] = call => Ok(Page(call, Required(call).History.Select(id => Store.FindVideo(id.ToString())).Where(v => v != null), bd.kc(1067), bd.kc(1065)).Select(VideoJson));
            routes[bd.kc(31679)] = DeleteHistory;
            routes[bd.kc(30894)] = call => Ok(Page(call, Store.Videos.Where(v => Required(call).Liked.Contains(v.Id))).Select(VideoJson));
            routes[bd.kc(30973)] = Comments;
            routes[bd.kc(30857)] = call => Ok(Page(call, Store.Articles).Select(a => new { id = a.Id, title = a.Title }));
            routes[bd.kc(31078)] = CreatePlaylist;
            routes[bd.kc(31179)] = MyPlaylists;
            routes[bd.kc(31047)] = call => EditPlaylist(call, list => list.Videos.Add(FindVideo(Need(call, "video_id")).Id), "Added to the playlist");
            routes[bd.kc(30788)] = call => EditPlaylist(call, list => Rename(call, list), "Playlist updated");
            routes[bd.kc(30823)] = call => EditPlaylist(call, list => Store.Playlists.Remove(list), "Playlist deleted");
            routes[bd.kc(31645)] = PlaylistVideos;
            routes[bd.kc(31146)] = Notifications;
            routes[bd.kc(31733)] = Messages;
            routes[bd.kc(31693)] = Withdrawal;
            routes[bd.kc(31657)] = GoPro;
        }

        private static object VideoJson(Video video) => new { id = video.Id, video_id = video.VideoId, title = video.Title };

        private static object OwnerJson(User user) => new { id = user.Id, username = user.Username };

        private Video FindVideo(string id) => Store.FindVideo(id) ?? throw new Failure("4", "Video not found");

        private User FindUser(string id) => Store.FindUser(id) ?? throw new Failure("4", "Channel not found");

        private object Settings(Call call)
        {
            var settings = (JObject)Store.SiteSettings.DeepClone();
            settings["total_videos"] = Store.Videos.Count.ToString();
            settings["total_users"] = Store.Users.Count.ToString();
            // The plain GET of the settings is answered with the status key its caller compares with.
            return new { api_status = call.IsGet ? bd.kc(31991) : "200", data = new { site_settings = settings, categories = Store.Categories } };
        }

        private object Session(User user)
        {
            var token = Store.NewToken();
            Store.Sessions[token] = user.Id;
            return new { api_status = "200", data = new { user_id = user.Id, session_id = token } };
        }

        private object Login(Call call)
        {
            var user = Store.Users.FirstOrDefault(u => u.Username == Need(call, "username"));
            if (user == null || user.Password != Need(call, "password"))
                throw new Failure("5", "Incorrect username or password");
            return Session(user);
        }

        // Sign-in services are not rebuilt: a provider's token names one account of that provider.
        private object SocialLogin(Call call)
        {
            var name = Need(call, "provider") + "_" + Need(call, "access_token");
            var user = Store.Users.FirstOrDefault(u => u.Username == name);
            if (user == null)
                Store.Users.Add(user = new User { Id = Store.NextId(), Username = name, Password = Store.NewToken() });
            return Session(user);
        }

        private object Logout(Call call)
        {
            var token = call.Get("access_token");
            Required(call);
            Store.Sessions.Remove(token);
            return Ok(message: "Logged out");
        }

        private object Register(Call call)
        {
            var username = Need(call, "username");
            var password = Need(call, "password");
            var email = Need(call, "email");
            if (password != Need(call, "confirm_password"))
                throw new Failure("6", "Passwords don't match");
            if (Store.Users.Any(u => u.Username == username || u.Email == email))
                throw new Failure("7", "Username or email already taken");
            var user = new User { Id = Store.NextId(), Username = username, Password = password, Email = email };
            Store.Users.Add(user);
            return Session(user);
        }

        private object ResetPassword(Call call)
        {
            var email = Need(call, "email");
            if (!Store.Users.Any(u => u.Email == email))
                throw new Failure("8", "Email not found");
            return Ok(message: "A reset link was sent to " + email);
        }

        private void CheckPassword(User user, Call call)
        {
            if (user.Password != Need(call, "current_password"))
                throw new Failure("5", "Current password is wrong");
        }

        private object ChangePassword(Call call)
        {
            var user = Required(call);
            CheckPassword(user, call);
            var password = Need(call, "new_password");
            if (password != Need(call, "confirm_new_password"))
                throw new Failure("6", "Passwords don't match");
            user.Password = password;
            return Ok(message: "Password changed");
        }

        private object UpdateUserData(Call call)
        {
            var user = Required(call);
            var file = call.Files?.FirstOrDefault();
            if (file != null)
            {
                user.Avatar = file.Name + ":" + file.FileName + ":" + file.Length;
                return Ok(message: "Image uploaded");
            }
            var reserved = new[] { "type", "user_id", "access_token", "server_key" };
            foreach (var field in call.P.Where(p => !reserved.Contains(p.Key)))
            {
                if (field.Key == "username")
                    user.Username = field.Value;
                else if (field.Key == "email")
                    user.Email = field.Value;
                else
                    user.Fields[field.Key] = field.Value;
            }
            return Ok(message: "Profile updated");
        }

        private object DeleteUser(Call call)
        {
            var user = Required(call);
            if (call.Get("id") != null && call.Get("id") != user.Id.ToString())
                throw new Failure("2", "Only your own account can be deleted");
            CheckPassword(user, call);
            Store.Users.Remove(user);
            foreach (var token in Store.Sessions.Where(s => s.Value == user.Id).Select(s => s.Key).ToList())
                Store.Sessions.Remove(token);
            return Ok(message: "Account deleted");
        }

        private object Verification(Call call)
        {
            var user = Required(call);
            var file = call.Files?.FirstOrDefault() ?? throw new Failure("3", "Missing image");
            user.Verification = Need(call, "first_name") + " " + Need(call, "last_name") + ": " + call.Get("message") + " (" + file.FileName + ")";
            return Ok(message: "Verification request sent");
        }

        private object ChannelInfo(Call call)
        {
            return Ok(OwnerJson(FindUser(call.Id ?? Need(call, "channel_id"))));
        }

        private object Subscribe(Call call)
        {
            var user = Required(call);
            var channel = FindUser(call.Id ?? Need(call, "channel_id"));
            if (user.Subscriptions.Remove(channel.Id))
                return Ok(message: "Unsubscribed");
            user.Subscriptions.Add(channel.Id);
            Store.Notify(channel.Id, user.Id, "subscribed_u");
            return Ok(message: "Subscribed");
        }

        private object Subscriptions(Call call)
        {
            var user = Required(call);
            if (call.Get("type") == "channels")
                return Ok(Page(call, Store.Users.Where(u => user.Subscriptions.Contains(u.Id))).Select(OwnerJson));
            var channel = call.Get("channel");
            var videos = Store.Videos.Where(v => channel != null ? v.UserId.ToString() == channel : user.Subscriptions.Contains(v.UserId));
            return Ok(Page(call, videos.OrderByDescending(v => v.Id)).Select(VideoJson));
        }

        private object HomeVideos(Call call)
        {
            var limit = call.Int(call.Get("limit"), int.MaxValue);
            var category = call.Get("category_id");
            IEnumerable<object> List(IEnumerable<Video> videos, string offset) =>
                videos.Where(v => category == null || v.CategoryId == category).Skip(call.Int(call.Get(offset), 0)).Take(limit).Select(VideoJson);
            return Ok(new
            {
                featured = List(Store.Videos.Where(v => v.Featured), "featured_offset"),
                top = List(Store.Videos.OrderByDescending(v => v.Views), "top_offset"),
                latest = List(Store.Videos.OrderByDescending(v => v.Id), "latest_offset"),
            });
        }

        private object VideoDetails(Call call)
        {
            var video = FindVideo(Need(call, "video_id"));
            video.Views++;
            if (call.User != null)
            {
                call.User.History.Remove(video.Id);
                call.User.History.Insert(0, video.Id);
            }
            var suggested = Store.Videos.Where(v => v.CategoryId == video.CategoryId && v != video).Select(VideoJson);
            return Ok(new { id = video.Id, video_id = video.VideoId, title = video.Title, suggested_videos = suggested });
        }

        private object Search(Call call)
        {
            var keyword = call.Get("keyword") ?? "";
            return Ok(Page(call, Store.Videos.Where(v => v.Title.Contains(keyword, StringComparison.OrdinalIgnoreCase))).Select(VideoJson));
        }

        private object LikeVideo(Call call)
        {
            var user = Required(call);
            var video = FindVideo(Need(call, bd.kc(1080), "video_id"));
            var like = Need(call, bd.kc(1081), "like_type") == "like";
            var (mine, other) = like ? (user.Liked, user.Disliked) : (user.Disliked, user.Liked);
            other.Remove(video.Id);
            var added = mine.Add(video.Id);
            if (!added)
                mine.Remove(video.Id);
            else if (like)
                Store.Notify(video.UserId, user.Id, "liked_ur_video");
            return new
            {
                api_status = "200",
                success_type = (added ? "added_" : "removed_") + (like ? "like" : "dislike"),
                likes = Store.Users.Count(u => u.Liked.Contains(video.Id)),
                dislikes = Store.Users.Count(u => u.Disliked.Contains(video.Id)),
            };
        }

        private object ReportVideo(Call call)
        {
            Required(call);
            FindVideo(Need(call, bd.kc(1078), "video_id")).Reports.Add(Need(call, bd.kc(1108), "text"));
            return Ok(message: "Report sent");
        }

        private object DeleteVideo(Call call)
        {
            var user = Required(call);
            var video = FindVideo(Need(call, bd.kc(1079)));
            if (video.UserId != user.Id)
                throw new Failure("2", "Only the owner can delete a video");
            Store.Videos.Remove(video);
            return Ok(message: "Video deleted");
        }

        private object DeleteHistory(Call call)
        {
            var user = Required(call);
            var id = call.Get("video_id");
            if (id == null)
                user.History.Clear();
            else
                user.History.Remove(FindVideo(id).Id);
            return Ok(user.History.Select(v => Store.FindVideo(v.ToString())).Where(v => v != null).Select(VideoJson), "History updated");
        }
    }
}
