/*
 * Wraps the current APR figure of a plan.
 */
namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.TermIt
{
	public class AprInfo
    {
        public decimal CurrentApr { get; set; }
    }
}
