/*
 * Converts a customer service reply into a model that carries the inherited Type value as its
 * response code.
 */
using System.Xml.Serialization;
using PeltaLio.Shared.Models;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Customer
{
    public class CustomerBaseModel : BaseModel
    {
        public string ResponseCode { get; set; }
    }

    public class CustomerResponse : BaseResponse
    {
        public CustomerBaseModel Convert()
        {
            return new CustomerBaseModel
            {
                ResponseCode = Type,
                IsSuccessful = (IsSuccessful || !string.IsNullOrEmpty(Type))
            };
        }
    }
}
