using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes.Auth
{
    /// <summary>
    /// A reply that carries only its status and a message.
    /// </summary>
    public class ResetPasswordObject : MessageObject
    {
    }
}
