/*
 * Its only logic reacts to size changes. On Android phones, once BudgetAndPlanningSettings is 330
 * wide or narrower, the page's left and right padding become -3, while top and bottom padding keep
 * their current values.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.BudgetAndPlanning
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BudgetAndPlanningSettingsPage : BasePage
    {
        public BudgetAndPlanningSettingsPage()
        {
            InitializeComponent();
        }
        
        private void BudgetAndPlanningSettingsSizeChanged(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform.Equals("Android"))
            {
                if (DeviceInfo.Idiom.Equals(DeviceIdiom.Phone) && BudgetAndPlanningSettings.Width <= 330)
                {
                    Padding = new Thickness(-3, Padding.Top, -3, Padding.Bottom);
                }            
            }
        }
    }
}
