/*
 * Holds a changing reason's id, description and reason text, with no behaviour.
 */
using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class ChangingReasonDto : BaseDto
    {
        public Int32? Id { get; set; }
        public String Description { get; set; }
        public String Reason { get; set; }
    }
}
