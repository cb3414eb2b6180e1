/*
 * A content view that exposes the viewer element from its XAML through a two-way bindable
 * property, so bindings can reach that element.
 */
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.BudgetAndPlanning
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BudgetAndPlanningWidgetViewer : ContentView
    {
        public static readonly BindableProperty WebWidgetViewerProperty =
            BindableProperty.Create(nameof(WebWidgetViewer), typeof(CustomWebViewWidgetViewer), typeof(CustomWebViewWidgetViewer), null, BindingMode.TwoWay);
        
        public BudgetAndPlanningWidgetViewer()
        {
            InitializeComponent();           
            // This must follow InitializeComponent, which assigns widgetViewerElement; before that
            // call the field is still null.
            WebWidgetViewer = widgetViewerElement;
        }
        
        public CustomWebViewWidgetViewer WebWidgetViewer
        {
            get => (CustomWebViewWidgetViewer)GetValue(WebWidgetViewerProperty); 
            set => SetValue(WebWidgetViewerProperty, value); 
        }
    }
}
