using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using PlayTubeClient;
using PlayTubeClient.Classes;
using PlayTubeClient.Classes.Auth;
using PlayTubeClient.Classes.Global;
using PlayTubeClient.Classes.Messages;
using PlayTubeClient.RestCalls;
using Xunit;
using static Tests.VideoSiteFixture;
using Global = PlayTubeClient.RestCalls.RequestsAsync.Global;
using Video = PlayTubeClient.RestCalls.RequestsAsync.Video;

namespace Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so Begin runs again before each one.
    /// </summary>
    public class ClientTests
    {
        public ClientTests()
        {
            Begin();
        }

        [Fact]
        public async Task SettingsAndCategories()
        {
            // TotalVideos comes back as a string, so it is compared with the store's count as
            // text. Adding a video to the store changes the expected value.
            var (code, settings) = await Current.Get_Settings_Http();
            Assert.Equal(200, code);
            Assert.Equal(Site.Store.Videos.Count.ToString(), ((GetSettingsObject)settings).data.SiteSettings.TotalVideos);
            // Despite the name, GetSettings yields the category list, keyed by string id.
            var (status, categories) = await new Global().GetSettings();
            Assert.Equal(200, status);
            Assert.Equal("Music", ((GetCategoriesObject)categories).data.Categories["1"]);
            // The store holds exactly three categories.
            Assert.Equal(3, ((GetCategoriesObject)(await Global.Get_Categories_Http()).respond).data.Categories.Count);
        }

        [Fact]
        public async Task SignUpThenSignIn()
        {
            // The password is passed twice, as password and confirmation.
            var (status, result) = await new Global().Register("newcomer", "pw", "pw", "newcomer@example.test", "device");
            Assert.Equal(200, status);
            var userId = ((RegisterObject)result).data.UserId;
            Assert.Equal(200, (await Global.Request_Login_Http("newcomer", "pw", "device")).apiStatus);
            Assert.Equal(userId.ToString(), Client.UserId);
            // Registering the same username again is refused with 400, even with a different
            // email.
            Assert.Equal(400, (await new Global().Register("newcomer", "pw", "pw", "other@example.test", "device")).Status);
        }

        [Fact]
        public async Task SignInSetsTheSessionAndSocialLoginToo()
        {
            var (status, login) = await Global.Request_Login_Http("music_channel", "secret1", "device");
            Assert.Equal(200, status);
            Assert.Equal("1", Client.UserId);
            // A login keeps the returned session id as the access token, which authorised calls
            // then use.
            Assert.Equal(((LoginObject)login).data.SessionId, Current.AccessToken);
            Assert.Equal(200, (await Video.GetHistoryVideos("10", "0")).Code);

            // A social login switches to a different account, and the new session still authorises
            // history calls.
            Assert.Equal(200, (await Global.SocialLogin("provider-token", "google")).apiStatus);
            Assert.NotEqual("1", Client.UserId);
            Assert.Equal(200, (await Video.GetHistoryVideos("10", "0")).Code);
        }

        [Fact]
        public async Task SignOutEndsTheSession()
        {
            await SignUpAndIn();
            await new Global().Logout();
            var (code, error) = await Video.GetHistoryVideos("10", "0");
            // Once logged out, the old session is rejected with error id "2".
            Assert.Equal(400, code);
            Assert.Equal("2", ((ErrorObject)error).Errors.ErrorId);
        }

        [Fact]
        public async Task ResetPasswordKnowsTheEmail()
        {
            var (name, _) = await SignUpAndIn();
            // The account's email is the username plus "@example.test". An email with no account
            // gives 400.
            Assert.Equal(200, (await new Global().ForgetPassword(name + "@example.test")).Status);
            Assert.Equal(400, (await new Global().ForgetPassword("nobody@example.test")).Status);
        }

        [Fact]
        public async Task AccountChanges()
        {
            var (name, password) = await SignUpAndIn();
            // Arguments are new password, confirmation, then current password.
            Assert.Equal(200, (await Global.ChangePassword("pw2", "pw2", password)).Code);
            Assert.Equal(200, (await Global.Request_Login_Http(name, "pw2", "device")).apiStatus);

            Assert.Equal(200, (await Global.UpdateBasicSettings(new Dictionary<string, string> { ["username"] = name + "_renamed" })).Code);
            var info = (GetChannelInfoObject)(await new Global().GetChannelInfo(Client.UserId)).Result;
            Assert.Equal(name + "_renamed", info.DataResult.Username);

            // A unique temp name keeps parallel or repeated runs from sharing the file. Only three
            // bytes are written, so the content is not checked as an image.
            var image = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            File.WriteAllBytes(image, new byte[] { 1, 2, 3 });
            Assert.Equal(200, (await Global.UpdateAvatar(image, "avatar")).Code);
            Assert.Equal(200, (await RequestsAsync.Global.Verification("Ann", "Lee", "please", image)).Item1);
            var user = Site.Store.FindUser(Client.UserId);
            // The avatar is stored with the "avatar:" prefix, and the verification as "first last:
            // message".
            Assert.StartsWith("avatar:", user.Avatar);
            Assert.StartsWith("Ann Lee: please", user.Verification);

            // Deleting the account needs the current password, so a wrong one gives 400.
            Assert.Equal(400, (await new Global().DeleteUser(Client.UserId, "wrong")).Status);
            Assert.Equal(200, (await new Global().DeleteUser(Client.UserId, "pw2")).Status);
            // After deletion, even the renamed login fails.
            Assert.Equal(400, (await Global.Request_Login_Http(name + "_renamed", "pw2", "device")).apiStatus);
        }

        [Fact]
        public async Task ChannelsAndSubscriptions()
        {
            await SignUpAndIn();
            var info = (GetChannelInfoObject)(await new Global().GetChannelInfo("2")).Result;
            Assert.Equal("sports_channel", info.DataResult.Username);
            Assert.Equal(200, (await Global.SubscribeToChannel("2")).Code);
            var videos = (GetSubscriptionsVideoObject)(await Video.Get_Subscriptions_VideosOrChannel_Http()).Item2;
            // Every subscription video must belong to channel 2. Assert.All also passes on an
            // empty list.
            Assert.All(videos.ListVideos, v => Assert.Equal(2, Site.Store.FindVideo(v.VideoId).UserId));
        }

        [Fact]
        public async Task BrowseVideos()
        {
            var home = (GetVideosObject)(await Video.Get_Videos_Http()).Item2;
            Assert.All(home.DataResult.Featured, v => Assert.True(Site.Store.FindVideo(v.VideoId).Featured));
            // Latest is ordered so that the highest Id comes first.
            Assert.Equal(home.DataResult.Latest.Max(v => v.Id), home.DataResult.Latest[0].Id);
            var details = (GetVideosDetailsObject)(await Video.API_Get_Videos_Details_Http("a1b2")).Item2;
            Assert.Equal("Morning piano", details.DataResult.Title);
            // The only suggestion for "a1b2" is "c3d4".
            Assert.Equal(new[] { "c3d4" }, details.DataResult.SuggestedVideos.Select(v => v.VideoId));
            var trending = (GetTrendingVideosObject)(await Video.Get_Trending_Videos_Http("0", "1")).Item2;
            // Trending with these arguments returns a single video, the most viewed in the store.
            Assert.Equal(Site.Store.Videos.Max(v => v.Views), Site.Store.FindVideo(trending.VideosList.Single().VideoId).Views);
            var sports = (GetVideosByCategoryObject)(await Video.GetVideosByCategory("2", "10", "0")).Response;
            Assert.All(sports.VideoList, v => Assert.Equal("2", Site.Store.FindVideo(v.VideoId).CategoryId));
            var channel = (GetVideosByChannelObject)(await Video.GetVideosByChannel("1", "10", "0")).Response;
            Assert.All(channel.ApiVideoList, v => Assert.Equal(1, Site.Store.FindVideo(v.VideoId).UserId));
            // A one-item page of category 1 holds only "c3d4", the first in that category's order.
            var musicPage = (GetVideosObject)(await Video.Get_Videos_By_Category_Http("1", "1", "0")).Response;
            Assert.Equal(new[] { "c3d4" }, musicPage.DataResult.Latest.Select(v => v.VideoId));
            var sportsChannel = (GetTrendingVideosObject)(await Video.Get_Videos_By_Channel_Http("2", "10", "0")).Response;
            // Channel 2's videos come in this order.
            Assert.Equal(new[] { "e5f6", "g7h8" }, sportsChannel.VideosList.Select(v => v.VideoId));
        }

        [Fact]
        public async Task SearchVideos()
        {
            // Search ignores case, so "GUITAR" matches "Evening guitar".
            var found = (GetSearchVideosObject)(await Video.SearchVideos("GUITAR", "10", "0")).Response;
            Assert.Equal("Evening guitar", found.VideoList.Single().Title);
            // The title holds '#' and '&'. Sent unescaped in a URL, '#' would cut off the query
            // and '&' would start a new parameter.
            var hits = new VideoSite.Video { Id = 901, VideoId = "top1", Title = "Top #1 & more", UserId = 1, CategoryId = "3" };
            // Changes to the shared store are made under its lock.
            lock (Site.Store) Site.Store.Videos.Add(hits);
            var special = (GetSearchVideosObject)(await Video.Search_Videos_Http("#1 & more", "10", "0")).Item2;
            // The video is removed before the assert, so a failing assert does not leave it in the
            // store.
            lock (Site.Store) Site.Store.Videos.Remove(hits);
            Assert.Equal("top1", special.VideoList.Single().VideoId);
        }

        [Fact]
        public async Task VideoActions()
        {
            await SignUpAndIn();
            // FindVideo accepts numeric ids as well as video ids. The raw JSON reply shows the new
            // like count.
            var (code, liked) = await Video.LikeDislikeVideos("3", "like");
            Assert.Equal(200, code);
            Assert.Contains("\"likes\":1", (string)liked);
            Assert.Equal(200, (await Video.ReportVideo("3", "spam")).Code);
            Assert.Contains("spam", Site.Store.FindVideo("3").Reports);
            Assert.Equal(200, (await Video.Add_Like_Dislike_Videos_Http("4", "dislike")).Code);
            // Dislikes are recorded on the user as numeric video ids.
            Assert.Contains(4, Site.Store.FindUser(Client.UserId).Disliked);
            Assert.Equal(200, (await Video.Report_Video_Http("4", "broken")).Code);
            Assert.Contains("broken", Site.Store.FindVideo("4").Reports);
            // Deleting another user's video is refused.
            Assert.Equal(400, (await Video.DeleteVideo("3")).Code);
            // Id 900 is owned by the signed-in user, so its deletion must succeed.
            var own = new VideoSite.Video { Id = 900, VideoId = "own1", Title = "Mine", UserId = int.Parse(Client.UserId), CategoryId = "1" };
            lock (Site.Store) Site.Store.Videos.Add(own);
            Assert.Equal(200, (await Video.DeleteVideo("900")).Code);
            Assert.Null(Site.Store.FindVideo("900"));
        }

        [Fact]
        public async Task HistoryAndLikedVideos()
        {
            await SignUpAndIn();
            // Opening a video's details adds it to the user's history.
            await Video.API_Get_Videos_Details_Http("e5f6");
            var history = (GetHistoryVideosObject)(await Video.GetHistoryVideos("10", "0")).Response;
            Assert.Equal("e5f6", history.VideoList.Single().VideoId);
            var (status, left) = await new Video().Delete("3");
            Assert.Equal(200, status);
            Assert.Empty(((GetHistoryVideosObject)left).VideoList);
            await Video.API_Get_Videos_Details_Http("e5f6");
            await Video.API_Get_Videos_Details_Http("a1b2");
            // Deleting entry "1" removes "a1b2" and leaves "e5f6". With no argument, the whole
            // history is cleared.
            var (deleted, rest) = await Video.Delete_History_Videos_Http("1");
            Assert.Equal((200, "e5f6"), (deleted, ((GetHistoryVideosObject)rest).VideoList.Single().VideoId));
            Assert.Empty(((GetHistoryVideosObject)(await Video.Delete_History_Videos_Http()).Response).VideoList);

            // Numeric id 2 is "c3d4", the single liked video expected below.
            await Video.LikeDislikeVideos("2", "like");
            var likedVideos = (GetLikedVideosObject)(await new Video().Get("10", "0")).apiResult;
            Assert.Equal("c3d4", likedVideos.VideoList.Single().VideoId);
        }

        [Fact]
        public async Task CommentsAndReplies()
        {
            await SignUpAndIn();
            var id = ((MessageIdObject)(await RequestsAsync.Comments.Add_Video_Comment_Http("1", "Lovely")).Respond).Id.ToString();
            var list = (GetCommentsObject)(await RequestsAsync.Comments.GetCommentsAsync("1", "10", "0")).Result;
            Assert.Contains(list.ListComments, c => c.Id.ToString() == id && c.Text == "Lovely");
            Assert.Equal(200, (await RequestsAsync.Comments.Edit_Comment_Http(id, "Lovely tune")).Code);
            Assert.Equal(200, (await RequestsAsync.Comments.Add_likeOrDislike_Comment_Http(id, true)).Code);
            // The like is stored on the comment itself.
            Assert.Single(Site.Store.Comments.Single(c => c.Id.ToString() == id).Likes);

            var reply = ((AddReplyObject)(await RequestsAsync.Comments.ReplyCommentAsync("1", id, "Thanks")).Result).ReplyId.ToString();
            var replies = (GetCommentsObject)(await RequestsAsync.Comments.GetRepliesCommentsAsync(id, "10", "0")).Result;
            Assert.Equal("Thanks", replies.ListComments.Single().Text);
            // false dislikes the reply, so its dislike count becomes 1.
            var (code, disliked) = await RequestsAsync.Comments.LikeRemoveDislikeReplyAsync(false, reply);
            Assert.Equal(200, code);
            Assert.Equal(1, ((DislikeCommentObject)disliked).Dislike);
            Assert.Equal(200, (await RequestsAsync.Comments.EditCommentReplyAsync(reply, "Thank you")).Code);
            Assert.Equal(200, (await RequestsAsync.Comments.DeleteCommentReplyAsync(reply)).Code);
            Assert.Equal(200, (await RequestsAsync.Comments.delete_Comment_Http(id)).Code);
            // Deleting the comment removes it from the store.
            Assert.DoesNotContain(Site.Store.Comments, c => c.Id.ToString() == id);
        }

        [Fact]
        public async Task ArticlesAndTheirComments()
        {
            await SignUpAndIn();
            var articles = (GetUsersArticlesObject)(await RequestsAsync.Articles.Get_Articles_Http("10", "0")).Respond;
            Assert.Equal(new[] { 101, 102 }, articles.ArticleList.Select(a => a.Id));
            var id = ((MessageIdObject)(await RequestsAsync.Articles.Add_Articles_Comment_Http("101", "Great read")).Respond).Id;
            // Replies to an article comment are not listed among the top-level comments, which is
            // why only "Great read" shows below.
            Assert.Equal(200, (await RequestsAsync.Articles.reply_Articles_comments_Http("101", id.ToString(), "Agreed")).Code);
            var comments = (GetCommentsObject)(await RequestsAsync.Articles.Get_Articles_Comments_Http("101", "10", "0")).Respond;
            Assert.Equal("Great read", comments.ListComments.Single().Text);
        }

        [Fact]
        public async Task Playlists()
        {
            await SignUpAndIn();
            var created = (CreatePlaylistObject)(await RequestsAsync.Playlist.Create_Playlist_Http("Road trip", "songs", "1")).Item2;
            var mine = (GetPlaylistsObject)(await RequestsAsync.Playlist.Get_My_Playlists_Http(null, "0", "10")).Item2;
            Assert.Equal("Road trip", mine.myAllPlaylists.Single().Name);
            Assert.Equal(200, (await RequestsAsync.Playlist.Add_To_List_Http("c3d4", created.PlaylistUid)).Item1);
            Assert.Equal(200, (await RequestsAsync.Playlist.EditPlaylist_Http(created.PlaylistUid, "Long trip", "more songs", "0")).Item1);
            var videos = (GetVideoPlaylistObject)(await RequestsAsync.Playlist.Get_VideoByPlaylists_Http(created.PlaylistUid, "0", "10")).Item2;
            Assert.Equal("c3d4", videos.data.Single().Videos.VideoId);
            mine = (GetPlaylistsObject)(await RequestsAsync.Playlist.Get_My_Playlists_Http(null, "0", "10")).Item2;
            // Editing renames the playlist, and the count reflects the one added video.
            Assert.Equal(("Long trip", 1), (mine.myAllPlaylists.Single().Name, mine.myAllPlaylists.Single().Count));
            Assert.Equal(200, (await RequestsAsync.Playlist.DeletePlaylist_Http(created.PlaylistUid)).Item1);
            mine = (GetPlaylistsObject)(await RequestsAsync.Playlist.Get_My_Playlists_Http(null, "0", "10")).Item2;
            Assert.Empty(mine.myAllPlaylists);
        }

        [Fact]
        public async Task NotificationsCountAndType()
        {
            // The first account acts as the channel. The second sign-in switches the session to a
            // subscriber.
            var (channel, password) = await SignUpAndIn();
            var channelId = Client.UserId;
            await SignUpAndIn();
            await Global.SubscribeToChannel(channelId);
            // Log back in as the channel to read the subscription notification.
            await Global.Request_Login_Http(channel, password, "device");
            var byType = (GetNotificationsObject)(await RequestsAsync.Notificatons.Get_Type_Notifications_Http("subscribed_u")).Item2;
            Assert.Single(byType.Notifications);
            // Fetching by type does not mark it read, so the first count is still 1. Reading the
            // count marks it read, so the next count is 0.
            var all = (GetNotificationsObject)(await RequestsAsync.Notificatons.Get_Count_Notifications_Http()).Item2;
            Assert.Equal(1, all.CountUnreadNotifications);
            all = (GetNotificationsObject)(await RequestsAsync.Notificatons.Get_Count_Notifications_Http()).Item2;
            Assert.Equal(0, all.CountUnreadNotifications);
        }

        [Fact]
        public async Task Messages()
        {
            await SignUpAndIn();
            // The third argument is passed through with the message and is not checked here.
            var sent = (SendMessageObject)(await RequestsAsync.Messages.SendMessage("2", "Hello", "h1")).Item2;
            Assert.Equal("Hello", sent.Data.Text);
            var chats = (GetChatsObject)(await RequestsAsync.Messages.GetChats("10", "0")).Item2;
            // A chat is keyed by the other user's id, and shows the latest text.
            Assert.Equal((2, "Hello"), (chats.Data.Single().UserId, chats.Data.Single().LastMessage));
            var thread = (GetUserMessagesObject)(await RequestsAsync.Messages.GetUserMessages("2")).Item2;
            Assert.Equal(sent.Data.Id, thread.Data.Single().Id);
            Assert.Equal(200, (await RequestsAsync.Messages.Send_Message_To_User_Chat_Http("2", "Again")).Item1);
            Assert.Equal("Again", ((GetChatsObject)(await RequestsAsync.Messages.GetChats("10", "0")).Item2).Data.Single().LastMessage);
            Assert.Equal(200, (await RequestsAsync.Messages.DeleteChat("2")).Item1);
            Assert.Empty(((GetChatsObject)(await RequestsAsync.Messages.GetChats("10", "0")).Item2).Data);
            Assert.Empty(((GetUserMessagesObject)(await RequestsAsync.Messages.GetUserMessages("2")).Item2).Data);
            // Deleting a chat with a user who has none gives 400.
            Assert.Equal(400, (await RequestsAsync.Messages.DeleteChat("404")).Item1);
        }

        [Fact]
        public async Task Monetization()
        {
            await SignUpAndIn();
            Assert.Equal(200, (await Global.Monetization_Http("25", "pay@example.test")).apiStatus);
            // A negative amount is refused.
            Assert.Equal(400, (await Global.Monetization_Http("-1", "pay@example.test")).apiStatus);
            Assert.Equal(200, (await Global.GoToPro("10", "pay@example.test")).Code);
            Assert.True(Site.Store.FindUser(Client.UserId).IsPro);
        }

        [Fact]
        public async Task WrongPasswordGivesTheErrorObject()
        {
            var (code, error) = await Global.Request_Login_Http("music_channel", "wrong", "device");
            Assert.Equal(400, code);
            Assert.Equal("Incorrect username or password", ((ErrorObject)error).Errors.ErrorText);
        }

        [Fact]
        public async Task NoWebsiteUrlGives404WithTheMessage()
        {
            Client.WebsiteUrl = "";
            var (code, message) = await RequestsAsync.Articles.Get_Articles_Http("10", "0");
            // With no website URL, the client answers 404 with this message as a plain string.
            Assert.Equal((404, "ThereIsNoNetworkConnection"), (code, (string)message));
        }

        /// <summary>
        /// Answers every request with 200 and an HTML body.
        /// </summary>
        private class HtmlHandler : HttpMessageHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
                Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("<html>down</html>") });
        }

        [Fact]
        public async Task NonJsonBodyGives404()
        {
            // MainClient is static, so this replaces the client for every later call in the
            // process.
            RestHttp.MainClient = new HttpClient(new HtmlHandler());
            // A 200 response whose body is not JSON is reported as 404.
            Assert.Equal(404, (await RequestsAsync.Articles.Get_Articles_Http("10", "0")).Code);
        }
    }
}
