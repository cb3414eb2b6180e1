/*
 * Shows a non-cancelable AppCompat alert dialog inflated from the fingerprint_prompt layout, and
 * fills its title, prompt and error text views for the SDK. The constructor prepares the builder,
 * but the dialog itself is built only on the first Show and then reused. SetPrompt and SetTitle
 * therefore need Show to have run first. Cancellation reaches the SDK listener through the Cancel
 * button or through the cancel listener that OnCancelListener adapts.
 */
using System;
using Android;
using AndroidX.AppCompat.App;
using Android.Content;
using Android.Views;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;

namespace SyvarenAPI.Android
{
    /// <summary>
    /// Bridges Android's dialog cancel callback to the SDK listener's OnCancel.
    /// </summary>
    internal class OnCancelListener: Java.Lang.Object, IDialogInterfaceOnCancelListener
    {
        private Com.TS.Mobile.Sdk.IFingerprintPromptControllerListener listener;
        public OnCancelListener(Com.TS.Mobile.Sdk.IFingerprintPromptControllerListener listener)
        {
            this.listener = listener;
        }

        public void OnCancel(IDialogInterface? dialog)
        {
            this.listener.OnCancel();
        }
    }

    internal class FingerprintPromptController: Java.Lang.Object, Com.TS.Mobile.Sdk.IFingerprintPromptController
    {
        private readonly Context context;
        private readonly Syvaren.IDeviceBiometricsAuthSession session;
        private AlertDialog dialog;
        private AlertDialog.Builder builder;
        private Com.TS.Mobile.Sdk.IFingerprintPromptControllerListener listener;
        
        public FingerprintPromptController(Context context, Syvaren.IDeviceBiometricsAuthSession session)
        {
            this.context = context;
            this.session = session;
            this.builder = new AlertDialog.Builder(context);
            LayoutInflater inflater = LayoutInflater.From(context);
            View dialogView = inflater.Inflate(Resource.Layout.fingerprint_prompt, null);
            this.builder.SetView(dialogView);
            this.builder.SetCancelable(false);
            // The listener field is read when the button is clicked, not here, so a listener set
            // later through SetListener still receives the cancel.
            this.builder.SetNegativeButton("Cancel", (senderAlert, args) =>
            {
                if (this.listener != null)
                {
                    this.listener.OnCancel();
                }
            });
        }

        public void Hide()
        {
            if (this.dialog != null)
            {
                this.dialog.Dismiss();
            }
        }

        public void SetListener(Com.TS.Mobile.Sdk.IFingerprintPromptControllerListener listener)
        {
            this.listener = listener;
            // The builder only affects dialogs created after this call, and Show creates the
            // dialog once. A listener set after the first Show changes the Cancel button's target
            // but not the dialog's cancel listener.
            this.builder.SetOnCancelListener(new OnCancelListener(listener));
        }

        public void SetPrompt(string p0, Java.Lang.Boolean p1)
        {
            // The error text is cleared on every call, so an error from an earlier prompt
            // disappears unless this one carries its own.
            var errorView = (global::Android.Widget.TextView)this.dialog.FindViewById(Resource.Id.fingerprint_prompt_error);
            errorView.Text = "";
            var promptView = (global::Android.Widget.TextView)this.dialog.FindViewById(Resource.Id.fingerprint_prompt_prompt);
            // A '~'-separated value is read as title~prompt~error. For example, "Scan~Touch the
            // sensor~Try again" sets the title to "Scan", the prompt to "Touch the sensor" and the
            // error to "Try again", while "Scan~Touch" leaves the error empty.
            if(p0.Contains('~'))
            {
                promptView.Text = p0.Split('~')[1];
                promptView.SetPadding(15, 15, 15, 15);
                if(p0.Split('~').Length > 2)
                {
                    errorView.Text = p0.Split('~')[2];
                    errorView.SetPadding(15, 15, 15, 15);
                }
                var titleView = (global::Android.Widget.TextView)this.dialog.FindViewById(Resource.Id.fingerprint_prompt_title);
                titleView.SetPadding(15, 15, 15, 15);
                titleView.Text = p0.Split('~')[0];
            }
            else
            {
                promptView.Text = p0;
            }
        }

        public void SetTitle(string p0)
        {
            var textView = (global::Android.Widget.TextView)this.dialog.FindViewById(Resource.Id.fingerprint_prompt_title);
            textView.Text = p0;
        }

        public Java.Lang.Boolean ShouldReportOsLockAsSpecificError()
        {
            return (Java.Lang.Boolean)true;
        }

        public void Show()
        {
            if (this.dialog == null) {
                this.dialog = this.builder.Create();
                this.dialog.SetCanceledOnTouchOutside(false);
            }
            dialog.Show();
        }
    }
}
