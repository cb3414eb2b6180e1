namespace PeltaLio.Shared.Models.Authentication
{
    /// <summary>
    /// Security question of a sign-on challenge, with its id and the encrypted question text.
    /// </summary>
    public class Challenge
    {
        public string QuestionId { get; set; }

        public string EncryptedQuestion { get; set; }
    }
}
