/*
 * Holds a page title and two message strings as plain properties. It does not derive from
 * BaseModel, so none of them use SetProperty.
 */
namespace PeltaLio.Shared.Models.Cards
{
    public class StatusInfo
    {
        public string PageTitle
        {
            get;
            set;
        }

        public string MessageOne
        {
            get;
            set;
        }

        public string MessageTwo
        {
            get;
            set;
        }
	}
}
