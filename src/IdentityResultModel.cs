/*
 * Mirrors the result of an identity operation as a success flag plus a list of coded errors.
 */
using System.Collections.Generic;
using System.Linq;

namespace ELDELIA.Blazor.Components.Models
{
    public class IdentityResultErrorModel
    {
        public string Code { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
    }

    public class IdentityResultModel
    {
        public bool Succeeded { get; set; }

        /// <summary>
        /// On failure, joins the error codes with commas, so codes A and B give "Failed : A,B" and
        /// an empty list gives "Failed : ".
        /// </summary>
        public override string ToString()
        {
            if (!Succeeded)
            {
                return "Failed : " + string.Join(",", Errors.Select(x => x.Code).ToList());
            }

            return "Succeeded";
        }

        public List<IdentityResultErrorModel> Errors { get; set; } = new List<IdentityResultErrorModel>();
    }
}
