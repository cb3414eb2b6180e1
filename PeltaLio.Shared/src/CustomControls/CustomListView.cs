using System;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    /// <summary>
    /// ListView with a first-item visibility notification and a screen reader focus hook, both
    /// driven from platform code.
    /// </summary>
    public class CustomListView : ListView
    {
        public static readonly BindableProperty IsSelectionHighlightingEnabledProperty = BindableProperty.Create(nameof(IsSelectionHighlightingEnabled), typeof(bool), typeof(CustomListView), true, BindingMode.OneWay);

        public bool IsSelectionHighlightingEnabled
        {
            get { return (bool)GetValue(IsSelectionHighlightingEnabledProperty); }
            set { SetValue(IsSelectionHighlightingEnabledProperty, value); }
        }

        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId), typeof(string), typeof(CustomListView), string.Empty, BindingMode.TwoWay);

        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }

        public CustomListView() : base() { }

        /// <summary>
        /// The caching strategy can only be chosen here; ListView does not let it change later.
        /// </summary>
        public CustomListView(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy) { }

        public event EventHandler<bool> OnFirstItemVisibilityChanged;

        /// <summary>
        /// These are plain properties, so changes raise no notification and they cannot be binding
        /// targets.
        /// </summary>
        public int NavBarHeight { get; set; }

        public bool IsScrolled { get; set; }

        public void NotifyFirstItemVisibility(bool isVisible)
        {
            // The flag says whether the first item is now visible. The event is raised only
            // through this method.
            OnFirstItemVisibilityChanged?.Invoke(this, isVisible);
        }

        /// <summary>
        /// This delegate will be set by the platform-specific code and will 
        /// cause the list view to raise a screen reader ADA announcement on the underlying platform 
        /// </summary>
        public Action<bool> SetAdaFocusDelegate { private get; set; }

        /// <summary>
        /// Helper function to set ADA focus on this list view
        /// </summary>
        /// <param name="delay"></param>
        public void SetAdaFocus(bool delay = false)
        {
            // Does nothing until platform code assigns the delegate.
            SetAdaFocusDelegate?.Invoke(delay);
        }
    }
}
