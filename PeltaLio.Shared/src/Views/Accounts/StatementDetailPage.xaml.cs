/*
 * Decodes a base64 document from the bound StatementDetailViewModel and writes it to local
 * application data under the view model's FileName, with invalid filename characters stripped. A
 * web view is then pointed at that file. iOS loads the file path directly, while Android loads a
 * bundled pdf.js viewer with the path as its file parameter. Navigations to absolute non-file URLs
 * are cancelled and opened through the navigation provider.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using PeltaLio.Shared.ViewModels.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatementDetailPage : BasePage
    {
        public StatementDetailPage()
        {
            InitializeComponent();
        }

        public override async void Appearing()
        {
            try
            {
                if (this.BindingContext is StatementDetailViewModel viewModel)
                {
                    var imageData = Convert.FromBase64String(viewModel?.DocumentContent);
                    var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                    // Builds a character class of every invalid filename character, escaped for
                    // regex. For example, "a/b?.pdf" becomes "ab.pdf".
                    Regex r = new Regex(string.Format("[{0}]", Regex.Escape(new string(Path.GetInvalidFileNameChars()))));
                    var fileName = r.Replace(viewModel?.FileName, string.Empty);

                    // FileMode.Create replaces any existing file of that name, so the seek to the
                    // end lands at position 0 and the write fills an empty file.
                    using (var fs = new FileStream(Path.Combine(folderPath, fileName), FileMode.Create))
                    {
                        fs.Seek(0, SeekOrigin.End);
                        await fs.WriteAsync(imageData, 0, imageData.Length);
                    }
                    // Other platforms get no source.
                    if (Device.RuntimePlatform.Equals(Device.iOS))
                    {
                        PDFDocumentWebView.Source = new UrlWebViewSource { Url = Path.Combine(folderPath, fileName) };
                    }
                    else if (Device.RuntimePlatform.Equals(Device.Android))
                    {
                        PDFDocumentWebView.Source = new UrlWebViewSource { Url = "file:///android_asset/pdfjs/web/viewer.html?file=" + Path.Combine(folderPath, fileName) };
                    }
                }
            }
            catch (Exception ex)
            {
                // A bad base64 string, missing name or IO error is only written to the console,
                // and the web view keeps its previous source.
                Console.WriteLine(ex.Message);
            }
        }

        private async void PDFDocumentWebView_Navigating(object sender, Xamarin.Forms.WebNavigatingEventArgs e)
        {
            if(!String.IsNullOrEmpty(e?.Url))
            {
                // Empty, relative, unparsable and file URLs continue in the web view; absolute
                // non-file URLs are cancelled and opened externally.
                if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var uri) || uri.IsFile)
                {
                    return;
                }
                else
                {
                    e.Cancel = true;
                    await AppContainer.Resolve<Providers.INavigationProvider>().OpenUri(e.Url);
                }
            }
        }
    }
}
