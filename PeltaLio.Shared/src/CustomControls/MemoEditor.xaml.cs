/*
 * A memo editor that registers its XAML container and editor with BaseEntry and forwards the
 * editor's accessibility focus requests to SetAdaFocus. On each text change it sends the new text
 * to the transaction detail view model's memo command.
 */
using System;
using PeltaLio.Shared.ViewModels.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MemoEditor : BaseEntry
    {
        public static readonly BindableProperty ErrorEnabledProperty =
            BindableProperty.Create(nameof(ErrorEnabled), typeof(bool), typeof(MemoEditor), false, BindingMode.TwoWay);

        public bool ErrorEnabled
        {
            get => (bool)GetValue(ErrorEnabledProperty);
            set => SetValue(ErrorEnabledProperty, value);
        }

        public MemoEditor()
        {
            InitializeComponent();
            Container = container;
            Input = memoTextEditor;
            memoTextEditor.SetAdaFocusDelegate += OnAdaFocusEvent;
        }

        public void OnAdaFocusEvent(object sender, EventArgs e)
        {
               SetAdaFocus();
        }

        private void MemoTextEditor_TextChanged(object sender, TextChangedEventArgs e)
        {
            // With any other binding context, or none, the text change is ignored.
            var transactionDetail = BindingContext as TransactionDetailViewModel;
            transactionDetail?.MemoChangedCommand.Execute(e.NewTextValue);
        }
    }
}
