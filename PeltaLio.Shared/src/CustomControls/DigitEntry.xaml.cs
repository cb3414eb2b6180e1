/*
 * A numeric input field built on BaseEntry: the constructor hands the XAML TextNumberEntry and
 * container to the base as Input and Container, and routes the entry's ADA focus request to
 * SetAdaFocus. Most bindable properties here are plain stored settings. IsMasked drives the
 * entry's IsPassword, and both UpdateHeaderColor and ModifyInlineError recolor the title label
 * from the Colors resources. IsOtpCode makes an inline-error change also move ADA focus back to
 * this control.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DigitEntry : BaseEntry
    {
        #region MaxLength
        
        /// <summary>
        /// Registered with CreateAttached but read as an ordinary instance property. It defaults to
        /// 0, binds one-way, and nothing in this class reads it.
        /// </summary>
        public static readonly BindableProperty MaxLengthProperty =
            BindableProperty.CreateAttached(nameof(MaxLength), typeof(int), typeof(DigitEntry), 0, BindingMode.OneWay);

        public int MaxLength
        {
            get => (int)GetValue(MaxLengthProperty);
            set => SetValue(MaxLengthProperty, value);
        }
        
        #endregion

        #region MaskAs

        /// <summary>
        /// Defaults to MaskingType.None. Like MaxLength and RestrictToNumber, this class stores it
        /// but never reads it.
        /// </summary>
        public static readonly BindableProperty MaskAsProperty =
            BindableProperty.CreateAttached(nameof(MaskAs), typeof(MaskingType), typeof(DigitEntry), MaskingType.None, BindingMode.OneWay);

        public MaskingType MaskAs
        {
            get => (MaskingType)GetValue(MaskAsProperty);
            set => SetValue(MaskAsProperty, value);
        }

        #endregion

        #region RestrictToNumber
        public static readonly BindableProperty RestrictToNumberProperty =
            BindableProperty.CreateAttached(nameof(RestrictToNumber), typeof(bool), typeof(DigitEntry), false, BindingMode.OneWay);

        public bool RestrictToNumber
        {
            get => (bool)GetValue(RestrictToNumberProperty);
            set => SetValue(RestrictToNumberProperty, value);
        }

        #endregion

        #region IsMasked

        /// <summary>
        /// Its change callback copies each new value onto TextNumberEntry.IsPassword, so masking
        /// follows the flag at once, including values pushed in through the two-way binding.
        /// </summary>
        public static readonly BindableProperty IsMaskedProperty =
            BindableProperty.Create(nameof(IsMaskedProperty), typeof(bool), typeof(DigitEntry), false, BindingMode.TwoWay,
                propertyChanged: IsMaskedPropertyChanged);

        public bool IsMasked
        {
            get => (bool)GetValue(IsMaskedProperty);
            set => SetValue(IsMaskedProperty, value);
        }
        #endregion

        #region AllowLeadingZero
        /// <summary>
        /// Defaults to true, unlike the other boolean flags in this class.
        /// </summary>
        public static readonly BindableProperty AllowLeadingZeroProperty =
            BindableProperty.Create(nameof(AllowLeadingZero), typeof(bool), typeof(DigitEntry), true,
                BindingMode.OneWay);

        public bool AllowLeadingZero
        {
            get => (bool)GetValue(AllowLeadingZeroProperty);
            set => SetValue(AllowLeadingZeroProperty, value);
        }

        #endregion AllowLeadingZero

        #region IsOtpCode

        /// <summary>
        /// When true, ModifyInlineError also calls SetAdaFocus after recoloring the title.
        /// </summary>
        public static readonly BindableProperty IsOtpCodeProperty =
            BindableProperty.Create(nameof(IsOtpCode), typeof(bool), typeof(DigitEntry), false, BindingMode.TwoWay);

        public bool IsOtpCode
        {
            get => (bool)GetValue(IsOtpCodeProperty);
            set
            {
                SetValue(IsOtpCodeProperty, value);
                OnPropertyChanged(nameof(IsOtpCodeProperty));
            }
        }
        #endregion IsOtpCode

        #region UpdateHeaderColor

        /// <summary>
        /// True selects SubHeaderColor for the title and false selects ErrorColor.
        /// </summary>
        public static readonly BindableProperty UpdateHeaderColorProperty =
            BindableProperty.Create(nameof(UpdateHeaderColor), typeof(bool), typeof(DigitEntry), false, BindingMode.TwoWay, propertyChanged: UpdateHeaderColorPropertyChanged);

        public bool UpdateHeaderColor
        {
            get => (bool)GetValue(UpdateHeaderColorProperty);
            set
            {
                SetValue(UpdateHeaderColorProperty, value);
                OnPropertyChanged(nameof(UpdateHeaderColorProperty));
            }
        }

        #endregion

        #region Use New Format For Modal And Ada

        /// <summary>
        /// Defaults to false and is only stored by this class.
        /// </summary>
        public static readonly BindableProperty UseNewAdaFormatProperty =
            BindableProperty.Create(nameof(UseNewAdaFormat), typeof(bool), typeof(DigitEntry), false);

        public bool UseNewAdaFormat
        {
            get => (bool)GetValue(UseNewAdaFormatProperty);
            set
            {
                SetValue(UseNewAdaFormatProperty, value);
                OnPropertyChanged(nameof(UseNewAdaFormatProperty));
            }
        }

        #endregion


        #region Constructors

        public DigitEntry()
        {
            InitializeComponent();

            // These assignments need InitializeComponent to have run, so that TextNumberEntry and
            // container are already created.
            Input = TextNumberEntry;
            Container = container;

            TextNumberEntry.SetAdaFocusDelegate += OnAdaFocusEvent;
        }

        #endregion

        #region Private Methods

        private static void IsMaskedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is DigitEntry digitEntry)
            {
                // This writes back the value that was just set. Because it equals the current
                // value, the bindable system does not raise this callback again.
                digitEntry.IsMasked = (bool)newValue;
                digitEntry.TextNumberEntry.IsPassword = (bool)newValue;
            }
        }

        private static void UpdateHeaderColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is DigitEntry digitEntry)
            {
                digitEntry.title.TextColor = (bool)newValue
                    ? (Color)Colors["SubHeaderColor"]
                    : (Color)Colors["ErrorColor"];
            }
        }
        public void OnAdaFocusEvent(object sender, System.EventArgs e)
        {
            this.SetAdaFocus();
        }

        protected override void ModifyInlineError(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is DigitEntry entry)
            {
                // Here true selects StatusTextColor and false restores SubHeaderColor, while in
                // UpdateHeaderColor true selects SubHeaderColor.
                entry.title.TextColor = (bool)newValue ? (Color)Colors["StatusTextColor"] : (Color)Colors["SubHeaderColor"];

                // This reads the IsOtpCode flag of this instance rather than that of entry. When
                // the flag is set, ADA focus returns here after the recolor.
                if (IsOtpCode)
                {
                    this.SetAdaFocus();
                }
            }
        }
        #endregion
    }
}
