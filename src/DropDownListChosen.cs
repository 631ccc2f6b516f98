/*
 * Turns a standard drop-down into a Chosen-styled select by registering jQuery, the Chosen script
 * and stylesheet, and a per-control startup call while the page prerenders.
 */
using System;
using System.Web.UI.WebControls;
namespace CustomDropDown
{
    public class DropDownListChosen : DropDownList
    {
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            var scripts = Page.ClientScript;
            var modules = ResolveUrl("~/node_modules/");
            // Fixed keys mean several of these controls on one page still register each file only
            // once.
            scripts.RegisterClientScriptInclude("jquery", modules + "jquery/dist/jquery.min.js");
            scripts.RegisterClientScriptInclude("chosen", modules + "chosen-js/chosen.jquery.min.js");
            scripts.RegisterClientScriptBlock(GetType(), "css", "<link rel=\"stylesheet\" href=\"" + modules + "chosen-js/chosen.min.css\"/>");
            // Keying by ClientID gives each instance its own startup call, which runs after the
            // select element is rendered.
            scripts.RegisterStartupScript(GetType(), ClientID, "$('#" + ClientID + "').chosen();", true);
        }
    }
}
