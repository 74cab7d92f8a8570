namespace PlayTubeClient.Classes.Auth
{
    /// <summary>
    /// A sign-up signs the new user in: the reply is shaped like the sign-in reply.
    /// </summary>
    public class RegisterObject : LoginObject
    {
    }
}
