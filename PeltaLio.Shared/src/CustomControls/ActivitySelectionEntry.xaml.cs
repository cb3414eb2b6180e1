/*
 * Entry backed by a picker: a selection copies the picked item into EnteredValue and reports the
 * edit, an invalid state clears the picker, and any non-null EnteredValue, whatever sets it, is
 * pushed back into the picker and into the accessibility name.
 */
namespace PeltaLio.Shared.CustomControls
{
	using System;
	using System.Runtime.CompilerServices;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ActivitySelectionEntry : BaseEntry
	{
		public static readonly BindableProperty SelectionOptionsProperty = BindableProperty.Create(
			nameof(SelectionOptions), typeof(string[]), typeof(ActivitySelectionEntry), default(string[]));

		public static readonly BindableProperty ActionSheetTitleProperty = BindableProperty.Create(
			nameof(ActionSheetTitle), typeof(string), typeof(ActivitySelectionEntry), default(string));

		public static readonly BindableProperty ActionSheetCancelTextProperty = BindableProperty.Create(
			nameof(ActionSheetCancelText), typeof(string), typeof(ActivitySelectionEntry), default(string));

		public ActivitySelectionEntry()
		{
			InitializeComponent();
			Input = OptionPicker;
			Container = container;
		}

		public string[] SelectionOptions
		{
			get => (string[])GetValue(SelectionOptionsProperty);
			set => SetValue(SelectionOptionsProperty, value);
		}

		public string ActionSheetTitle
		{
			get => (string)GetValue(ActionSheetTitleProperty);
			set => SetValue(ActionSheetTitleProperty, value);
		}

		public string ActionSheetCancelText
		{
			get => (string)GetValue(ActionSheetCancelTextProperty);
			set => SetValue(ActionSheetCancelTextProperty, value);
		}

		private void Handle_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A null SelectedItem, as after the picker is reset to index -1, keeps the previous
			// EnteredValue, yet OnModified is called either way.
			if (OptionPicker.SelectedItem != null)
			{
				EnteredValue = OptionPicker.SelectedItem;
			}

			OnModified();
		}

		protected override void IsValidChanged()
		{
			// Only the invalid case resets the picker; becoming valid leaves the current selection
			// alone.
			if (!IsValid)
			{
				OptionPicker.SelectedIndex = -1;
			}
		}

		protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// The accessibility name joins Title and the value with a space, e.g. Title "Activity"
			// and value "Walking" give "Activity Walking", while a blank title gives just
			// "Walking". Setting EnteredValue to null leaves both the name and the picker
			// selection unchanged.
			if (propertyName == nameof(EnteredValue) && EnteredValue != null)
			{
				var text = string.Empty;
				if (!string.IsNullOrWhiteSpace(Title))
				{
					text = Title;
				}

				if (EnteredValue != null)
				{
					text = string.IsNullOrWhiteSpace(text) ? EnteredValue.ToString() : $"{text} {EnteredValue}";
					OptionPicker.SelectedItem = EnteredValue;
				}

				AutomationProperties.SetName(this, text);
			}

			base.OnPropertyChanged(propertyName);
		}
	}
}
