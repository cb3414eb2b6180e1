/*
 * Connects the shared ISdk calls to the Visa in-app core and push-provisioning libraries on
 * Android. Init must run first: it publishes an instance through Sdk.Instance and stores the
 * Android context that Configure, StartCardProvisioning and VerifyWallet pass on.
 * InitializePushProvisioning creates the provisioning interface that GetSupportedWallets,
 * StartCardProvisioning and VerifyWallet all call, so it has to run before them. Results arrive
 * later through the listener classes as Messaging messages, and exceptions thrown while starting a
 * call are caught and sent as Error messages. Each async method puts a new TaskCompletionSource
 * into the shared static field and returns that source's task.
 */
using System;
using Android.Content;
using TalreRex.Enums;
using Com.Visa.MobileEnablement.InAppCore;
using Com.Visa.MobileEnablement.PushProvisioning;
using Caldeza;
using TalreRex.Helpers;
using Xamarin.Forms;
using TestScenario = Com.Visa.MobileEnablement.PushProvisioning.VPTestScenario;


namespace TalreRex.Android
  {
    public class PlatformSdk : Java.Lang.Object, Caldeza.ISdk
    {
        /// <summary>
        /// Set to true only after companion.Configure returns without throwing, so a failed attempt
        /// leaves it false and a later Configure call tries again.
        /// </summary>
        public bool IsConfigured { get; private set; }
        /// <summary>
        /// Replaced on each InitializePushProvisioning call; the interface created there reports
        /// initialization, wallet and card-provisioning results to this listener.
        /// </summary>
        private IVisaPushProvisioningListener pushProvisioningListener;
        private IVPVerifyWalletListener vpVerifyWalletListener;
        /// <summary>
        /// Null until InitializePushProvisioning creates it. GetSupportedWallets skips the call
        /// while it is null, but StartCardProvisioning and VerifyWallet dereference it directly,
        /// and the resulting exception is caught and sent as an Error message.
        /// </summary>
        private IVisaPushProvisioningInterface visaPushProvisioningInterface;

        /// <summary>
        /// Static and public, so every instance shares one source, and each async method overwrites
        /// it; a task returned earlier is no longer reachable through this field.
        /// </summary>
        public static System.Threading.Tasks.TaskCompletionSource<string> methodResult;
        public static Context context;

        public static void Init(Context context)
        {
            // Registers the type with DependencyService and separately stores a new instance in
            // Sdk.Instance; each object keeps its own IsConfigured flag.
            DependencyService.Register<PlatformSdk>();
            Sdk.Instance = new PlatformSdk();
            // The context is stored after the instance is created; until Init runs it stays null,
            // and that null is what the later SDK calls receive.
            PlatformSdk.context = context;
        }

        public void Configure(CaldezaInAppEnvironmentType visaInAppEnvironment, string appId)
        {
            // A repeated call returns here without sending any message, so only the first
            // successful Configure sends ConfigurationSuccess.
            if (this.IsConfigured)
            { return; }

            try
            {
                // The app enum is mapped by ToVisaInAppEnvironment, where anything other than
                // Sandbox becomes Production.
                var config = new VisaInAppConfig(
                  visaInAppEnvironment.ToVisaInAppEnvironment(),
                  appId, null);

                VisaInAppCore.Companion companion = new VisaInAppCore.Companion(null);

                companion.Configure(PlatformSdk.context, config);
                this.IsConfigured = true;

                Helpers.Messaging.Send(MessageType.ConfigurationSuccess, this.IsConfigured);
            }
            catch (Exception Ex)
            {
                Helpers.Messaging.Send(MessageType.Error, Ex.ToError());
            }
        }

        public System.Threading.Tasks.Task<string> InitializePushProvisioning(TestScenarioType testScenario)
        {
            try
            {
                // The new source is created first, so the task returned at the end belongs to this
                // call even when a later step throws.
                methodResult = new System.Threading.Tasks.TaskCompletionSource<string>();
                pushProvisioningListener = new PlatformVisaPushProvisioningListener();

                // The test scenario goes through ToTestScenario; any value not listed there
                // becomes VPTestScenario.None.
                visaPushProvisioningInterface =
                VisaPushProvisioningInterfaceFactory.Instance
                    .CreatePushProvisioningInterface(pushProvisioningListener,
                            testScenario.ToTestScenario());

                // The outcome is not returned here; the listener sends InitializationSuccess with
                // the signed nonce or an Error message.
                visaPushProvisioningInterface?.Initialize();
            }
            catch (Exception Ex)
            {
                Helpers.Messaging.Send(MessageType.Error, Ex.ToError());
            }

            return methodResult.Task;
        }

        public System.Threading.Tasks.Task<string> GetSupportedWallets(string encPayload)
        {
            try
            {
                methodResult = new System.Threading.Tasks.TaskCompletionSource<string>();

                visaPushProvisioningInterface?.GetSupportedWallets(new VPSupportedWalletRequest(encPayload));

            }
            catch (Exception Ex)
            {
                Helpers.Messaging.Send(MessageType.Error, Ex.ToError());
            }

            return methodResult.Task;
        }

        public System.Threading.Tasks.Task<string> StartCardProvisioning(SupportedWalletCodeType supportedWalletCode, string walletName)
        {
            try
            {
                methodResult = new System.Threading.Tasks.TaskCompletionSource<string>();

                // The wallet code is mapped back to the SDK enum; any value other than Samsung Pay
                // or VCEH is sent as Google Pay.
                visaPushProvisioningInterface.StartCardProvisioning(PlatformSdk.context,
                    new VPCardProvisioningRequest(supportedWalletCode.ToSupportedWalletCodeType(), walletName));

            }
            catch (Exception Ex)
            {
                Helpers.Messaging.Send(MessageType.Error, Ex.ToError());
            }

            return methodResult.Task;
        }

        public System.Threading.Tasks.Task<string> VerifyWallet(SupportedWalletCodeType supportedWalletCode)
        {
            try
            { 
                methodResult = new System.Threading.Tasks.TaskCompletionSource<string>();
                // A new verify listener is made for each call and passed with the request; it
                // reports through VerifyWalletSuccess or an Error message.
                vpVerifyWalletListener = new PlatformVisaVerifyWalletListener();

                visaPushProvisioningInterface.VerifyWallet(
                    new VPVerifyWalletRequest(PlatformSdk.context, supportedWalletCode.ToSupportedWalletCodeType()),
                        vpVerifyWalletListener);
            }
            catch (Exception Ex)
            {
                Helpers.Messaging.Send(MessageType.Error, Ex.ToError());
            }

            return methodResult.Task;
        }
    }
}
