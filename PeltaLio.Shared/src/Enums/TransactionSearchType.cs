/*
 * Lists three kinds of transaction search: by date, by amount or by check number.
 */
namespace PeltaLio.Shared.Enums
{
	public enum TransactionSearchType
	{
		Date = 0,
		Amount = 1,
		CheckNumber = 2,
	}
}
