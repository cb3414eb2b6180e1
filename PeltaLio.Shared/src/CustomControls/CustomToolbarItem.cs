/*
 * Emulates toolbar-item visibility by adding the item to or removing it from its parent
 * ContentPage's ToolbarItems list whenever IsVisible changes. The list change is queued on the
 * main thread. The item also carries accessibility strings and passes focus requests to a delegate
 * that other code assigns.
 */
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls {
    public class CustomToolbarItem : ToolbarItem {
        /// <summary>
        /// Defaults to true. A change made while Parent is null only stores the value and leaves
        /// the page's list untouched.
        /// </summary>
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(CustomToolbarItem), true, propertyChanged: OnIsVisibleChanged);
        public static readonly BindableProperty CustomAutomationNameProperty = BindableProperty.Create(nameof(CustomAutomationName), typeof(string), typeof(CustomToolbarItem), "Download");
        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId), typeof(string), typeof(CustomToolbarItem), string.Empty);
        public static readonly BindableProperty CustomHelpTextProperty = BindableProperty.Create(nameof(CustomHelpText), typeof(string), typeof(CustomToolbarItem), string.Empty);

        public string CustomAutomationName {
            get => (string)GetValue(CustomAutomationNameProperty);
            set => SetValue(CustomAutomationNameProperty, value);
        }

        public string CustomAutomationId {
            get => (string)GetValue(CustomAutomationIdProperty);
            set => SetValue(CustomAutomationIdProperty, value);
        }

        public string CustomHelpText {
            get => (string)GetValue(CustomHelpTextProperty);
            set => SetValue(CustomHelpTextProperty, value);
        }

        public bool IsVisible {
            get => (bool)GetValue(IsVisibleProperty);
            set => SetValue(IsVisibleProperty, value);
        }

        /// <summary>
        /// The getter is private, so the delegate can be set from outside but only invoked through
        /// SetAdaFocus.
        /// </summary>
        public Action<bool> SetAdaFocusDelegate { private get; set; }

        private static void OnIsVisibleChanged(BindableObject bindable, object oldvalue, object newvalue) {
            if (!(bindable is CustomToolbarItem customToolbarItem) || customToolbarItem.Parent == null)
            {
                return;
            }

            // Assumes the parent is a ContentPage; any other parent type makes this cast throw
            // InvalidCastException.
            IList<ToolbarItem> toolbarItems = ((ContentPage)customToolbarItem.Parent).ToolbarItems;

            // The Contains checks stop a duplicate add or a remove of an absent item. For example,
            // setting true while the item is already listed does nothing.
            if ((bool)newvalue && !toolbarItems.Contains(customToolbarItem)) {
                // The check runs now, but the Add runs later on the main thread.
                Device.BeginInvokeOnMainThread(() => { toolbarItems.Add(customToolbarItem); });
            }
            else if (!(bool)newvalue && toolbarItems.Contains(customToolbarItem)) {
                Device.BeginInvokeOnMainThread(() => { toolbarItems.Remove(customToolbarItem); });
            }
        }

        public void SetAdaFocus(bool delay = false) {
            // Does nothing when no delegate has been assigned.
            SetAdaFocusDelegate?.Invoke(delay);
        }
    }
}
