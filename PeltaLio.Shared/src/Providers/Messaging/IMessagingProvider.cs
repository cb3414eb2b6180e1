/*
 * Chat messaging contract that shows and hides the conversation, tracks unread messages, and
 * handles reconnect, initialize, logout and push registration. Several calls take a token string.
 */
using PeltaLio.Shared.Models.Sso;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.Messaging
{
    public interface IMessagingProvider
    {
        bool HasUnreadMessages { get; }
        bool IsConversationStarted { get; set; }
        bool CanRegisterLPPusher { get; set; }
        void Show(string welcomeMessage, string welcomeMessageOption, string token);

        void Hide();

        Task<int> GetUnreadMessageCount(string token);

        Task RefreshUnreadCount();
         
        void Reconnect();

        void Initialize();

        void Logout();

        /// <summary>
        /// GetToken returns LivePersonDetails, not a bare token string, although Show and
        /// GetUnreadMessageCount take a string token.
        /// </summary>
        Task<LivePersonDetails> GetToken();

        void SetConversationParameters(string lpToken);

        void RegisterForPush(string lpDeviceToken);
    }
}
