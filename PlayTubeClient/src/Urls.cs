/*
 * Builds the full address of each remote API endpoint by appending a fixed path to
 * Client.WebsiteUrl. The addresses are computed once, when the static constructor runs on first
 * use of Urls, so a Client must be constructed before any field is read, and later changes to
 * WebsiteUrl are not picked up.
 */
namespace PlayTubeClient
{
    internal static class Urls
    {
        /// <summary>
        /// Plain public static fields rather than constants: each holds the combined address
        /// assigned by the static constructor and can be reassigned by any code in the assembly.
        /// </summary>
        public static string ApiGetSettings,
            ApiLogin,
            ApiLogout,
            ApiRegister,
            ApiResetPassword,
            ApiGetChannelInfo,
            ApiGetVideos,
            ApiGetVideosDetails,
            ApiGetTrendingVideos,
            ApiGetSubscriptions,
            ApiSearchVideos,
            ApiGetVideosByCategory,
            ApiGetVideosByChannel,
            ApiLikeDislikeVideos,
            ApiSubscribeToChannel,
            ApiGetMyPlaylists,
            ApiGetNotifications,
            ApiDeleteUser,
            ApiCreatePlaylist,
            ApiAddToList,
            ApiReportVideo,
            ApiChangePassword,
            ApiUpdateUserData,
            ApiComments,
            ApiGetHistoryVideos,
            ApiGetLikedVideos,
            ApiGetArticles,
            ApiDeletePlaylist,
            ApiEditPlaylist,
            ApiSocialLogin,
            ApiEditVideo,
            ApiVerification,
            ApiMessages,
            ApiMonetization,
            ApiGoPro,
            ApiDeleteHistory,
            ApiGetPlaylistVideos;

        /// <summary>
        /// Because Urls declares an explicit static constructor, the runtime runs it exactly once,
        /// just before the first access to any field; if Client.WebsiteUrl is still null then,
        /// string concatenation treats it as empty, so null + "/x" gives "/x".
        /// </summary>
        static Urls()
        {
            // Current.Get_Settings_Http reads ApiGetSettings, so its first call runs this
            // constructor when no other Urls field was read earlier.
            ApiGetSettings = Client.WebsiteUrl + bd.kc(32688);
            ApiLogin = Client.WebsiteUrl + bd.kc(32655);
            ApiLogout = Client.WebsiteUrl + bd.kc(32613);
            ApiRegister = Client.WebsiteUrl + bd.kc(32634);
            ApiResetPassword = Client.WebsiteUrl + bd.kc(32597);
            ApiGetChannelInfo = Client.WebsiteUrl + bd.kc(32562);
            ApiGetVideos = Client.WebsiteUrl + bd.kc(32533);
            ApiGetVideosDetails = Client.WebsiteUrl + bd.kc(32494);
            ApiGetTrendingVideos = Client.WebsiteUrl + bd.kc(32464);
            ApiGetSubscriptions = Client.WebsiteUrl + bd.kc(32436);
            ApiSearchVideos = Client.WebsiteUrl + bd.kc(32406);
            ApiGetVideosByCategory = Client.WebsiteUrl + bd.kc(32372);
            ApiGetVideosByChannel = Client.WebsiteUrl + bd.kc(32349);
            ApiLikeDislikeVideos = Client.WebsiteUrl + bd.kc(32259);
            ApiSubscribeToChannel = Client.WebsiteUrl + bd.kc(31204);
            ApiGetMyPlaylists = Client.WebsiteUrl + bd.kc(31179);
            ApiGetNotifications = Client.WebsiteUrl + bd.kc(31146);
            ApiDeleteUser = Client.WebsiteUrl + bd.kc(31117);
            ApiCreatePlaylist = Client.WebsiteUrl + bd.kc(31078);
            ApiAddToList = Client.WebsiteUrl + bd.kc(31047);
            ApiReportVideo = Client.WebsiteUrl + bd.kc(31008);
            ApiChangePassword = Client.WebsiteUrl + bd.kc(31036);
            ApiUpdateUserData = Client.WebsiteUrl + bd.kc(31005);
            ApiComments = Client.WebsiteUrl + bd.kc(30973);
            ApiGetHistoryVideos = Client.WebsiteUrl + bd.kc(30933);
            ApiGetLikedVideos = Client.WebsiteUrl + bd.kc(30894);
            ApiGetArticles = Client.WebsiteUrl + bd.kc(30857);
            ApiDeletePlaylist = Client.WebsiteUrl + bd.kc(30823);
            ApiEditPlaylist = Client.WebsiteUrl + bd.kc(30788);
            ApiSocialLogin = Client.WebsiteUrl + bd.kc(30755);
            ApiEditVideo = Client.WebsiteUrl + bd.kc(30783);
            ApiVerification = Client.WebsiteUrl + bd.kc(30745);
            ApiMessages = Client.WebsiteUrl + bd.kc(31733);
            ApiMonetization = Client.WebsiteUrl + bd.kc(31693);
            ApiGoPro = Client.WebsiteUrl + bd.kc(31657);
            ApiDeleteHistory = Client.WebsiteUrl + bd.kc(31679);
            // Every entry follows the same pattern, so adding an endpoint means declaring a field
            // above and assigning it here.
            ApiGetPlaylistVideos = Client.WebsiteUrl + bd.kc(31645);
        }
    }
}
