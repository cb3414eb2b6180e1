/*
 * Defines a form session: it starts with a client context and a policy action, reports continue or
 * error payloads, returns input through a callback, then ends.
 */
namespace Syvaren
{
    using System;
    using System.Collections;

    public interface IFormSession
    {
        void StartSessionWithClientContext(IDictionary clientContext, PolicyAction actionContext);
        void EndSession();
        void OnContinueWithPayload(IDictionary payload);
        void OnErrorWithPayload(IDictionary payload);
        void PromiseFormInputAsynchronouslyWithHandler(Action<IFormInput> handler);
    }
}
