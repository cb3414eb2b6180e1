/*
 * Sets the inherited close button text from a language key at construction; the dialog keeps no
 * other state of its own.
 */
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.ViewModels.Deposits
{
    public class LearnMoreDialogViewModel : BaseViewModel
    {
        public LearnMoreDialogViewModel(ISession session, ILanguageProvider languageProvider) : base(session) 
        {
            CloseButtonAdaText = languageProvider["DepositLearnMore_Close_Button_Ada"];
        }
    }
}
