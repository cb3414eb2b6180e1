/*
 * Drives a form-based step that lets the user choose an OTP delivery target. When the SDK asks for
 * form input, the callback is stored and this session is broadcast. The page then lists targets
 * from GetDeliveryMethods, which reads Payload, and replies through SubmitTarget or Cancel. Both
 * send a Submit FormInput to the stored callback. Resends are counted per target in the shared
 * session's OtpTargetsCounter, keyed by description and target identifier. A target whose count
 * has reached Constants.OtpResendMaxCount is dropped from the list. The callback is not cleared
 * after use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.SyvarenAuth;
using Syvaren;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions
{
    public class OtpFormsSession : IFormSession, IOtpFormPageInteractor
    {
        /// <summary>
        /// Resolved from the container, so the resend counters live in the shared session rather
        /// than in this object.
        /// </summary>
        private ISession session = AppContainer.Resolve<ISession>();

        /// <summary>
        /// Payload keys that hold the email and phone target lists.
        /// </summary>
        private const string OTP_EMAIL_TARGETS = "otpEmailTargets";
        private const string OTP_PHONE_TARGETS = "otpPhoneTargets";

        private PolicyAction actionContext;
        private IDictionary clientContext;

        public IDictionary Payload { get; set; }

        private Action<IFormInput> handler;
        public Action<IFormInput> Handler
        {
            get => handler;
            set => handler = value;
        }

        public bool SessionAlive { get; set; } = true;

        public void StartSessionWithClientContext(IDictionary clientContext, PolicyAction actionContext)
        {
            this.SessionAlive = true;
            this.actionContext = actionContext;
            this.clientContext = clientContext;
        }

        public void EndSession()
        {
            this.actionContext = null;
            this.clientContext = null;
            this.handler = null;
            this.SessionAlive = false;
        }

        /// <summary>
        /// Empty; a continue payload changes nothing here.
        /// </summary>
        public void OnContinueWithPayload(IDictionary payload)
        {
        }

        public void OnErrorWithPayload(IDictionary payload)
        {
            // Payload is stored before the broadcast, so subscribers that read it from the sender
            // see the new value.
            Payload = payload;
            MessagingCenter.Send(SyvarenSDK.Instance, Messages.OnErrorWithPayload, this);
        }

        public void PromiseFormInputAsynchronouslyWithHandler(System.Action<IFormInput> handler)
        {
            this.handler = handler;
            MessagingCenter.Send(SyvarenSDK.Instance, Messages.PromiseFormInputAsynchronouslyWithHandler, this);
        }

        public void SubmitTarget(string channel, string description, string targetIdentifier)
        {
            // If any argument is null, nothing is sent. channel and targetIdentifier must be
            // integer text, because Int32.Parse throws FormatException otherwise. Example: "1",
            // "abc", "7" becomes {"response": {"_channel": 1, "_description": "abc",
            // "_targetIdentifier": 7}}.
            if (channel != null && description != null && targetIdentifier != null)
            {
                var response = new Dictionary<Object, Object>
                {
                    ["response"] = new Dictionary<Object, Object>
                    {
                        ["_channel"] = Int32.Parse(channel),
                        ["_description"] = description,
                        ["_targetIdentifier"] = Int32.Parse(targetIdentifier) 
                    }
                };

                // The callback is invoked without a null check, so a call before
                // PromiseFormInputAsynchronouslyWithHandler or after EndSession throws
                // NullReferenceException.
                this.handler(new FormInput { ControlRequest = FormControlRequest.Submit, JsonData = response });
            }
        }

        public void Cancel()
        {
            var jsonData = new Dictionary<Object, Object>
            {
                ["cancelled"] = true
            };

            // Cancellation is sent as a Submit whose JSON is {"cancelled": true}; it does not use
            // a cancellation control request.
            this.handler(new FormInput { ControlRequest = FormControlRequest.Submit, JsonData = jsonData });
        }

        public virtual List<OtpDeliveryMethod> GetDeliveryMethods()
        {
            List<Dictionary<string, string>> emailTargets = null;
            List<Dictionary<string, string>> phoneTargets = null;

            // running appropriate task for platform type
            if (Device.RuntimePlatform == Device.iOS)
            {
                // On iOS the payload values are expected to be lists already. If a value has a
                // different type, as returns null and the list is treated as empty.
                emailTargets = Payload[OTP_EMAIL_TARGETS] != null ? Payload[OTP_EMAIL_TARGETS] as List<Dictionary<string, string>> : null;
                phoneTargets = Payload[OTP_PHONE_TARGETS] != null ? Payload[OTP_PHONE_TARGETS] as List<Dictionary<string, string>> : null;
            }
            else if (Device.RuntimePlatform == Device.Android)
            {
                // On Android the payload values are JSON text that gets deserialized. Because
                // ToString is called on them, both keys must hold non-null values.
                emailTargets = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(Payload[OTP_EMAIL_TARGETS].ToString());
                phoneTargets = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(Payload[OTP_PHONE_TARGETS].ToString());
            }

            // checking null entries and using default if required
            var phoneT = phoneTargets ?? Enumerable.Empty<Dictionary<string, string>>();
            var emailT = emailTargets ?? Enumerable.Empty<Dictionary<string, string>>();

            // Phone targets come first, then email targets, which sets the display order.
            var otpTargets = phoneT.Concat(emailT).ToList();

            var deliveryMethods = new List<OtpDeliveryMethod>();
            otpTargets.ForEach(t =>
            {
                // Example: description "abc" and identifier "7" give the key "abc_7".
                // UpdateTargetCounter builds the same format.
                string key = t["_description"].ToString() + "_" + t["_targetIdentifier"].ToString();
                // The comparison is true only when the session and its counter exist and the key
                // is absent. A new target starts at 0 resends, and an existing count is kept.
                if (this.session?.OtpTargetsCounter?.ContainsKey(key) == false)
                {
                    this.session.OtpTargetsCounter.Add(key, 0);
                }
                // When the session or its counter is null, ResendCount falls back to 0.
                deliveryMethods.Add(new OtpDeliveryMethod { Channel = t["_channel"], Description = t["_description"], TargetIdentifier = t["_targetIdentifier"], ResendCount = this.session?.OtpTargetsCounter?[key] ?? 0 });
            });

            // Example: if the maximum were 3, targets with counts 0 to 2 are listed and a target
            // at 3 is hidden. If every target has reached the limit, an empty list is returned.
            return deliveryMethods.Where(t => t.ResendCount < Constants.OtpResendMaxCount).ToList();
        }

        public void UpdateTargetCounter(OtpDeliveryMethodViewModel currentDeliveryMethod)
        {
            // A null view model yields the key "_", which matches no entry, so nothing is counted.
            string key = currentDeliveryMethod?.Description + "_" + currentDeliveryMethod?.TargetIdentifier;
            if (session?.OtpTargetsCounter?.ContainsKey(key) == true)
            {
                var kvp = this.session.OtpTargetsCounter.Where(a => a.Key == key).First();
                // Adds one to the stored count, for example "abc_7" goes from 0 to 1. The target
                // then reaches the limit in GetDeliveryMethods sooner.
                this.session.OtpTargetsCounter[kvp.Key]++;
            }
        }

        public static class Messages
        {
            /// <summary>
            /// Message keys are the class name and field name joined with a dot, for example
            /// "OtpFormsSession.OnErrorWithPayload".
            /// </summary>
            public static readonly string PromiseFormInputAsynchronouslyWithHandler = nameof(OtpFormsSession) + "." + nameof(PromiseFormInputAsynchronouslyWithHandler);
            public static readonly string OnErrorWithPayload = nameof(OtpFormsSession) + "." + nameof(OnErrorWithPayload);
        }
    }
}
