/*
 * Receives every UI callback from the native SDK and either hands it to the app's handler,
 * converting arguments and results between native and app types, or answers it itself. Forwarded
 * requests that expect a reply return a PromiseFuture right away and complete it when the app's
 * callback runs, so the SDK waits asynchronously. Session factories wrap the app's sessions in
 * proxy objects. The fingerprint prompt controller depends on its session having been built by
 * CreateFingerprintAuthSession. Unsupported callbacks go through FailFast, which ends the process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Android.Content;
using Com.TS.Mobile.Sdk;
using Com.TS.Mobile.Sdk.Util;
using Java.Lang;
using Org.Json;
using Syvaren;
using SyvarenAPI.Android.Extensions;

namespace SyvarenAPI.Android
{
    /// <summary>
    /// Adapts the SDK's native IUIHandler to the app's Syvaren.IUIHandler. Only forms, passwords,
    /// OTP, device biometrics, authenticator selection, information screens and JSON data
    /// processing are forwarded; every other SDK callback either answers immediately or terminates
    /// the process.
    /// </summary>
    public class UIHandlerProxy : Java.Lang.Object, Com.TS.Mobile.Sdk.IUIHandler
    {
        /// <summary>
        /// App-side handler that the forwarded callbacks and session factories call into.
        /// </summary>
        private Syvaren.IUIHandler handler;

        public UIHandlerProxy(Syvaren.IUIHandler handler)
        {
            this.handler = handler;
        }

        /// <summary>
        /// Control-flow lifecycle notifications from here through ControlFlowStarting are accepted
        /// without any action or forwarding.
        /// </summary>
        public void ControlFlowActionEnded(Com.TS.Mobile.Sdk.AuthenticationError p0, IPolicyAction p1, IDictionary<string, Java.Lang.Object> p2)
        {
            
        }

        public void ControlFlowActionStarting(IPolicyAction p0, IDictionary<string, Java.Lang.Object> p1)
        {
            
        }

        public void ControlFlowCancelled(IDictionary<string, Java.Lang.Object> p0)
        {
            
        }

        public void ControlFlowEnded(Com.TS.Mobile.Sdk.AuthenticationError p0, IDictionary<string, Java.Lang.Object> p1)
        {
            
        }

        public void ControlFlowStarting(IDictionary<string, Java.Lang.Object> p0)
        {
            
        }

        public PromiseFuture ControlOptionForCancellationRequestInSession(IList<Com.TS.Mobile.Sdk.ControlRequestType> p0, IUIAuthenticatorSession p1)
        {
            var x = new PromiseFuture();
            // Any cancellation request is answered at once with an abort of the authentication,
            // whatever control types the SDK offers in p0.
            x.Complete(Com.TS.Mobile.Sdk.ControlRequest.Create(Com.TS.Mobile.Sdk.ControlRequestType.AbortAuthentication));
            return x;
        }
        public IUIApprovalsSession CreateApprovalsSession(string p0)
        {
            // Environment.FailFast ends the process before returning, so the null below is never
            // handed back to the SDK.
            FailFast();
            return null;
        }

        public IUIAuthenticationConfigurationSession CreateAuthenticationConfigurationSession(string p0)
        {
            FailFast();
            return null;
        }

        public IUIAuthenticatorSession CreateDeviceBiometricsAuthSession(string p0, string p1)
        {
            // This factory and CreateFingerprintAuthSession obtain the same kind of app session;
            // only the wrapping proxy differs. Only the fingerprint wrapper works with
            // CreateFingerprintPromptController.
            return new DeviceBiometricsAuthProxy(handler.CreateDeviceBiometricsAuthSession(p0, p1));
        }

        public IUIDeviceManagementSession CreateDeviceManagementSession(string p0)
        {
            FailFast();
            return null;
        }

        public IUIMultiInputAuthenticationSession CreateFaceAuthSession(string p0, string p1)
        {
            FailFast();
            return null;
        }

        /// <summary>
        /// The FaceID and TouchID factories are declared with app-side Apple biometrics types and
        /// terminate the process when called.
        /// </summary>
        public Syvaren.IAppleBiometricsAuthSession CreateFaceIDAuthSession(string title, string userName)
        {
            FailFast();
            return null;
        }

        public IUIAuthenticatorSession CreateFingerprintAuthSession(string title, string userName)
        {
            return new FingerprintAuthSessionProxy(handler.CreateDeviceBiometricsAuthSession(title, userName));
        }

        public IFingerprintPromptController CreateFingerprintPromptController(IUIAuthenticatorSession session)
        {
            // The cast requires a session created by CreateFingerprintAuthSession; any other
            // IUIAuthenticatorSession throws InvalidCastException. The dialog is built on the
            // static SDK context.
            return new FingerprintPromptController(SyvarenPlatformSDK.context, ((FingerprintAuthSessionProxy)session).GetSession());
        }

        public IUIFormSession CreateFormSession(string p0, JSONObject p1)
        {
            // Unlike FormSessionProxy, there is no empty-object fallback here, so p1 must not be
            // null.
            var jsonObjectAsString = p1.ToString();
            var jsonDict = JsonSerializer.Deserialize<Dictionary<string, dynamic>>(jsonObjectAsString);
            return new FormSessionProxy(handler.CreateFormSessionWithFormId(p0, jsonDict));
        }

        public IUIAuthenticatorSessionMobileApprove CreateMobileApproveAuthSession(string p0, string p1, string p2)
        {
            FailFast();
            return null;
        }

        public IUIAuthenticatorSession CreateNativeFaceAuthSession(string p0, string p1)
        {
            FailFast();
            return null;
        }

        public IUIAuthenticatorSessionOtp CreateOtpAuthSession(string p0, string p1, IList<IOtpTarget> p2, IOtpTarget p3)
        {
            // The full target list and the preselected target are both converted to app-side types
            // before the handler sees them.
            return new OtpAuthProxy(handler.CreateOtpAuthSession(p0, p1, p2.ToOtpTargetArray(), p3.ToOtpTarget()));
        }

        public IUIAuthenticatorSession CreatePasswordAuthSession(string p0, string p1)
        {
            return new PasswordAuthProxy(handler.CreatePasswordAuthSession(p0, p1));
        }

        /// <summary>
        /// Pattern, PIN and placeholder authenticators are unsupported, so a policy that selects
        /// one ends the process.
        /// </summary>
        public IUIAuthenticatorSession CreatePatternAuthSession(string p0, string p1, Java.Lang.Integer p2, Java.Lang.Integer p3)
        {
            FailFast();
            return null;
        }

        public IUIAuthenticatorSession CreatePinAuthSession(string p0, string p1, Java.Lang.Integer p2)
        {
            FailFast();
            return null;
        }

        public IUIAuthenticatorSession CreatePlaceholderAuthSession(string p0, string p1, string p2, string p3, string p4, string p5)
        {
            FailFast();
            return null;
        }

        public IUIPromotionSession CreateRegistrationPromotionSession(string p0, IPolicyAction p1)
        {
            FailFast();
            return null;
        }

        public IScanQrSession CreateScanQrSession(IPolicyAction p0, IDictionary<string, Java.Lang.Object> p1)
        {
            FailFast();
            return null;
        }

        public IUIMultiInputAuthenticationSession CreateSecurityQuestionAuthSession(string p0, string p1)
        {
            FailFast();
            return null;
        }

        public IUITicketWaitSession CreateTicketWaitSession(IPolicyAction p0, IDictionary<string, Java.Lang.Object> p1)
        {
            FailFast();
            return null;
        }

        public IUIAuthenticatorSessionTotp CreateTotpAuthSession(string p0, string p1)
        {
            FailFast();
            return null;
        }

        public IUITotpGenerationSession CreateTotpGenerationSession(string p0, string p1)
        {
            FailFast();
            return null;
        }

        public Syvaren.IAppleBiometricsAuthSession CreateTouchIDAuthSession(string title, string userName)
        {
            FailFast();
            return null;
        }

        public IUIMultiInputAuthenticationSession CreateVoiceAuthSession(string p0, string p1)
        {
            FailFast();
            return null;
        }

        public void EndActivityIndicator(IPolicyAction p0, IDictionary<string, Java.Lang.Object> p1)
        {
            // Only this overload, with policy action and context, is forwarded; the parameterless
            // one below terminates the process.
            this.handler.EndActivityIndicator();
        }

        public void EndActivityIndicator()
        {
            FailFast();
        }

        public PromiseFuture GetConfirmationInput(string p0, string p1, string p2, string p3, IPolicyAction p4, IDictionary<string, Java.Lang.Object> p5)
        {
            FailFast();
            return null;
        }

        public PromiseFuture GetInformationResponse(string title, string text, string continueText, IPolicyAction actionContext, IDictionary<string, Java.Lang.Object> p4)
        {
            // The future is returned before the app has shown anything, and the SDK waits on it
            // until the app calls back.
            var promise = new PromiseFuture();
            this.handler.GetInformationResponseWithTitle(title, text, continueText, () =>
            {
                // The app callback carries no value, so every completion reports confirmation
                // input -1.
                promise.Complete(ConfirmationInput.Create(new Integer(-1)));
            });
            return promise;
        }

        public PromiseFuture HandleAuthenticatorUnregistration(IAuthenticatorDescription p0, Java.Lang.Boolean p1, IPolicyAction p2, IDictionary<string, Java.Lang.Object> p3)
        {
            var x = new PromiseFuture();
            // Unregistration is answered at once with input 0, without consulting the app.
            x.Complete(UnregistrationInput.Create((Java.Lang.Integer)0));
            return x;
        }

        public PromiseFuture HandlePolicyRedirect(RedirectType p0, string p1, string p2, JSONObject p3, IDictionary<string, Java.Lang.Object> p4)
        {
            FailFast();
            return null;
        }

        public PromiseFuture HandlePolicyRejection(string p0, string p1, string p2, JSONObject p3, IPolicyAction p4, IDictionary<string, Java.Lang.Object> p5)
        {
            var x = new PromiseFuture();
            // Rejections are acknowledged immediately with confirmation input -1, and the app
            // never sees them.
            x.Complete(ConfirmationInput.Create(new Integer(-1)));
            return x;
        }

        public PromiseFuture LocalAuthenticatorInvalidated(IAuthenticatorDescription p0, IDictionary<string, Java.Lang.Object> p1)
        {
            var x = new PromiseFuture();
            // An invalidated local authenticator is answered with true at once, without consulting
            // the app.
            x.Complete(true);
            return x;
        }

        public PromiseFuture ProcessJsonData(JSONObject p0, IPolicyAction p1, IDictionary<string, Java.Lang.Object> p2)
        {
            var promise = new PromiseFuture();
            var jsonObjectAsString = p0.ToString();
            var jsonDict = JsonSerializer.Deserialize<Dictionary<string, dynamic>>(jsonObjectAsString);
            // The app's boolean decides whether the journey resumes; it is boxed to a Java Boolean
            // for the SDK result.
            this.handler.ProcessJsonData(jsonDict, (resumeJourney) =>
            {
                promise.Complete(JsonDataProcessingResult.Create((Java.Lang.Boolean)resumeJourney));
            });
            return promise;
        }

        public void ProcessJsonData(IDictionary data, Action<bool> handler)
        {
            FailFast();
        }

        public PromiseFuture SelectAuthenticator(IList<IAuthenticationOption> p0, IPolicyAction p1, IDictionary<string, Java.Lang.Object> p2)
        {
            var promise = new PromiseFuture();
            // The handler answers with an index into the options it was given, and that index is
            // applied directly to p0, so the converted list must keep p0's order. For example,
            // index 2 selects p0[2].Authenticator. A null index aborts the selection.
            this.handler.SelectAuthenticatorWithOptions(p0.ToXamarinAuthenticators(), p1.ToXamarin(), index =>
            {
                if (index != null)
                {
                    promise.Complete(AuthenticatorSelectionResult.CreateSelectionRequest(p0[index.Value].Authenticator));
                }
                else
                {
                    promise.Complete(AuthenticatorSelectionResult.CreateAbortRequest());
                }
            });
            return promise;
        }

        public PromiseFuture SelectAuthenticatorFallbackAction(IList<AuthenticatorFallbackAction> p0, IAuthenticatorDescription p1, IUIAuthenticatorSession p2, IPolicyAction p3, IDictionary<string, Java.Lang.Object> p4)
        {
            FailFast();
            return null;
        }

        public void SelectAuthenticatorWithOptions(Com.TS.Mobile.Sdk.AuthenticatorDescription[] authenticators, Com.TS.Mobile.Sdk.PolicyAction actionContext, Action<int?> handler)
        {
            FailFast();
        }

        public Java.Lang.Boolean ShouldIncludeDisabledAuthenticatorsInMenu(IPolicyAction p0, IDictionary<string, Java.Lang.Object> p1)
        {
            // Always answers false, so the SDK is told not to include disabled authenticators in
            // the menu.
            return (Java.Lang.Boolean)false;
        }

        public void StartActivity(Intent p0, StartActivityReason p1, IPolicyAction p2, IDictionary<string, Java.Lang.Object> p3)
        {
            
        }

        public void StartActivityIndicator(IPolicyAction p0, IDictionary<string, Java.Lang.Object> p1)
        {
            // Paired with the forwarding EndActivityIndicator overload above.
            this.handler.StartActivityIndicator();
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through the SDK's IUIHandler
        /// interface.
        /// </summary>
        IUIAuthenticatorSession Com.TS.Mobile.Sdk.IUIHandler.CreateFido2AuthSession(string p0, string p1)
        {
            FailFast();
            return null;
        }

        /// <summary>
        /// CallerMemberName fills memberName with the calling method's name, so a call from
        /// CreatePinAuthSession ends the process with "CreatePinAuthSession not implemented".
        /// Environment.FailFast terminates immediately without running finally blocks or further
        /// handlers.
        /// </summary>
        private void FailFast(string message = "", [CallerMemberName] string? memberName = "", [CallerFilePath] string? sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            Environment.FailFast($"{memberName} not implemented");
        }
    }
}
