/*
 * Code-behind for a multi-factor authentication dialog bound to an MfaViewModel. Focusing the
 * answer entry scales the heading away and slides the content and selections up, and unfocusing
 * reverses this. On phones the selections also switch to a horizontal layout; on other devices the
 * first grid row changes height instead. Pressing return runs the view model's validation command
 * and then the submit check, which puts focus back on the entry when the answer is invalid.
 * Closing the dialog runs the view model's cancel command.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.ViewModels.Authentication;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static System.Math;

namespace PeltaLio.Shared.Views.Authentication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MfaDialog : BaseDialog
    {
        public MfaDialog()
        {
            InitializeComponent();

            Content = Inject(Content);

            // Validation runs before the submit check, so the check reads the answer state after
            // the command has executed.
            AnswerEntry.ReturnCommand = new Command(() => 
            {
                (BindingContext as MfaViewModel)?.ValidateMFAAnswerCommand.Execute(null);
                SubmitButton_Clicked(null, null);
            });
        }

        internal override void OnAppearing()
        {
            if (AnswerEntry != null)
            {
                AnswerEntry.IsVisible = true;
            }

            ConfirmIdentityLabel.SetAdaFocus();
        }

        private void LearnMore_Clicked(object sender, EventArgs e)
        {
            learnMoreButton.IsVisible = false;
            learnMoreText.IsVisible = true;

            learnMoreText.SetAdaFocus();
        }

        internal override void OnDisappearing()
        {
            if (AnswerEntry != null)
            {
                // The entry is unfocused and hidden while the dialog is gone; OnAppearing makes it
                // visible again.
                AnswerEntry.Unfocus();
                AnswerEntry.IsVisible = false;
            }
        }

        private void Handle_Focused(object sender, EventArgs e)
        {
            // The animation is started on the main thread and not awaited by the handler.
            Device.BeginInvokeOnMainThread(async () => await HideElements(false));
        }

        private void Handle_Unfocused(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () => await HideElements(true));
        }

        private async Task HideElements(bool headingInfoIsVisible)
        {
            // These are 1/0 multipliers: on focus (false) the heading scales to 0 and the content
            // moves up by the heading's height, and on unfocus (true) the scale is 1 and the
            // offset 0.
            var convert = headingInfoIsVisible ? 1 : 0;
            var convert2 = headingInfoIsVisible ? 0 : 1;
            var easeing = headingInfoIsVisible ? Easing.CubicIn : Easing.CubicOut;

            var screensize = (Application.Current as App).FormFactor;

            // The height is read before the heading is scaled, so it is the full height at the
            // moment the call starts.
            var shrinkToHeight = -headingInfo.Height;

            var tasks = new List<Task>();

            tasks.Add(headingInfo.ScaleTo(convert, 200, easeing));

            tasks.Add(dialogContent.TranslateTo(0, -headingInfo.Height * convert2, 200, Easing.Linear));

            if (screensize == DeviceIdiom.Phone)
            {
                dialogSelections.Orientation = headingInfoIsVisible ? StackOrientation.Vertical : StackOrientation.Horizontal;

                // For example, a Content.Height of 800 gives Floor(336), so the selections move up
                // by 336 while the entry has focus.
                tasks.Add(dialogSelections.TranslateTo(0, -Floor(Content.Height * 0.42) * convert2, 200, Easing.Linear));
            }
            else
            {
                // The row height is changed on the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    // A star row fills the free space while the heading shows, and an auto row
                    // shrinks to its content while the entry has focus.
                    MFAGrid.RowDefinitions[0].Height = headingInfoIsVisible ?
                        new GridLength(1, GridUnitType.Star) : new GridLength(1, GridUnitType.Auto);
                });

                tasks.Add(dialogSelections.TranslateTo(0, shrinkToHeight * convert2, 200, Easing.Linear));
            }

            // All the animations run concurrently for 200 ms, and the method completes when the
            // last one finishes.
            await Task.WhenAll(tasks);
        }

        /// <summary>
        /// Closing is handed to the view model's cancel command instead of closing the dialog here.
        /// </summary>
        internal override void CloseDialog(object sender, EventArgs e)
        {
            (BindingContext as MfaViewModel)?.CancelMFACommand.Execute(null);
        }

        private void SubmitButton_Clicked(object sender, EventArgs e)
        {
            var model = BindingContext as MfaViewModel;

            if (model != null)
            {
                if (!model.Answer.IsValid)
                {
                    AnswerEntry.SetAdaFocus();  // If invalid answer, set focus back to the answer.
                }
            }
        }
    }
}
