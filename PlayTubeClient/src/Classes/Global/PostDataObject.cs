namespace PlayTubeClient.Classes.Global
{
    /// <summary>
    /// A reply that carries only its status and a message.
    /// </summary>
    public class PostDataObject : MessageObject
    {
    }
}
