/*
 * Implements the Syvaren authentication UI callbacks: it creates a session object for each kind of
 * authenticator, shows a confirmation dialog, and reads the JSON data returned during
 * authentication. A loading indicator is signalled through MessagingCenter, with the provider's
 * Instance as the sender. The showLoadingMsg flag stops the start message from repeating until the
 * OTP target form clears the flag and sends the end message. ProcessJsonData writes its results
 * into shared services: the device-rooted flag, a high-risk ticket id, or the session's
 * AuthRcifId.
 */
using System;
using System.Collections;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions;
using Xamarin.Forms;
using Syvaren;

namespace PeltaLio.Shared.ViewModels.SyvarenAuth
{
    public class CustomUIHandler : IUIHandler
    {
        private readonly ISyvarenProvider _syvarenProvider;
        private readonly ISession _session;
        /// <summary>
        /// Set once the start message is sent and cleared when the OTP target form opens, so at
        /// most one start message is outstanding.
        /// </summary>
        private bool showLoadingMsg;

        /// <summary>
        /// Subscribers must register against the same sender type as the provider's Instance to
        /// receive these keys.
        /// </summary>
        public static class Messages
        {
            public static readonly string StartActivityIndicator = "CustomUIHandler.StartActivityIndicator";
            public static readonly string EndActivityIndicator = "CustomUIHandler.EndActivityIndicator";
        }

        public CustomUIHandler(ISyvarenProvider syvarenProvider, ISession session)
        {
            _syvarenProvider = syvarenProvider;
            _session = session;
        }

        public IDictionary Data { get; set; }

        /// <summary>
        /// Repeated calls before the OTP form opens send nothing further.
        /// </summary>
        public void StartActivityIndicator()
        {
            if( !showLoadingMsg )
            {
                MessagingCenter.Send(_syvarenProvider.Instance, Messages.StartActivityIndicator);
                showLoadingMsg = true;
            }
        }
 
        /// <summary>
        /// The end message is sent from CreateFormSessionWithFormId, not from this callback.
        /// </summary>
        public void EndActivityIndicator()
        {
        }

        /// <summary>
        /// Handles only "otpTargetSelect": it stops the indicator and wraps the payload in an
        /// OtpFormsSession. Any other form id throws NotImplementedException.
        /// </summary>
        IFormSession IUIHandler.CreateFormSessionWithFormId( string formId, IDictionary payload )
        {
            if( formId == "otpTargetSelect")
            {
                showLoadingMsg = false;
                MessagingCenter.Send(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
                return new OtpFormsSession() { Payload = payload };
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// title and userName are ignored by this and the other session factories below.
        /// </summary>
        public IPasswordAuthSession CreatePasswordAuthSession( string title, string userName )
        {
            return new PasswordAuthSession();
        }
        
        public IAppleBiometricsAuthSession CreateTouchIDAuthSession(string title, string userName)
        {
            return new AppleBiometricsAuthSession();
        }
        
        public IAppleBiometricsAuthSession CreateFaceIDAuthSession(string title, string userName)
        {
            return new AppleBiometricsAuthSession();
        }
        
        public IDeviceBiometricsAuthSession CreateDeviceBiometricsAuthSession(string title, string userName)
        {
            return new DeviceBiometricsAuthSession();
        }
        
        public IOtpAuthSession CreateOtpAuthSession(string title, string userName, OtpTarget[] possibleTargets, OtpTarget autoExecedTarget)
        {
            return new OtpAuthSession(possibleTargets, autoExecedTarget);
        }
        
        /// <summary>
        /// DisplayAlert gives true when continueText is tapped and false for cancelText, and that
        /// value is passed to the handler.
        /// </summary>
        public async Task GetConfirmationInputWithTitleAsync( string title, string text, string continueText, string cancelText, Action<bool> handler )
        {
            var result = await Application.Current.MainPage.DisplayAlert( title, text, continueText, cancelText );

            handler( result );
        }
        
        /// <summary>
        /// Shows nothing and calls the handler straight away.
        /// </summary>
        public async Task GetInformationResponseWithTitle( string title, string text, string continueText, Action handler )
        {
            await Task.FromResult(0);
            handler();
        }
        
        /// <summary>
        /// Always passes null, so this handler never picks an authenticator index.
        /// </summary>
        public void SelectAuthenticatorWithOptions( AuthenticatorDescription[] authenticators, PolicyAction actionContext, Action<int?> handler )
        {
            handler( null );
        }
        
        public virtual void ProcessJsonData( IDictionary data, Action<bool> handler )
        {
            if( data != null )
            {
                // Serialising the dictionary and parsing it back lets nested values be queried as
                // JTokens.
                var jsonObj = JObject.Parse( JsonConvert.SerializeObject( data ) );

                if( !String.IsNullOrEmpty( jsonObj[ "data" ]?.ToString() ) )
                {
                    // "data" may arrive as an object or as a JSON string. The object form is tried
                    // first, and if that fails the raw string is parsed.
                    var isJailBroken = (jsonObj["data"] as JObject)?["isJailBroken"];

                    if( isJailBroken == null)
                    {
                        isJailBroken = JObject.Parse(data["data"]?.ToString())?["isJailBroken"];
                    }
                    // Example: isJailBroken 1 gives Convert.ToInt32 1 and so true, 0 gives false,
                    // and a missing token or the text "<null>" gives false.
                    AppContainer.Resolve<IDeviceInfoProvider>().SetIsRooted(isJailBroken != null && isJailBroken.ToString() != "<null>" && Convert.ToBoolean(Convert.ToInt32(isJailBroken)));
                }
                // When ticketID is present, switchProfileResponse is not read at all.
                if( data.Contains( "ticketID" ) )
                {
                    AppContainer.Resolve<IHighRiskActivityProvider>().SetTicketId(data["ticketID"]?.ToString() );
                }
                else if( data.Contains( "switchProfileResponse" ) )
                {
                    // On Android the response is parsed from its string form. On other platforms
                    // it is read as a nested object from the serialised copy.
                    if( Device.RuntimePlatform == "Android" )
                    {
                        _session.AuthRcifId = JObject.Parse( data["switchProfileResponse"]?.ToString())?.GetValue("relationshipRcifId")?.ToString();

                    }
                    else
                    {
                        _session.AuthRcifId = jsonObj.GetValue("switchProfileResponse")?[ "relationshipRcifId" ]?.ToString();
                    }
                }
            }
            // Reached with true whichever keys were found, including when data is null.
            handler( true );
        }
    }
}
