/*
 * A platform dialog whose back button closes it through the shared navigation provider, unless it
 * was built as a busy page.
 */
using System;
using Android.Content;
using Android.Views;
using PeltaLio.Shared;
using PeltaLio.Shared.Providers;

namespace PeltaLio.Droid.CustomControls
{
    public class CustomDialog : Android.App.Dialog
    {
        /// <summary>
        /// Set only by the (Context, bool) constructor, so every other constructor leaves it false
        /// and back presses close the dialog.
        /// </summary>
        private readonly bool _isBusyPage;

        public CustomDialog(Context context): base(context)
        {
        }
        public CustomDialog(Context context, bool isBusyPage) : base(context) => _isBusyPage = isBusyPage;

        public CustomDialog(Context context, int themeResId) : base(context, themeResId)
        { }

        protected CustomDialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected CustomDialog(Context context, bool cancelable, IDialogInterfaceOnCancelListener cancelListener) : base(context, cancelable, cancelListener)
        { }

        protected CustomDialog(Context context, bool cancelable, EventHandler cancelHandler) : base(context, cancelable, cancelHandler)
        {
        }

        /// <summary>
        /// When busy, back presses are swallowed. Otherwise the navigation provider is asked to
        /// close the dialog with null arguments. Being async void, the caller does not wait for the
        /// close to finish.
        /// </summary>
        public async override void OnBackPressed()
        {
            if (_isBusyPage)
                return;
            
            var navigationProvider = AppContainer.Resolve<INavigationProvider>();
            await navigationProvider.CloseDialog<object>(null, null);
        }
    }
}
