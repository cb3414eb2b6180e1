/*
 * Wraps a plain list of Control items on top of BaseModel.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Cards
{
    public class ControlList : BaseModel
    {
        public List<Control> Controls { get; set; }
    }
}
