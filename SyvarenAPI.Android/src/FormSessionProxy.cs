/*
 * Lets the native SDK drive an app-side form session, translating between Android JSONObject
 * payloads and string-keyed dictionaries. StartSession keeps the policy action and starts the
 * wrapped session with converted context. OnContinue and OnError forward payloads.
 * PromiseFormInput returns a future that the app completes with its submitted form data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using Com.TS.Mobile.Sdk;
using Com.TS.Mobile.Sdk.Util;
using Java.Lang;
using Org.Json;
using Syvaren;
using SyvarenAPI.Android.Extensions;


namespace SyvarenAPI.Android
{
    internal class FormSessionProxy : Java.Lang.Object, IUIFormSession
    {
        private IFormSession session;
        private IPolicyAction policyAction;

        public FormSessionProxy(IFormSession session)
        {
            this.session = session;
        }

        public void StartSession(IDictionary<string, Java.Lang.Object> context, IPolicyAction policyAction)
        {
            this.policyAction = policyAction;
            this.session.StartSessionWithClientContext(context.ToDictionary(), policyAction.ToXamarin());
        }

        public void EndSession()
        {
            this.session.EndSession();
        }

        public void OnContinue(JSONObject payload)
        {
            // A null payload is sent as an empty dictionary rather than null. Values deserialized
            // as dynamic come out as System.Text.Json JsonElement instances.
            var jsonDictAsString = payload?.ToString() ?? "{}";
            var jsonDict = JsonSerializer.Deserialize<Dictionary<string, dynamic>>(jsonDictAsString);
            this.session.OnContinueWithPayload(jsonDict);
        }


        public void OnError(JSONObject payload)
        {
            var jsonDictAsString = payload?.ToString() ?? "{}";
            var jsonDict = JsonSerializer.Deserialize<Dictionary<string, dynamic>>(jsonDictAsString);
            this.session.OnErrorWithPayload(jsonDict);
        }

        public PromiseFuture PromiseFormInput()
        {
            var promise = new PromiseFuture();
            this.session.PromiseFormInputAsynchronouslyWithHandler(formData =>
            {
                // The form data is serialized back to JSON text and reparsed into a JSONObject for
                // the SDK's submission request.
                promise.Complete(FormInput.CreateFormInputSubmissionRequest(new JSONObject(JsonSerializer.Serialize(formData.JsonData))));
            });
            return promise;
        }
    }
}
