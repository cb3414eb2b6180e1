/*
 * Data contract request for updating a card's controls. The constructor maps each model Control to
 * a Poco Control and stores the list as a JSON string, so controlList is sent as text nested
 * inside the outer payload.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Cards;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Cards
{
    [DataContract]
    public class SetControlsByCardRequest
    {
        public SetControlsByCardRequest(string cardNumber, string nickname, List<Control> controls)
        {
            CardNumber = cardNumber;
            Nickname = nickname;
            Controls = JsonConvert.SerializeObject(GetControls(controls));
        }

        [DataMember(Name = "cardNumber")]
        public string CardNumber { get; set; }

        [DataMember(Name = "nickname")]
        public string Nickname { get; set; }

        [DataMember(Name = "controlList")]
        public string Controls { get; set; }

        /// <summary>
        /// A null or empty input gives an empty list, which serializes to "[]". Each lock flag is
        /// lowercased from its ToString text, so "True" becomes "true". Each name becomes its
        /// GetDescription string.
        /// </summary>
        private List<Poco.Cards.Control> GetControls(List<Control> controlList)
        {
            if (controlList == null || !controlList.Any())
            {
                return new List<Poco.Cards.Control>();
            }

            var list = new List<Poco.Cards.Control>();

            foreach (var control in controlList)
            {
                var status = control?.IsLocked.ToString()?.ToLower();
                list.Add(new Poco.Cards.Control { Name = control?.Name?.GetDescription(), Status = status, Changed = control.Changed });
            }

            return list;
        }
    }
}
