/*
 * An entry control built on BaseEntry whose XAML image input and frame are handed to the base as
 * Input and Container, after InitializeComponent has created them. It exposes TakeImageCommand as
 * a two-way bindable command, but the code-behind only stores it and never invokes it.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageEntry : BaseEntry
    {
        #region Properties

        public static readonly BindableProperty TakeImageCommandProperty =
            BindableProperty.CreateAttached(nameof(TakeImageCommand), typeof(ICommand), typeof(ImageEntry), null, BindingMode.TwoWay);

        public ICommand TakeImageCommand
        {
            get => (ICommand)GetValue(TakeImageCommandProperty);
            set => SetValue(TakeImageCommandProperty, value);
        }

        #endregion Properties

        #region Constructors

        public ImageEntry()
        {
            InitializeComponent();

            Input = ImageInput;
            Container = FrameContainer;
        }
        #endregion Constructors
    }
}
