/*
 * Hosts widget viewers in a custom tab control. On appearing, the view model's initial widget goes
 * into the first tab until some tab selection has loaded a widget. Selecting a tab clears all
 * three hosts, awaits the view model for the widget that matches the tab's text, and puts it in
 * the ViewSwitcher child at the current index. Accessibility names for every tab are rebuilt after
 * each placement.
 */
using System;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.BudgetAndPlanning;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.BudgetAndPlanning
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BudgetAndPlanningTabbedWidgetPage : BasePage
    {
        readonly ILanguageProvider _languageProvider;
        /// <summary>
        /// Stays null until a tab selection places a widget, and Appearing checks it so the initial
        /// widget does not overwrite that choice.
        /// </summary>
        BudgetAndPlanningWidgetViewer _lastOpenedViewer;
        
        public BudgetAndPlanningTabbedWidgetPage()
        {
            InitializeComponent();
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
        }
        
        public override void Appearing()
        {
            if (_lastOpenedViewer == null)
            {
                if (BindingContext is BudgetAndPlanningTabbedWidgetViewModel viewModel && viewModel.WidgetSource != null)
                {
                    TabPage1.Content = viewModel.Widget;
                    SetTabAda();
                }
            }
        }
        
        private async void CustomTab_TabSelected(object sender, EventArgs e)
        {
            string tab = (sender as CustomButton)?.Text;
            
            if (BindingContext is BudgetAndPlanningTabbedWidgetViewModel viewModel)
            {
                // The hosts are cleared before the await, so no tab shows an older widget while
                // the new one loads.
                TabPage1.Content = TabPage2.Content = TabPage3.Content = null;
                
                await viewModel.GetSelectedWidget(tab);
                
                // If the current index has no matching child, the tabs stay empty.
                if (viewModel.Widget != null && ViewSwitcher.Children.Count > TabbedWidgetPageCustomTab.CurrentTabIndex)
                {
                    _lastOpenedViewer = viewModel.Widget;
                    ((ViewSwitcher.Children[TabbedWidgetPageCustomTab.CurrentTabIndex] as ContentView)!).Content = _lastOpenedViewer;
                    
                    SetTabAda();
                }
            }
        }

        private void SetTabAda()
        {
            // Positions are 1-based, so the second of three tabs reads 'Name. tab 2 of 3'.
            var index = 1;
            foreach (var item in TabbedWidgetPageCustomTab.TabElements)
            {
                // The selected tab is matched by its text, so tabs that share a label are all
                // announced as selected.
                if (!item.Text.Equals(TabbedWidgetPageCustomTab.TabElements[TabbedWidgetPageCustomTab.CurrentTabIndex].Text))
                {
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        AutomationProperties.SetName(item, $"{item.Text}. tab {index} of {TabbedWidgetPageCustomTab.TabElements.Count}. {_languageProvider["BudgetAndPlanningTools_DoubleTapToActivate"]}");
                    }
                    else
                    {
                        AutomationProperties.SetName(item, $"{item.Text}. tab {index} of {TabbedWidgetPageCustomTab.TabElements.Count}");
                    }
                }
                else
                {
                    AutomationProperties.SetName(item, $"{item.Text}, {_languageProvider["SelectedAda"]}. tab {index} of {TabbedWidgetPageCustomTab.TabElements.Count}");
                }
                
                index++;
            }
        }
        
        private void TabbedWidgetPageSizeChanged(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform.Equals("Android"))
            {
                // Nothing restores the previous padding if the width later grows past 330.
                if (DeviceInfo.Idiom.Equals(DeviceIdiom.Phone) && TabbedWidgetPageLayout.Width <= 330)
                {
                    Padding = new Thickness(-3, Padding.Top, -3, Padding.Bottom);
                }            
            }
        }
    }
}
