/*
 * Code-behind for a tab view listing statements. Tapping a row stores the tapped element, makes
 * its data item the list's selection, and subscribes to a message. When that message arrives,
 * screen-reader focus moves back to the stored row.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers.Language;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatementsPage : BaseTabView
    {
        private readonly ILanguageProvider _languageProvider;
        private VisualElement clickedElement;
        public StatementsPage() : base()
        {
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
            InitializeComponent();
            // Hands the statements list to the base tab view.
            SetContentListView(StatementsListView, false, false);
        }

        public void FocusSelectedRecord()
        {
            // Only a CustomGrid can carry the automation label, so any other tapped element is
            // left alone.
            if (clickedElement is CustomGrid element)
            {
                element.CustomAutomationId = _languageProvider["Transactions_FocusSelectedRecord"];
                element.SetAdaFocus(true);
            }
        }

        public void ItemClicked(object sender1, EventArgs args)
        {
            if (sender1 is VisualElement element)
            {
                clickedElement = element;
                // The tapped element's parent carries the row's data item. If there is no parent,
                // the selection is cleared to null.
                StatementsListView.SelectedItem = clickedElement?.Parent?.BindingContext;
                MessagingCenter.Subscribe<object>(this, "FocusSelectedStatementsRecord", (sender) =>
                {
                    FocusSelectedRecord();
                });
            }
        }
    }
}
