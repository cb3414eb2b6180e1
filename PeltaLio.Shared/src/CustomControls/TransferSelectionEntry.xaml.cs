/*
 * A tappable selection field that opens a list dialog and writes the chosen value back into
 * EnteredValue. The constructor hands the XAML-named container and title elements to the base
 * class as Container and Input, and wires TappedCommand to HandleTapped. The dialog gets this
 * control as its BindingContext, so ItemsSource and DialogHeader are what its bindings see. Three
 * bool bindable properties recolor the border, the title and the amount title from named entries
 * in Colors whenever their values change.
 */
using System;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.ViewModels; 
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    public partial class TransferSelectionEntry : BaseEntry
    {
        /// <summary>
        /// The items source property
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(ObservableCollection<object>), typeof(TransferSelectionEntry), null, BindingMode.TwoWay);

        /// <summary>
        /// Header text for the dialog; it starts empty.
        /// </summary>
        public static readonly BindableProperty DialogHeaderProperty =
            BindableProperty.Create(nameof(DialogHeader), typeof(string), typeof(TransferSelectionEntry), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// True makes the container border transparent, and false restores SecondaryColor.
        /// </summary>
        public static readonly BindableProperty RemoveBorderProperty =
            BindableProperty.Create(propertyName: nameof(RemoveBorder), returnType: typeof(bool), declaringType: typeof(TransferSelectionEntry), defaultValue: false, defaultBindingMode: BindingMode.TwoWay, propertyChanged: RemoveBorderPropertyChanged);

        public static readonly BindableProperty UpdateStyleProperty =
            BindableProperty.Create(propertyName: nameof(UpdateStyle), returnType: typeof(bool), declaringType: typeof(TransferSelectionEntry), defaultValue: false, defaultBindingMode: BindingMode.TwoWay, propertyChanged: UpdateStylePropertyChanged);

        public static readonly BindableProperty UpdateHeaderColorProperty =
            BindableProperty.Create(propertyName: nameof(UpdateHeaderColor), returnType: typeof(bool), declaringType: typeof(TransferSelectionEntry), defaultValue: false, defaultBindingMode: BindingMode.TwoWay, propertyChanged: UpdateHeaderColorPropertyChanged);

        public TransferSelectionEntry()
        {
            InitializeComponent();

            // These assignments must follow InitializeComponent, because the named XAML elements
            // are null until it runs.
            Container = container;
            Input = title;

            // The command's lambda awaits HandleTapped, so each tap opens the dialog
            // asynchronously.
            TappedCommand = new Command(async (object sender) =>
            {
                await HandleTapped();
            });
        }

        /// <summary>
        /// Gets or sets the items source.
        /// </summary>
        /// <value>The items source.</value>
        public ObservableCollection<object> ItemsSource
        {
            get
            {
                return (ObservableCollection<object>)GetValue(ItemsSourceProperty);
            }
            set
            {
                SetValue(ItemsSourceProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the dialog header.
        /// </summary>
        /// <value>The dialog header.</value>
        public string DialogHeader
        {
            get
            {
                return (string)GetValue(DialogHeaderProperty);
            }
            set
            {
                SetValue(DialogHeaderProperty, value);
            }
        }

        /// <summary>
        /// Bindable property to remove borders of custom entry when required.
        /// </summary>
        /// <value><c>true</c> if the border is removed; otherwise, <c>false</c>.</value>
        public bool RemoveBorder
        {
            get
            {
                return (bool)GetValue(RemoveBorderProperty);
            }
            set
            {
                SetValue(RemoveBorderProperty, value);
                // The name passed is that of the static field, "RemoveBorderProperty"; SetValue
                // has already raised the change for the value itself.
                OnPropertyChanged(nameof(RemoveBorderProperty));
            }
        }

        public bool UpdateStyle
        {
            get
            {
                return (bool)GetValue(UpdateStyleProperty);
            }
            set
            {
                SetValue(UpdateStyleProperty, value);
                OnPropertyChanged(nameof(UpdateStyleProperty));
            }
        } 

        public bool UpdateHeaderColor
        {
            get
            {
                return (bool)GetValue(UpdateHeaderColorProperty);
            }
            set
            {
                SetValue(UpdateHeaderColorProperty, value);
                OnPropertyChanged(nameof(UpdateHeaderColorProperty));
            }
        }

        public static void RemoveBorderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as TransferSelectionEntry;
            if (control != null)
            {
                // Xamarin.Forms calls this only when the value actually changes, so while
                // RemoveBorder keeps its default of false the border keeps whatever color the XAML
                // gave it.
                control.Container.BorderColor = ((bool)newValue) ? Color.Transparent : (Color)Colors["SecondaryColor"];
            }
        }

        public static void UpdateHeaderColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as TransferSelectionEntry;
            if (control != null)
            {
                // True gives the title SubHeaderColor and false gives ErrorColor; as with the
                // border, nothing changes until the value differs from its default.
                control.title.TextColor = ((bool)newValue) ? (Color)Colors["SubHeaderColor"] : (Color)Colors["ErrorColor"];
            }
        }        

        public static void UpdateStylePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as TransferSelectionEntry;
            if (control != null)
            {
                // The pattern match sends null or any non-bool value to the else branch, as it
                // does false.
                if (newValue is bool isUpdated && isUpdated)
                {
                    control.DisplayAmountTitle.TextColor = (Color)Colors["LabelDimGrayColor"];
                }
                else
                {
                    control.DisplayAmountTitle.TextColor = (Color)Colors["SecondaryContentColor"];
                }
            }
          
        }

        async Task HandleTapped()
        {
            // The value from before the dialog opened is kept as the fallback for the callback
            // below.
            var originalEnteredValue = EnteredValue;
            var dialog = new TransferSelectionListDialog();
            dialog.BindingContext = this;
            // The callback receives the dialog's result; if it is not a
            // TransferSelectionListViewModel, or its EnteredValue is null, the original value is
            // restored, so the field never ends up null.
            await AppContainer.Resolve<INavigationProvider>().DisplayDialog<TransferSelectionListViewModel, TransferSelectionEntry>(
                (param) =>
                {
                    EnteredValue = (param as TransferSelectionListViewModel)?.EnteredValue ?? originalEnteredValue;
                    // Accessibility focus is requested after the new value is set, and OnModified
                    // then signals the change.
                    SetAdaFocusDelegate?.Invoke();
                    OnModified();
                    return Task.CompletedTask;
                }, this);
        }
    }
}
