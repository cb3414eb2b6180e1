/*
 * Builds a list of bulleted rows from a sequence of WhatsNewCountList entries; each row is a grid
 * holding a bullet label and a label whose formatted text joins the item's header and description.
 * The bindable properties' change callbacks copy each new value into a plain CLR property and then
 * call Render, which reads those CLR properties while building rows. Render builds rows only once,
 * so styling values must arrive before a non-empty Items. ItemAda later switches whether the row
 * grids are exposed to accessibility and can move focus to the first row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PeltaLio.Shared.Models.WhatsNew;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public partial class BulletListView
    {
        /// <summary>
        /// Defaults to an empty list, so the Render call in the parameterless constructor returns
        /// without building rows; the first non-empty assignment triggers the build through
        /// ItemsPropertyChanged.
        /// </summary>
        public static readonly BindableProperty ItemsProperty = BindableProperty.Create(nameof(Items), typeof(IEnumerable<WhatsNewCountList>), typeof(BulletListView), new List<WhatsNewCountList>(), BindingMode.OneWay, null, ItemsPropertyChanged);
        public static readonly BindableProperty ItemAdaProperty = BindableProperty.Create(nameof(ItemAda), typeof(bool), typeof(BulletListView), false, BindingMode.OneWay, null, ItemAdaPropertyChanged);

        /// <summary>
        /// These properties only feed their change callbacks; the matching CLR properties are plain
        /// auto-properties, so assigning those directly in code neither raises a callback nor calls
        /// Render.
        /// </summary>
        public static readonly BindableProperty BulletCharacterProperty = BindableProperty.Create(nameof(BulletCharacter), typeof(string), typeof(string), null, BindingMode.TwoWay, null, BulletCharacterPropertyChanged);
        public static readonly BindableProperty BulletCharacterFontSizeProperty = BindableProperty.Create(nameof(BulletCharacterFontSize), typeof(double), typeof(double), null, BindingMode.TwoWay, null, BulletCharacterFontSizePropertyChanged);
        public static readonly BindableProperty ListItemFontSizeProperty = BindableProperty.Create(nameof(ListItemFontSize), typeof(double), typeof(double), null, BindingMode.TwoWay, null, ListItemFontSizePropertyChanged);
        public static readonly BindableProperty ListItemHeaderFontProperty = BindableProperty.Create("ItemHeaderFont", typeof(string), typeof(string), null, BindingMode.TwoWay, null, ListItemHeaderFontPropertyChanged);
        public static readonly BindableProperty ListItemDescriptionFontProperty = BindableProperty.Create("ItemDescriptionFont", typeof(string), typeof(string), null, BindingMode.TwoWay, null, ListItemDescriptionFontPropertyChanged);
        public static readonly BindableProperty ListItemTextColorProperty = BindableProperty.Create("ItemTextColor", typeof(Color), typeof(Color), null, BindingMode.TwoWay, null, ListItemTextColorPropertyChanged);

        private const string DefaultBulletCharacter = "•";
        /// <summary>
        /// Set once Render has added rows; from then on Render returns immediately, so repeated
        /// callbacks cannot append a second copy of the rows.
        /// </summary>
        private bool _itemsSaved;

        public string BulletCharacter { get; set; } = DefaultBulletCharacter;
        public Thickness ListItemMargin { get; set; } = new Thickness(1);
        public Thickness ListLayoutPadding { get; set; } = new Thickness(1);
        public double ListItemFontSize { get; set; } = 16;
        public double BulletCharacterFontSize { get; set; } = 16;

        public BulletListView()
        {
            InitializeComponent();

            Render();
        }

        /// <summary>
        /// Assigning Items goes through SetValue and its change callback, so a non-empty list
        /// renders there; the Render call afterwards then returns early because of _itemsSaved, or
        /// does nothing for a null or empty list.
        /// </summary>
        public BulletListView(IEnumerable<WhatsNewCountList> items)
        {
            InitializeComponent();

            if (items != null)
            {
                Items = items;
            }

            Render();
        }

        public IEnumerable<WhatsNewCountList> Items
        {
            get => GetValue(ItemsProperty) as IEnumerable<WhatsNewCountList>;
            set => SetValue(ItemsProperty, value);
        }

        public string ItemHeaderFont { get; set; }
        public bool ItemAda { get; set; }
        public string ItemDescriptionFont { get; set; }
        public Color ItemTextColor { get; set; }

        public void Render()
        {
            // Null or empty Items produce no rows and leave _itemsSaved false, so a later
            // non-empty Items still renders; once rows exist, later font, bullet and size changes
            // do not reach them.
            if (Items == null || !Items.Any() || _itemsSaved)
            {
                return;
            }

            // One-based row counter used only for automation ids: three items give
            // BulletedListItem1, BulletedListItem2 and BulletedListItem3.
            var ada = 1;
            foreach (var listItem in Items)
            {
                var grid = new CustomGrid
                {
                    CustomAutomationId = $"{"BulletedListItem"}{ada.ToString()}",
                };

                // A blank or whitespace bullet falls back to the default, and the fallback is
                // written back to BulletCharacter, so the following rows reuse it.
                if (string.IsNullOrWhiteSpace(BulletCharacter))
                {
                    BulletCharacter = DefaultBulletCharacter;
                }

                var stackLayout = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(0, 15, 0, 0),
                    Spacing = 5
                };

                var cl = new CustomLabel
                {
                    Text = BulletCharacter,
                    Margin = ListLayoutPadding,
                    FontSize = BulletCharacterFontSize,
                    VerticalTextAlignment = TextAlignment.Start,
                    FontFamily = ItemHeaderFont,
                    TextColor = Color.FromHex("#333333")
                };

                // Both labels are kept out of the accessibility tree while the grid carries the
                // combined name set below, so a screen reader meets each row as one element rather
                // than three.
                AutomationProperties.SetIsInAccessibleTree(cl, false);

                stackLayout.Children.Add(cl);

                FormattedString formattedText = new FormattedString();

                // The interpolation appends a space and then a literal space, so a header of "New"
                // becomes "New  " with two trailing spaces before the description span.
                formattedText.Spans.Add(new Span
                {
                    Text = $"{listItem.ItemHeader} {" "}",
                    FontSize = ListItemFontSize,
                    FontFamily = ItemHeaderFont,
                });

                formattedText.Spans.Add(new Span
                {
                    Text = listItem.ItemDescription,
                    FontSize = ListItemFontSize,
                    FontFamily = ItemDescriptionFont,
                });

                var label = new CustomLabel
                {
                    FormattedText = formattedText,
                    VerticalTextAlignment = TextAlignment.Start,
                    TextColor = Color.FromHex("#333333")
                };

                AutomationProperties.SetIsInAccessibleTree(label, false);

                stackLayout.Children.Add(label);

                // The accessible name joins header and description with a single space, unlike the
                // two spaces in the visible text.
                AutomationProperties.SetName(grid, listItem.ItemHeader + " " + listItem.ItemDescription);

                grid.Children.Add(stackLayout);
                ParentLayout.Children.Add(grid);

                ada++;
            }

            _itemsSaved = true;

            // Content is replaced only after every row is added; ItemAdaPropertyChanged later
            // reads the row grids back from this Content.
            Content = ParentLayout;
        }

        private static void ItemsPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null or non-matching value is ignored, so Items cannot be cleared through the
            // binding and existing rows stay.
            if (newValue == null || !(newValue is IEnumerable<WhatsNewCountList>))
            {
                return;
            }

            var tnc = (BulletListView)bindable;

            tnc.Items = newValue as IEnumerable<WhatsNewCountList>;

            tnc.Render();
        }

        /// <summary>
        /// Like the other styling callbacks below, this copies the value into the CLR property that
        /// Render reads and calls Render, which has an effect only while no rows have been built
        /// yet.
        /// </summary>
        private static void BulletCharacterFontSizePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(newValue is double))
            {
                return;
            }

            var tnc = (BulletListView)bindable;

            tnc.BulletCharacterFontSize = (double)newValue;

            tnc.Render();
        }

        private static void BulletCharacterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(newValue is string))
            {
                return;
            }

            var tnc = (BulletListView)bindable;
            tnc.BulletCharacter = (string)newValue;

            tnc.Render();
        }

        private static void ListItemFontSizePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(newValue is double))
            {
                return;
            }

            var tnc = (BulletListView)bindable;

            tnc.ListItemFontSize = (double)newValue;

            tnc.Render();
        }

        private static void ListItemHeaderFontPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(newValue is string))
            {
                return;
            }

            var tnc = (BulletListView)bindable;
            tnc.ItemHeaderFont = newValue.ToString();

            tnc.Render();
        }

        private static void ListItemDescriptionFontPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null || !(newValue is string))
            {
                return;
            }

            var tnc = (BulletListView)bindable;
            tnc.ItemDescriptionFont = newValue.ToString();

            tnc.Render();
        }

        private static void ListItemTextColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(newValue is Color))
            {
                return;
            }

            var tnc = (BulletListView)bindable;
            tnc.ItemTextColor = (Color)newValue;

            tnc.Render();
        }

        private static void ItemAdaPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(newValue is bool))
            {
                return;
            }

            var tnc = (BulletListView)bindable;

            // The cast throws an InvalidCastException if Content is not a StackLayout; after
            // Render, Content holds the layout whose children are the row grids.
            var children = ((StackLayout)tnc.Content).Children;

            foreach (var child in children)
            {
                // True exposes each row grid, with its combined name, to accessibility and false
                // hides them; the labels inside stay hidden either way.
                AutomationProperties.SetIsInAccessibleTree(child as CustomGrid, (bool?)newValue);
            }

            // The 2000 ms delay gives the accessibility tree time to pick up the visibility change
            // before focus is requested on the UI thread.
            if (newValue is bool && (bool)newValue)
            {
                // Captured before the delay; with no rows it is null and the later focus call is
                // skipped by the null-conditional.
                var firstGridItem = children.FirstOrDefault() as CustomGrid;
                Task.Delay(2000).ContinueWith(t => Device.BeginInvokeOnMainThread(() => firstGridItem?.SetAdaFocus()));
            }
        }
    }
}
