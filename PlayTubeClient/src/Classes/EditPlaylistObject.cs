using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    /// <summary>
    /// A reply that carries only its status and a message.
    /// </summary>
    public class EditPlaylistObject : MessageObject
    {
    }
}
