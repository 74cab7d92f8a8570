// Stand-in for the video site's API server (see Site.cs): its in-memory state, seeded from site.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VideoSite
{
    public class User
    {
        public int Id;
        public string Username, Password, Email;
        public bool IsPro;
        public string Avatar, Verification;
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
        public HashSet<int> Subscriptions = new HashSet<int>();
        public List<int> History = new List<int>();
        public HashSet<int> Liked = new HashSet<int>();
        public HashSet<int> Disliked = new HashSet<int>();
    }

    public class Video
    {
        public int Id, UserId, Views;
        public string VideoId, Title, CategoryId;
        public bool Featured;
        public List<string> Reports = new List<string>();
    }

    public class Comment
    {
        public int Id, PostId, UserId, ParentId;
        public string Text;
        public HashSet<int> Likes = new HashSet<int>();
        public HashSet<int> Dislikes = new HashSet<int>();
    }

    public class Playlist
    {
        public int Id, UserId, Privacy, Time, Views;
        public string ListId, Name, Description;
        public List<int> Videos = new List<int>();
    }

    public class Notification
    {
        public int Id, RecipientId, FromId;
        public string Type;
        public bool Seen;
    }

    public class Message
    {
        public int Id, FromId, ToId;
        public string Text, HashId;
    }

    public class Store
    {
        public JObject SiteSettings;
        public Dictionary<string, string> Categories;
        public List<User> Users = new List<User>();
        public List<Video> Videos = new List<Video>();
        public List<(int Id, string Title)> Articles = new List<(int, string)>();
        public List<Comment> Comments = new List<Comment>();
        public List<Playlist> Playlists = new List<Playlist>();
        public List<Notification> Notifications = new List<Notification>();
        public List<Message> Messages = new List<Message>();
        public List<(int UserId, decimal Amount, string Email)> Withdrawals = new List<(int, decimal, string)>();
        public Dictionary<string, int> Sessions = new Dictionary<string, int>();
        private int nextId = 1000;

        public static Store Load(string path)
        {
            var seed = JObject.Parse(File.ReadAllText(path));
            var store = new Store
            {
                SiteSettings = (JObject)seed["site_settings"],
                Categories = seed["categories"].ToObject<Dictionary<string, string>>(),
            };
            foreach (var user in seed["users"])
                store.Users.Add(new User { Id = (int)user["id"], Username = (string)user["username"], Password = (string)user["password"], Email = (string)user["email"] });
            foreach (var video in seed["videos"])
                store.Videos.Add(new Video
                {
                    Id = (int)video["id"], VideoId = (string)video["video_id"], Title = (string)video["title"], UserId = (int)video["user_id"],
                    CategoryId = (string)video["category_id"], Featured = (bool)video["featured"], Views = (int)video["views"],
                });
            foreach (var article in seed["articles"])
                store.Articles.Add(((int)article["id"], (string)article["title"]));
            store.nextId = store.Users.Select(u => u.Id).Concat(store.Videos.Select(v => v.Id)).Concat(store.Articles.Select(a => a.Id)).Max() + 1;
            return store;
        }

        public int NextId() => nextId++;

        public string NewToken() => Guid.NewGuid().ToString("N");

        public User FindUser(string id) => Users.FirstOrDefault(u => u.Id.ToString() == id);

        public Video FindVideo(string id) => Videos.FirstOrDefault(v => v.Id.ToString() == id || v.VideoId == id);

        public void Notify(int recipientId, int fromId, string type)
        {
            if (recipientId != fromId)
                Notifications.Add(new Notification { Id = NextId(), RecipientId = recipientId, FromId = fromId, Type = type });
        }

        public string Json(object value) => JsonConvert.SerializeObject(value);
    }
}
