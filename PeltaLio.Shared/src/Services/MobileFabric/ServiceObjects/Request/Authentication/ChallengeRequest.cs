using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Authentication
{
    /// <summary>
    /// Data contract serialization: only members marked DataMember are sent, under the names given.
    /// </summary>
    [DataContract]
    public class ChallengeRequest
    {
        public ChallengeRequest(string questionId, string encryptedAnswer, string deviceName, string udid)
        {
            QuestionId = questionId;
            EncryptedAnswer = encryptedAnswer;
            DeviceName = deviceName;
            DeviceUdid = udid;
        }

        [DataMember(Name = "questionId")]
        public string QuestionId { get; set; }

        /// <summary>
        /// This is sent under the wire name "answer". The value is used as passed in, and this
        /// class does no encryption.
        /// </summary>
        [DataMember(Name = "answer")]
        public string EncryptedAnswer { get; set; }

        [DataMember(Name = "deviceName")]
        public string DeviceName { get; set; }

        /// <summary>
        /// Left out when the device is not to be remembered.
        /// </summary>
        [DataMember(Name = "deviceUDID", EmitDefaultValue = false)]
        public string DeviceUdid { get; set; }
    }
}
