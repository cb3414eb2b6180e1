/*
 * A FlexLayout that builds its children from ItemsSource: whenever a new source is assigned, all
 * existing children are cleared and one view is created per item. Only Tile items produce a view,
 * which is a CustomImageButton filled from the tile's lines, image and frame flag, with a
 * whitespace-free automation id. Each button's command is bound by name on its inherited binding
 * context, and the tile's Service decides whether the security or the convenience command is used.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.ViewModels.Cards;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class ExtendedFlexLayout : FlexLayout
    {
        #region Properties

        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(System.Collections.IEnumerable), typeof(ExtendedFlexLayout), propertyChanged: OnItemsSourceChanged);

        public System.Collections.IEnumerable ItemsSource
        {
            get => (System.Collections.IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ExtendedFlexLayout));

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public System.Windows.Input.ICommand CardHubSecurity { get; private set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// This runs only when the ItemsSource property itself is replaced. Items later added to or
        /// removed from the same collection do not rebuild the children.
        /// </summary>
        public static void OnItemsSourceChanged(BindableObject bindable, object oldVal, object newVal)
        {
            var items = newVal as System.Collections.IEnumerable;
            var extendedFlexLayout = (ExtendedFlexLayout)bindable;
            // Clearing first means the previous views are always discarded, even when the new
            // source is null and nothing is added.
            extendedFlexLayout.Children.Clear();

            if (items != null)
            {
                foreach (object item in items)
                {
                    extendedFlexLayout.Children.Add(extendedFlexLayout.CreateChildView(item));
                }
            }
        }

        /// <summary>
        /// Any item that is not a Tile yields null.
        /// </summary>
        private View CreateChildView(object item)
        {
            if (item is Tile)
            {
                Tile viewModel = (Tile)item;

                // The automation id joins both lines and strips all whitespace. For example, "Lock
                // card" and "Now" give "LockcardNow".
                var button = new CustomImageButton
                {
                    CustomTileTextLine1 = viewModel.LineOne,
                    CustomTileTextLine2 = viewModel.LineTwo,
                    ButtonImage = viewModel.TileImage,
                    IsVisibleFrame = viewModel.IsVisibleFrame,
                    CustomAutomationId = Regex.Replace(viewModel.LineOne + viewModel.LineTwo, @"\s+", string.Empty)
                };

                // Security tiles send ServiceId to the security command, and all other tiles
                // send ConvenienceId to the convenience command. Both bindings resolve against the
                // inherited binding context, which must expose these commands.
                if (viewModel.Service == CardHubServices.Security)
                {
                    button.CommandParam = viewModel.ServiceId;
                    button.SetBinding(CustomImageButton.CommandProperty, new Binding(nameof(CardHubViewModel.CardHubSecurity), BindingMode.Default));
                }
                else
                {
                    button.CommandParam = viewModel.ConvenienceId;
                    button.SetBinding(CustomImageButton.CommandProperty, new Binding(nameof(CardHubViewModel.CardHubConvienience), BindingMode.Default));
                }

                return button;
            }

            return null;
        }

        #endregion Methods
    }
}
