namespace PeltaLio.Shared.CustomControls
{
	using PeltaLio.Shared.Models.Accounts;
	using Xamarin.Forms;

	/// <summary>
	/// If more templates are added that must be used should come here.
	/// Write into the <see cref="OnSelectTemplate"/> block.
	/// </summary>
	public class AccountsDataTemplateSelector : DataTemplateSelector
	{
		public DataTemplate AccountsDataTemplate { get; set; }

		public DataTemplate AdvertisementsDataTemplate { get; set; }

		/// <summary>
		/// Anything that is not an Account, including null, gets the advertisement template, so a
		/// new row type must be checked before that fallback.
		/// </summary>
		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
			=> item is Account ? AccountsDataTemplate : AdvertisementsDataTemplate;
	}
}
