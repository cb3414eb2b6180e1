/*
 * Declares listing the statements for one account and year, fetching one Statement's data, and
 * looking up transaction images.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.TransactionImages;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IDocsImagesService
    {
        public Task<StatementList> GetStatements(Account account, int year);
        public Task<StatementData> GetStatementData(Statement statement);
        /// <summary>
        /// Identifies the transaction by alias, sequence number, amount and posting date string,
        /// and takes its own timeout in seconds.
        /// </summary>
        public Task<TransactionImageDetails> GetTransactionImages(string accountAliasId, long sequenceNumber, decimal amount, string postingDate, ImageMediaType mediaType, int timeoutSeconds);
    }
}
