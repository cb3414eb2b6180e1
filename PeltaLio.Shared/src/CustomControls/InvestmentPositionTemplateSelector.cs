/*
 * Picks which of three templates renders an item: anything that is not an InvestmentPosition, or a
 * position flagged IsInvalid, gets NoPositionTemplate. A valid position gets NewPositionTemplate
 * only when the container's binding context is an InvestmentAccountViewModel with
 * IsFeatureInvestmentCeteraSsoEnabled set. A null container or any other context falls back to
 * PositionTemplate.
 */
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.ViewModels.Accounts;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class InvestmentPositionTemplateSelector : DataTemplateSelector
    {
        public DataTemplate PositionTemplate { get; set; }
        public DataTemplate NoPositionTemplate { get; set; }
        public DataTemplate NewPositionTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is InvestmentPosition investmentPosition)
            {
                if (investmentPosition.IsInvalid)
                {
                    return NoPositionTemplate;
                }
                else
                {
                    if (container != null && container.BindingContext is InvestmentAccountViewModel investmentAccountViewModel && investmentAccountViewModel.IsFeatureInvestmentCeteraSsoEnabled)
                    {
                        return NewPositionTemplate;
                    }
                    else
                    {
                        return PositionTemplate;
                    }
                }
            }
            else
            {
                return NoPositionTemplate;
            }
        }
    }
}
