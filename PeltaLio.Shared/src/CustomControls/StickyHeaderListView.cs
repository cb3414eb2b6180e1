/*
 * Extends CustomListView with three bindable values: a threshold offset and two command slots
 * named for sticking and unsticking a header. The class only stores these through the
 * bindable-property system and runs no logic of its own. Both constructors pass straight through
 * to the base list view.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class StickyHeaderListView : CustomListView
    {
        #region Properties

        /// <summary>
        /// TwoWay lets a value set on the control flow back to the bound source; the 0.0 default
        /// means an unset offset reads as zero.
        /// </summary>
        public static readonly BindableProperty TreshholdOffsetProperty = BindableProperty.Create("TreshholdOffset", typeof(double),
            typeof(StickyHeaderListView), 0.0, BindingMode.TwoWay);

        /// <summary>
        /// Neither command is given a default, so both read as null until bound, and anything
        /// invoking them has to allow for null.
        /// </summary>
        public static readonly BindableProperty StickyHeaderCommandProperty = BindableProperty.Create("StickyHeaderCommand", typeof(ICommand),
            typeof(StickyHeaderListView));

        public static readonly BindableProperty UnstickyHeaderCommandProperty = BindableProperty.Create("UnstickyHeaderCommand", typeof(ICommand),
            typeof(StickyHeaderListView));

        public double TreshholdOffset
        {
            get
            {
                return (double)GetValue(TreshholdOffsetProperty);
            }
            set
            {
                SetValue(TreshholdOffsetProperty, value);
            }
        }

        public ICommand StickyHeaderCommand
        {
            get
            {
                return (ICommand)GetValue(StickyHeaderCommandProperty);
            }
            set
            {
                SetValue(StickyHeaderCommandProperty, value);
            }
        }

        public ICommand UnstickyHeaderCommand
        {
            get
            {
                return (ICommand)GetValue(UnstickyHeaderCommandProperty);
            }
            set
            {
                SetValue(UnstickyHeaderCommandProperty, value);
            }
        }

        #endregion

        public StickyHeaderListView()
        {
        }

        /// <summary>
        /// Hands the caching strategy to the base constructor, because a Xamarin.Forms ListView
        /// takes its caching strategy only when it is constructed.
        /// </summary>
        public StickyHeaderListView(ListViewCachingStrategy cachingStrategy)
            : base(cachingStrategy)
        {
        }
    }
}
