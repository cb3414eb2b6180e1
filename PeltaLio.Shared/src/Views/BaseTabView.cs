/*
 * Hooks a tab page to its BaseViewModel binding context. When the context changes, the page
 * subscribes to the model's property, alert and validation events. A change of IsBusy then shows
 * or cancels a busy dialog.
 */
using System;
using System.ComponentModel;
using PeltaLio.Shared.ViewModels;
using Xamarin.Forms;

namespace PeltaLio.Shared.Views
{
    public class BaseTabView : BasePage
    {
        /// <summary>
        /// The last view model seen as binding context; the IsBusy handler reads its flag to pick
        /// show or cancel.
        /// </summary>
        private BaseViewModel _childViewModel;


        public BaseTabView()
        {

            BindingContextChanged += BaseTabView_BindingContextChanged;

        }
        private void ChildViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsBusy")
            {
                if (_childViewModel.IsBusy)
                {
                    ShowBusyDialog(_childViewModel);
                }
                else
                {
                    CancelBusyDialog();
                }
            }
        }
        private void BaseTabView_BindingContextChanged(object sender, EventArgs e)
        {

            if (BindingContext is BaseViewModel baseVm)
            {
                // Removing before adding keeps a handler from being attached twice when the same
                // view model is assigned again.
                baseVm.PropertyChanged -= PropertyChangedHandler;
                baseVm.PropertyChanged += PropertyChangedHandler;
                baseVm.AlertChanged -= Model_AlertChanged;
                baseVm.AlertChanged += Model_AlertChanged;
                baseVm.ValidationCompleted -= Model_ValidationCompleted;
                baseVm.ValidationCompleted += Model_ValidationCompleted;
                _childViewModel = baseVm;
                _childViewModel.PropertyChanged -= ChildViewModel_PropertyChanged;
                _childViewModel.PropertyChanged += ChildViewModel_PropertyChanged;
            }
        }
    }
}
