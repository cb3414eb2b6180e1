/*
 * A TableView that adds bindable section header and footer style names, footer text, header and
 * footer heights, a separator inset and an automation id. This class only stores these values and
 * reads none of them.
 */
using System;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    /// <summary>
    /// Custom table view.
    /// </summary>
    public class CustomTableView : TableView
    {
        #region Bindable Properties
        /// <summary>
        /// The first six properties default to two-way binding, so values set on the view flow back
        /// to a bound source.
        /// </summary>
        public static readonly BindableProperty SectionHeaderStyleNameProperty =
           BindableProperty.Create("SectionHeaderStyleName", typeof(string), typeof(CustomTableView), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty SectionFooterStyleNameProperty =
           BindableProperty.Create("SectionFooterStyleName", typeof(string), typeof(CustomTableView), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty SectionFooterContentProperty =
            BindableProperty.Create("SectionFooterContent", typeof(string), typeof(CustomTableView), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// The float properties use 0f because Create requires the default value to match the
        /// declared type; a plain int 0 would be rejected when the property is registered.
        /// </summary>
        public static readonly BindableProperty SectionHeaderHeightProperty =
            BindableProperty.Create("SectionHeaderHeight", typeof(float), typeof(CustomTableView), 0f, BindingMode.TwoWay);

        public static readonly BindableProperty SectionFooterHeightProperty =
            BindableProperty.Create("SectionFooterHeight", typeof(float), typeof(CustomTableView), 0f, BindingMode.TwoWay);

        /// <summary>
        /// Declared as Int32, which matches the literal 0 default.
        /// </summary>
        public static readonly BindableProperty SeparatorInsetProperty =
            BindableProperty.Create("SeparatorInset", typeof(Int32), typeof(CustomTableView), 0, BindingMode.TwoWay);

        /// <summary>
        /// Unlike the others, this uses the default binding mode.
        /// </summary>
        public static readonly BindableProperty CustomAutomationIdProperty =
              BindableProperty.Create("CustomAutomationId", typeof(string), typeof(CustomTableView), string.Empty);
        #endregion

        /// <summary>
        /// Sets nothing, so every property starts at its registered default.
        /// </summary>
        public CustomTableView()
        {
        }
        #region Public Properties
        public string SectionHeaderStyleName
        {
            get { return (string)GetValue(SectionHeaderStyleNameProperty); }
            set { SetValue(SectionHeaderStyleNameProperty, value); }
        }

        public string SectionFooterStyleName
        {
            get { return (string)GetValue(SectionFooterStyleNameProperty); }
            set { SetValue(SectionFooterStyleNameProperty, value); }
        }

        public string SectionFooterContent
        {
            get { return (string)GetValue(SectionFooterContentProperty); }
            set { SetValue(SectionFooterContentProperty, value); }
        }

        /// <summary>
        /// No range is enforced, so negative or zero heights are stored as given.
        /// </summary>
        public float SectionHeaderHeight
        {
            get { return (float)GetValue(SectionHeaderHeightProperty); }
            set { SetValue(SectionHeaderHeightProperty, value); }
        }

        public float SectionFooterHeight
        {
            get { return (float)GetValue(SectionFooterHeightProperty); }
            set { SetValue(SectionFooterHeightProperty, value); }
        }

        public Int32 SeparatorInset
        {
            get { return (Int32)GetValue(SeparatorInsetProperty); }
            set { SetValue(SeparatorInsetProperty, value); }
        }

        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }
        #endregion Public Properties
    }
}
