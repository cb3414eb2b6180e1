/*
 * Extends the Forms Frame with five bindable properties: three strings defaulting to an empty
 * string, a border width and a border color. Each CLR property wraps GetValue and SetValue on its
 * static BindableProperty, so values set in XAML, by styles, by bindings or in code share one
 * store. This class only stores these values, and nothing in it reads the width or color to draw.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomFrame : Frame
    {
        /// <summary>
        /// The propertyName string must match the CLR property name below for XAML and bindings to
        /// find it, so renaming one without the other splits them.
        /// </summary>
        public static readonly BindableProperty CustomAutomationNameProperty =
            BindableProperty.Create(
                propertyName: "CustomAutomationName",
                returnType: typeof(string),
                declaringType: typeof(CustomFrame),
                defaultValue: string.Empty);

        public static readonly new BindableProperty CustomHelpTextProperty =
            BindableProperty.Create(
                propertyName: "CustomHelpText",
                returnType: typeof(string),
                declaringType: typeof(CustomFrame),
                defaultValue: string.Empty);

        public static readonly new BindableProperty CustomAutomationIdProperty =
            BindableProperty.Create(
                propertyName: "CustomAutomationId",
                returnType: typeof(string),
                declaringType: typeof(CustomFrame),
                defaultValue: string.Empty);

        /// <summary>
        /// Declared as int with a default of 0, so an unset frame reports no border width, and the
        /// wrapper's cast to int relies on this return type.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create(
                propertyName: "BorderWidth",
                returnType: typeof(int),
                declaringType: typeof(CustomFrame),
                defaultValue: 0);

        /// <summary>
        /// Defaults to black, so a frame given only a width still has a color value.
        /// </summary>
        public static readonly BindableProperty FrameBorderColorProperty =
            BindableProperty.Create(
                propertyName: "FrameBorderColor",
                returnType: typeof(Color),
                declaringType: typeof(CustomFrame),
                defaultValue: Color.Black);


        public string CustomAutomationName
        {
            get => (string)GetValue(CustomAutomationNameProperty);
            set => SetValue(CustomAutomationNameProperty, value);
        }

        public new string CustomHelpText
        {
            get => (string)GetValue(CustomHelpTextProperty);
            set => SetValue(CustomHelpTextProperty, value);
        }

        public new string CustomAutomationId
        {
            get => (string)GetValue(CustomAutomationIdProperty);
            set => SetValue(CustomAutomationIdProperty, value);
        }

        public int BorderWidth
        {
            get => (int)GetValue(BorderWidthProperty);
            set => SetValue(BorderWidthProperty, value);
        }

        public Color FrameBorderColor
        {
            get => (Color)GetValue(FrameBorderColorProperty);
            set => SetValue(FrameBorderColorProperty, value);
        }
    }
}
