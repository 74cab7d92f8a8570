/*
 * Receives the site settings JSON. Data pairs a SiteSettings object with a categories map of
 * string keys to string values. Unlike in GetCategoriesObject, both are public here, so callers
 * can read configuration and categories from one response. Every setting is held as a string, so
 * callers convert numbers and flags themselves.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PlayTubeClient.Classes
{
    public class GetSettingsObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("data")]
        public Data data { get; set; }

        /// <summary>
        /// Mirrors the data object. Either member stays null when its key is missing from the
        /// reply.
        /// </summary>
        public class Data
        {
            [JsonProperty("site_settings")]
            public SiteSettings SiteSettings { get; set; }

            [JsonProperty("categories")]
            public Dictionary<string, string> Categories { get; set; }
        }

        /// <summary>
        /// Each property maps one site_settings key through its JsonProperty name. A C# property
        /// can therefore be renamed freely, but the attribute string must keep matching the server
        /// key.
        /// </summary>
        public class SiteSettings
        {
            [JsonProperty("theme")]
            public string Theme { get; set; }

            [JsonProperty("censored_words")]
            public string CensoredWords { set; get; }

            [JsonProperty("title")]
            public string Title { set; get; }

            [JsonProperty("name")]
            public string Name { set; get; }

            [JsonProperty("keyword")]
            public string Keyword { set; get; }

            [JsonProperty("email")]
            public string Email { set; get; }

            [JsonProperty("description")]
            public string Description { set; get; }

            [JsonProperty("validation")]
            public string Validation { set; get; }

            [JsonProperty("recaptcha")]
            public string Recaptcha { set; get; }

            [JsonProperty("language")]
            public string Language { set; get; }

            [JsonProperty("seo_link")]
            public string SeoLink { set; get; }

            [JsonProperty("comment_system")]
            public string CommentSystem { set; get; }

            [JsonProperty("delete_account")]
            public string DeleteAccount { set; get; }

            /// <summary>
            /// The total_* counters arrive as strings rather than numbers, so any arithmetic or
            /// sorting on them needs a parse first. Compared as strings, "9" sorts after "10".
            /// </summary>
            [JsonProperty("total_videos")]
            public string TotalVideos { set; get; }

            [JsonProperty("total_views")]
            public string TotalViews { set; get; }

            [JsonProperty("total_users")]
            public string TotalUsers { set; get; }

            [JsonProperty("total_subs")]
            public string TotalSubs { set; get; }

            [JsonProperty("total_comments")]
            public string TotalComments { set; get; }

            [JsonProperty("total_likes")]
            public string TotalLikes { set; get; }

            [JsonProperty("total_dislikes")]
            public string TotalDislikes { set; get; }

            [JsonProperty("total_saved")]
            public string TotalSaved { set; get; }

            /// <summary>
            /// These switches, like the login and feature flags below, are plain strings too, so
            /// test their text rather than casting them to bool.
            /// </summary>
            [JsonProperty("upload_system")]
            public string UploadSystem { set; get; }

            [JsonProperty("import_system")]
            public string ImportSystem { set; get; }

            [JsonProperty("autoplay_system")]
            public string AutoplaySystem { set; get; }

            [JsonProperty("history_system")]
            public string HistorySystem { set; get; }

            [JsonProperty("user_registration")]
            public string UserRegistration { set; get; }

            [JsonProperty("verification_badge")]
            public string VerificationBadge { set; get; }

            [JsonProperty("comments_default_num")]
            public string CommentsDefaultNum { set; get; }

            [JsonProperty("fb_login")]
            public string FbLogin { set; get; }

            [JsonProperty("tw_login")]
            public string TwLogin { set; get; }

            [JsonProperty("plus_login")]
            public string PlusLogin { set; get; }

            [JsonProperty("go_pro")]
            public string GoPro { set; get; }

            [JsonProperty("user_ads")]
            public string UserAds { set; get; }

            /// <summary>
            /// MaxUpload is text as well, so code that compares a file size against it must parse
            /// it first.
            /// </summary>
            [JsonProperty("max_upload")]
            public string MaxUpload { set; get; }

            [JsonProperty("theme_url")]
            public string ThemeUrl { set; get; }

            [JsonProperty("site_url")]
            public string SiteUrl { set; get; }

            [JsonProperty("script_version")]
            public string ScriptVersion { set; get; }

            /// <summary>
            /// This property has no JsonProperty, so Newtonsoft fills it only from a key that
            /// matches the property name itself. Otherwise it stays null unless other code sets it.
            /// </summary>
            public string StyleAddShortcutIcon { get; set; }
        }
    }
}
