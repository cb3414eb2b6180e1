/*
 * Draws a horizontal, display-only progress bar: one round button per step, joined by thin
 * connector bars. When StepSelected changes, OnPropertyChanged calls CreateStepBar, which clears
 * the children and rebuilds the whole row from the current Steps and StepSelected. Steps must
 * therefore already hold its final value when StepSelected is set. Styles and colours come from
 * static resource sets shared by every instance.
 */
using System.Runtime.CompilerServices;
using PeltaLio.Shared.Styles.Theme1;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class StepBar : StackLayout
    {
        /// <summary>
        /// Created once for the type and shared by every StepBar; CreateStepBar reads its three
        /// step styles from it on each rebuild.
        /// </summary>
        protected static readonly AppStyles _styles = new AppStyles();
        protected static readonly Colors _colors = new Colors();
        /// <summary>
        /// Looked up once at type initialisation. The primary colour marks connectors that leave
        /// completed steps and fills the dot on the current step. The secondary colour marks every
        /// other connector.
        /// </summary>
        private static readonly Color PrimarySeparatorColor = (Color)_colors["PrimaryControlColor"];
        private static readonly Color SecondarySeparatorColor = (Color)_colors["SecondaryColor"];

        /// <summary>
        /// Setting Steps alone triggers no rebuild; its value is only read when StepSelected
        /// changes.
        /// </summary>
        public static readonly BindableProperty StepsProperty = BindableProperty.Create("Steps", typeof(int), typeof(StepBar), 0, BindingMode.OneWay, null, null, null, null, null);

        /// <summary>
        /// Steps are numbered from 1, so the default 0 shows every step as a numbered upcoming
        /// step, and any value above Steps shows all steps as completed.
        /// </summary>
        public static readonly BindableProperty StepSelectedProperty = BindableProperty.Create("StepSelected", typeof(int), typeof(StepBar), 0, BindingMode.TwoWay, null, null, null, null, null);

        public static readonly BindableProperty StepColorProperty = BindableProperty.Create("StepColor", typeof(Color), typeof(StepBar), Color.Black, BindingMode.TwoWay, null, null, null, null, null);

        public StepBar()
        {
            Orientation = StackOrientation.Horizontal;
            HorizontalOptions = LayoutOptions.FillAndExpand;
            Padding = new Thickness(10, 0);
            Spacing = 0;
        }

       
        public Color StepColor
        {
            set { SetValue(StepColorProperty, value); }
            get { return ((Color)GetValue(StepColorProperty)); }
        }
        public int Steps
        {
            set { SetValue(StepsProperty, value); }
            get { return ((int)GetValue(StepsProperty)); }
        }

        public int StepSelected
        {
            set { SetValue(StepSelectedProperty, value); }
            get { return ((int)GetValue(StepSelectedProperty)); }
        }


        /// <summary>
        /// Example: Steps = 3 and StepSelected = 2 give six children. They are step 1 with a
        /// checkmark, a primary connector, the blank step 2 button, its dot, a secondary connector
        /// indented by 7, and step 3 labelled "3".
        /// </summary>
        private void CreateStepBar()
        {
            // Clearing first keeps repeated StepSelected changes from stacking one row after
            // another.
            Children.Clear();
            for (int i = 1; i <= Steps; i++)
            {
                var image = string.Empty;
                Thickness thickness = new Thickness(0);
                string text = string.Empty;
                var hasCheck = false;
                var style = (Style)_styles["StepBarUnselected"];
                Color lineColor;
                // Each step falls into one of three cases by its position against StepSelected:
                // current, upcoming (numbered) or completed (checkmark). The colour of the
                // connector after the step follows the same split.
                if (i == StepSelected)
                {
                    // This left margin of 7 goes on the connector after the current step. It
                    // cancels the net −7 width that the dot's negative margin takes, so the
                    // connector starts at the button's edge.
                    thickness = new Thickness(7, 0, 0, 0);
                    hasCheck = true;
                    lineColor = SecondarySeparatorColor;
                }
                else if (i > StepSelected)
                {
                    style = (Style)_styles["StepBarNextStep"];
                    text = $"{i}";
                    lineColor = SecondarySeparatorColor;
                }
                else
                {
                    image = "stepbarCheckmark.png";
                    style = (Style)_styles["StepBarSelected"];
                    lineColor = PrimarySeparatorColor;
                }

                // Disabled, so the buttons only show state and take no taps; ClassId carries the
                // step number as text.
                var button = new Button
                {
                    Padding = 0,
                    ImageSource = image,
                    CornerRadius = 15,
                    HeightRequest = 30,
                    WidthRequest = 30,
                    IsEnabled = false,
                    Text = text,
                    ClassId = $"{i}",
                    Style = style
                };
                Children.Add(button);
                if (hasCheck)
                {
                    // The −23 left margin pulls the 16-wide dot back onto the 30-wide button,
                    // spanning 7 to 23 from its left edge, which centres it. Its layout slot is 16
                    // − 23 = −7 wide.
                    Children.Add(new BoxView()
                    {
                        BackgroundColor = PrimarySeparatorColor,
                        CornerRadius = 7,
                        HeightRequest = 16,
                        WidthRequest = 16,
                        Parent = button,
                        Margin = new Thickness(-23, 0, 0, 0),
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center
                    });
                }


                // Connectors go only between buttons, so Steps buttons get Steps − 1 connectors.
                if (i < Steps)
                {
                    Children.Add(new BoxView()
                    {
                        BackgroundColor = lineColor,
                        HeightRequest = 3,
                        WidthRequest = 5,
                        Margin = thickness,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.FillAndExpand
                    });
                }
            }
        }

        /// <summary>
        /// The base call runs first. Only a StepSelected change then rebuilds the children, so
        /// changing Steps or StepColor alone leaves the current row as it is.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == StepSelectedProperty.PropertyName)
            {
                CreateStepBar();
            }
        }
    }
}
